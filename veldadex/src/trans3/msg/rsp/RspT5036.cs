/*
 * Response for transaction T5036, adding public lending, party, date, teller and terminal fields
 * to RspBase.
 */
namespace veldadex.trans3.msg.rsp
{
    using veldadex.trans.msg;
    using veldadex.trans.msg.rsp;

    public class RspT5036 : RspBase
    {
        /// <summary>
        /// Strings default to empty and numbers to zero, so unset fields read as empty rather than
        /// null.
        /// </summary>
        public string acct_no = "";
        public string app_exch_date = "";
        public string branch_id = "";
        public string check_date = "";
        public string check_stat = "";
        public string c_date = "";
        public string c_teller_id = "";
        public string c_term_type = "";
        public long count = 0L;
        public string days = "";
        public string due_date = "";
        public string in_cust_id = "";
        public string in_cust_name = "";
        public string inte_period = "";
        public string inte_type = "";
        public string is_delay = "";
        public string local_lend_no = "";
        public string local_serial_no = "";
        public string lend_bal = "";
        public string lend_check_no = "";
        public string lend_flag = "";
        /// <summary>
        /// Holds nested result rows; elsewhere in this code such HashtableMsg tables are turned
        /// into typed objects with ToObjects(GetType()).
        /// </summary>
        public HashtableMsg htm_lend_flow_detail = new HashtableMsg();
        public string lend_no = "";
        public string lend_rate = "";
        public string lend_stat = "";
        public string lend_type = "";
        /// <summary>
        /// Most amounts are strings; only lend_std_amt (long) and trans_price (double) are numeric,
        /// so the others need parsing before any arithmetic.
        /// </summary>
        public long lend_std_amt = 0L;
        public string notional_principal = "";
        public int oper_flag = 0;
        public string o_date = "";
        public string op_member_id = "";
        public string op_member_no = "";
        public string o_teller_id = "";
        public string o_term_type = "";
        public string contact_no = "";
        public string out_cust_id = "";
        public string out_cust_name = "";
        public string start_date = "";
        public string stor_id = "";
        public string sub_seq_no = "";
        public double trans_price = 0.0;
        public string variety_id = "";
    }
}
