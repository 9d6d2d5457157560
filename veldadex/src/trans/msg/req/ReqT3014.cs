/*
 * Request message keyed by acct_no, branch_id, cust_id and cust_type_id, with base_margin as a
 * double starting at 0.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT3014 : ReqBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string branch_id = "";
        public string cust_id = "";
        public string cust_type_id = "";
        public double base_margin = 0;
    }
}
