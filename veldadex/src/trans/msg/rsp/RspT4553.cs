/*
 * Holds one reply as public text fields with empty defaults and a result table, with no logic;
 * unlike most records here, it declares no oper_flag of its own.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// Reply record with up to five product code and weight pairs, all kept as text, plus totals
    /// and serial numbers.
    /// </summary>
    public class RspT4553 : RspBase
    {
        public string exch_date = "";
        public string b_etf_trade_type = "";
        public string acct_no = "";
        public string etf_id = "";
        public string acct_stock_no = "";
        public string deposit_unit = "";
        /// <summary>
        /// The five code and weight slots are fixed fields, not a list, so unused slots stay empty
        /// and a sixth pair would need new fields.
        /// </summary>
        public string prod_code1 = "";
        public string weight1 = "";
        public string prod_code2 = "";
        public string weight2 = "";
        public string prod_code3 = "";
        public string weight3 = "";
        public string prod_code4 = "";
        public string weight4 = "";
        public string prod_code5 = "";
        public string weight5 = "";
        /// <summary>
        /// total_weight is a field of its own; it is not computed from the five weights here.
        /// </summary>
        public string total_weight = "";
        public string total_volume = "";
        public string b_real_exch_fare = "";
        public string m_real_exch_fare = "";
        public string real_case_bal = "";
        public string local_serial_no = "";
        public string b_serial_no = "";
        public string trade_state = "";
        public HashtableMsg htm_result = new HashtableMsg();
    }
}
