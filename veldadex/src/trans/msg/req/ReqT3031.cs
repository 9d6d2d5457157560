 
 

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT3031 转帐记录查询
    /// </summary>
    public class ReqT3031 : ReqBase
    {
        /// <summary>
        /// oper_flag is always sent. The empty filters are omitted.
        /// </summary>
        public int oper_flag = 0;  		//操作标志
        public string cust_id = ""; 		//客户代码
        public string b_trans_type = ""; 		//资金类型
        public string b_in_account_flow = ""; 		//账务处理方式
        public string acct_no = ""; 		//账户代码

    }
}
