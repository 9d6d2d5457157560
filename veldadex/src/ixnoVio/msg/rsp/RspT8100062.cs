/*
 * Pick-up appointment response. The top-level fields describe one appointment (its dates, state,
 * branch, agent, and summed count, weight and costs), while htm_pick_product carries that
 * appointment's product rows.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// 预约提金查询 响应（htm_pick_product 的每一行按本类字段取出）
    /// </summary>
    public class RspT8100062 : RspBase
    {
        public string seq_no = "";
        public string account_no = "";
        public string customer_name = "";
        public string type = "";
        public string order_date = "";
        public string pickup_date = "";
        public string exch_date = "";
        public string end_date = "";
        public string cancel_date = "";
        public string state = "";
        public string trade_branch_id = "";
        public string branch_name = "";
        public string branch_phone = "";
        public string branch_address = "";
        public string assistant_id = "";
        public string agency_name = "";
        public string agency_papers = "";
        public string agency_card = "";
        /// <summary>
        /// all_num is an int, and all_weight and the three cost fields are doubles, so each starts
        /// at zero rather than empty.
        /// </summary>
        public int all_num = 0;
        public double all_weight = 0;
        public double order_breach_cost = 0;
        public double safekeepcost = 0;
        public double rmotecost = 0;
        /// <summary>
        /// Starts as an empty HashtableMsg rather than null.
        /// </summary>
        public HashtableMsg htm_pick_product = new HashtableMsg();
    }
}
