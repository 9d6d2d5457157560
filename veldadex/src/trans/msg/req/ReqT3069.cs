/*
 * Request message with string fields such as branch_id, instid, acct_no and a begin_date to
 * end_date pair, plus one list field.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT3069 : ReqBase
    {
        public int oper_flag = 0;
        public string branch_id = "";
        public string instid = "";
        public string gene_type = "";
        public string f_teller_id = "";
        /// <summary>
        /// Held as a list rather than a single string, so it can carry several entries; it starts
        /// empty.
        /// </summary>
        public ArrayListMsg order_status_set = new ArrayListMsg();
        public string acct_no = "";
        public string begin_date = "";
        public string end_date = "";
        public string acct_type = "";
        public string cust_type = "";
    }
}
