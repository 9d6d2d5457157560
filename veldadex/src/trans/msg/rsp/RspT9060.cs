using veldadex.comm;
using System;

//账户产品成员信息查询 响应
namespace veldadex.trans.msg.rsp
{
    public class RspT9060 : RspBase
    {
        public int oper_flag = 0;	//操作标志
        public String acct_no = "";	//账号
        public String acct_type = "";	//账户类别
        public String cust_type_id = "";	//客户类别
        public String prod_code = "";	//产品代码
        public String exch_code = "";	//交易所代码

        /// <summary>
        /// Starts as an empty table rather than null, beside the scalar fields.
        /// </summary>
        public HashtableMsg htm_result = new HashtableMsg(); //html形式的表格数据
    }
}
