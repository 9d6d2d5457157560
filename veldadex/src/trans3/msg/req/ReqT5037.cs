/*
 * Holds one request message as public, default-initialized fields on top of ReqBase. It has no
 * methods, so code that builds or reads the request works directly on these fields.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.trans3.msg.req
{
    /// <summary>
    /// Every field starts non-null (empty string, zero or a new list), so a request with only some
    /// fields set still has defined values for the rest.
    /// </summary>
    public class ReqT5037 : ReqBase
    {
        public int oper_flag = 0;
        public string local_lend_no = "";
        public string lend_no = "";
        public string lend_type = "";
        public string lend_flag = "";
        public string out_cust_id = "";
        public string in_cust_id = "";
        public string out_cust_name = "";
        public string in_cust_name = "";
        public string contact_no = "";
        public string start_date = "";
        public string due_date = "";
        public string lend_stat = "";
        public long count = 0;
        public string stor_id = "";
        public string variety_id = "";
        /// <summary>
        /// Only count and lend_std_amt are long; other amount-like values such as lend_bal and
        /// notional_principal are strings.
        /// </summary>
        public long lend_std_amt = 0;
        public string lend_bal = "";
        public string check_stat = "";
        public string o_term_type = "";
        public string o_teller_id = "";
        public string o_date = "";
        public string c_term_type = "";
        public string c_teller_id = "";
        public string c_date = "";
        public string lend_rate = "";
        public string inte_period = "";
        public string inte_type = "";
        public string is_delay = "";
        public string days = "";
        public string out_member_id = "";
        public string in_member_id = "";
        public string notional_principal = "";
        public string acct_no = "";
        /// <summary>
        /// Each instance creates its own ArrayListMsg, so two requests never share one detail list.
        /// </summary>
        public ArrayListMsg alm_lend_flow_detail = new ArrayListMsg();

        public string local_serial_no = "";
        public string app_exch_date = "";
    }
}
