/*
 * Request for TG502, visible only inside its assembly, carrying an operation flag and string
 * fields for a sheet: the member, account and customer ids of both parties, contract terms, state,
 * and two sets of term type, teller and date. Every field other than oper_flag is a string that
 * starts empty.
 */
namespace veldadex.trans3.msg.req
{
    using veldadex.trans.msg.req;

    internal class ReqTG502 : ReqBase
    {
        public int oper_flag = 0;
        public string local_no = "";
        public string apply_sheet_no = "";
        public string member_no = "";
        public string member_id = "";
        public string acct_no = "";
        public string cust_id = "";
        public string orig_app = "";
        public string op_member_no = "";
        public string op_member_id = "";
        public string op_cust_id = "";
        public string sheet_no = "";
        public string contract_no = "";
        public string due_date = "";
        public string days_count = "";
        /// <summary>
        /// Numeric quantities such as days_count, notional_principal, std_weight and annual_rate
        /// are held as strings, so callers must set them as already formatted text.
        /// </summary>
        public string notional_principal = "";
        public string std_weight = "";
        public string annual_rate = "";
        public string apply_State = "";
        /// <summary>
        /// The o_ and c_ groups are parallel: each holds a term type, teller id and date.
        /// </summary>
        public string o_term_type = "";
        public string o_teller_id = "";
        public string o_date = "";
        public string check_stat = "";
        public string c_term_type = "";
        public string c_teller_id = "";
        public string c_date = "";
        public string start_date = "";
        public string end_date = "";
    }
}
