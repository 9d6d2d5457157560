/*
 * Response message whose string fields default to a single space rather than empty, unlike the
 * other messages here. An unset field is therefore not empty, and it must be trimmed before
 * testing whether it holds a value.
 */
using System;

using veldadex.trans.msg;

namespace veldadex.prinoro.msg.rsp
{
    public class RspT4586 : veldadex.trans.msg.rsp.RspBase
    {
        public System.String acct_id = " ";//账户
        public System.String contract_num = " ";//合同号
        public System.String exch_id = " ";//市场代码
        public System.String stk_id = " ";//证券代码
        public System.String reg_id = " ";//登记系统代码
        public System.String password = " ";//操作员密码
        public System.String order_type = " ";//委托类型
        public System.String is_cancellable = " ";//是否可撤成交
        
        public RspT4586()
        {
            
        }
    }
}
