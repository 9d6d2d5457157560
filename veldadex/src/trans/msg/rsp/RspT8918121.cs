/*
 * Response with nine scalar strings, one ArrayListMsg and two HashtableMsg tables, each created
 * empty per instance.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 参赛记录及排名查询 响应（match_htm_result、record_htm_result 的每一行按本类字段取出）
    /// </summary>
    public class RspT8918121 : RspBase
    {
        public string match_no = "";
        public string match_name = "";
        public string stat = "";
        public string cust_stat = "";
        public string cust_type_name = "";
        public string exch_date = "";
        /// <summary>
        /// exch_bal and profit are strings here, so they need parsing before any sum or comparison.
        /// </summary>
        public string exch_bal = "";
        public string profit = "";
        public string flow_id = "";
        /// <summary>
        /// alm_result is a list, while the two tables below are HashtableMsg.
        /// </summary>
        public ArrayListMsg alm_result = new ArrayListMsg();
        public HashtableMsg match_htm_result = new HashtableMsg();
        public HashtableMsg record_htm_result = new HashtableMsg();
    }
}
