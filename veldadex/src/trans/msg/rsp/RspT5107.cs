/*
 * Response holding one lend flow row's fields next to the htm_lend_flow_detail table; seven
 * fields, count among them, are long, and the rest are strings.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 租借流水查询 响应（htm_lend_flow_detail 的每一行按本类字段取出）
    /// </summary>
    public class RspT5107 : RspBase
    {
        public string local_lend_no = "";
        public string lend_no = "";
        public string branch_id = "";
        public string lend_type = "";
        public string lend_flag = "";
        public string out_cust_id = "";
        public string out_cust_name = "";
        public string in_cust_id = "";
        public string in_cust_name = "";
        public string contact_no = "";
        public string start_date = "";
        public string due_date = "";
        public string lend_stat = "";
        /// <summary>
        /// count is its own long field; nothing here keeps it equal to the table's row count.
        /// </summary>
        public long count = 0;
        public string stor_id = "";
        public string variety_id = "";
        /// <summary>
        /// The six long fields from lend_std_amt to can_take_amt all default to 0; the class does
        /// not compute any of them from the others.
        /// </summary>
        public long lend_std_amt = 0;
        public long cancel_amt = 0;
        public long cancel_app_froz = 0;
        public long can_cancel_amt = 0;
        public long take_apply_amt = 0;
        public long can_take_amt = 0;
        public string check_stat = "";
        public string o_term_type = "";
        public string o_teller_id = "";
        public string o_date = "";
        public string c_term_type = "";
        public string c_teller_id = "";
        public string c_date = "";
        /// <summary>
        /// lend_rate is a string, as is days below, unlike the long amount fields; parse both
        /// before arithmetic.
        /// </summary>
        public string lend_rate = "";
        public string lend_check_no = "";
        public string days = "";
        public HashtableMsg htm_lend_flow_detail = new HashtableMsg();
    }
}
