/*
 * Holds one fund transfer flow reply as public fields with empty or zero defaults and no logic of
 * its own; code elsewhere sets and reads the members directly.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// Reply record for a fund transfer flow, with two check states, bank-side reply fields and
    /// operator and checker fields.
    /// </summary>
    public class RspT3101 : RspBase
    {
        public int oper_flag = 0;
        public string exch_date = "";
        public string serial_no = "";
        public string acct_no = "";
        public string bank_no = "";
        public string f_busi_type = "";
        public string access_way = "";
        public string out_account_no = "";
        public string in_account_no = "";
        /// <summary>
        /// exch_bal is kept as text, so any sum or comparison needs a parse first.
        /// </summary>
        public string exch_bal = "";
        public string check_stat1 = "";
        public string check_stat2 = "";
        public string send_stat = "";
        public string in_account_flag = "";
        public string remark = "";
        public string bk_plat_date = "";
        public string bk_seq_no = "";
        public string bk_rsp_code = "";
        public string bk_rsp_msg = "";
        public string o_term_type = "";
        public string o_teller_id = "";
        public string o_date = "";
        /// <summary>
        /// The suffixes 1 and 2 group the checker term type, teller and date into two separate
        /// sets.
        /// </summary>
        public string c_term_type1 = "";
        public string c_teller_id1 = "";
        public string c_date1 = "";
        public string c_term_type2 = "";
        public string c_teller_id2 = "";
        public string c_date2 = "";
        /// <summary>
        /// htm_result is created with the record, so it is empty rather than null until filled.
        /// </summary>
        public HashtableMsg htm_result = new HashtableMsg();
    }
}
