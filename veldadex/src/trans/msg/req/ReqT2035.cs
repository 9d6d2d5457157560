/*
 * Request message with branch_id, cust_type_id, cust_id and acct_no strings plus two ArrayListMsg
 * lists.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT2035 : ReqBase
    {
        public int oper_flag = 0;
        public string branch_id = "";
        public string cust_type_id = "";
        public string cust_id = "";
        public string acct_no = "";
        /// <summary>
        /// Both lists start as empty instances rather than null on a new object.
        /// </summary>
        public ArrayListMsg alm_acct_no_list = new ArrayListMsg();
        public ArrayListMsg alm_fare_allot_list = new ArrayListMsg();
    }
}
