/*
 * Lend offset response where every field is a string except count and c_lend_amt, which are long,
 * plus the htm_lend_flow_detail_cancel table created empty per instance.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.trans3.msg.rsp
{
    /// <summary>
    /// 租借冲抵查询 响应（htm_lend_flow_detail_cancel 的每一行按本类字段取出）
    /// </summary>
    public class RspT5108 : RspBase
    {
        public string c_local_lend_no = "";
        public string c_lend_no = "";
        public string branch_id = "";
        public string acct_no = "";
        public string lend_type = "";
        public string lend_flag = "";
        public string out_cust_id = "";
        public string out_cust_name = "";
        public string in_cust_id = "";
        public string in_cust_name = "";
        public string c_lend_stat = "";
        /// <summary>
        /// count and c_lend_amt default to 0, so a zero does not tell an unset value from a real
        /// one.
        /// </summary>
        public long count = 0;
        public string stor_id = "";
        public string variety_id = "";
        public long c_lend_amt = 0;
        public string check_stat = "";
        public string o_term_type = "";
        public string o_teller_id = "";
        public string o_date = "";
        public string c_term_type = "";
        public string c_teller_id = "";
        public string c_date = "";
        /// <summary>
        /// c_lend_check_no and lend_check_no are separate fields; filling one does not fill the
        /// other.
        /// </summary>
        public string c_lend_check_no = "";
        public string lend_check_no = "";
        public string start_date = "";
        public string lend_rate = "";
        public string inte_type = "";
        /// <summary>
        /// interest is a string, like lend_rate, so computing with it needs parsing.
        /// </summary>
        public string interest = "";
        public string local_serial_no = "";
        /// <summary>
        /// app_exch_date and start_date are plain strings with no format check here.
        /// </summary>
        public string app_exch_date = "";
        public string op_member_no = "";
        public string op_member_id = "";
        public HashtableMsg htm_lend_flow_detail_cancel = new HashtableMsg();
    }
}
