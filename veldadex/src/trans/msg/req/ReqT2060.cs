using System;

namespace veldadex.trans.msg.req
{
    /**
    * 功能：套保开仓申请
    *     cmd=2060&fund_id=15512101&oper_flag=U&acct_no=0110006&acct_type=2&vdate=20120306&machid=47&dip=127.0.0.1
    */
    public class ReqT2060 : ReqBase
    {
        public Int32 oper_flag;     // 操作标志
        // 名称             操作标志
        // 新增             S
        // 撤单             U
        public String acct_no;      // 账务账号
        /// <summary>
        /// A string because the type codes include letters b to f as well as digits 0 to 9, so a
        /// numeric field could not hold them.
        /// </summary>
        public String acct_type;    // 账务账号类型
        ////名称                       账务账号类型
        ////逐笔实货一户通账号         1
        ////逐笔实货二户通账号         2
        ////逐笔实货带冻结账号         3
        ////逐笔实货带成本逆回购账号   4
        ////逐笔实货带成本账号         5
        ////逐笔实货存管通账号         6
        ////资金商齐富货账号           7
        ////资金商世通货账号           8
        ////实货频道商的保证金账号     9
        ////期转期客户保证金账号       0
        ////资金商银证通(套利)货账号   b
        ////实货逐笔频道商分账户       c 
        ////期转期频道商分户账号       d
        ////期转期双户通账号           e
        ////实物交割货账号             f
    }
}
