/*
 * Holds one OTC match-flow query reply over RspBase as public fields with no methods. Each field
 * starts as an empty string, a zero or an empty HashtableMsg, so a field the reply leaves unset
 * reads as that default.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.prinoro.msg.rsp
{
	/// <summary>
	/// OTC成交流水查询返回报文
	/// </summary>
    public class RspT4091 : RspBase
    {
        public int oper_flag = 0;

        public string enter_exch_date = "";
        public string match_no = "";
        public string member_id = "";
        public string acct_no = "";
        public string cust_id = "";
        public string prod_code = "";
        public string long_short = "";
        /// <summary>
        /// These doubles default to 0, so an absent amount cannot be told apart from a real zero.
        /// </summary>
        public double match_amt = 0;
        public double match_price = 0;
        public double exch_bal = 0;
        public double profit = 0;
        public string calculate_time = "";
        public string fv_exch_date = "";
        public string exch_date = "";
        public string delivery_date = "";
        public double due_day = 0;
        public string is_deal = "";//交易类型
        public string o_term_type = "";
        public string o_teller_id = "";
        public string o_date = "";
        public string m_term_type = "";
        public string m_teller_id = "";
        public string m_date = "";
        /// <summary>
        /// Created for each instance, so entries added to one response are not shared with another.
        /// </summary>
        public HashtableMsg htm_otc_flow = new HashtableMsg();
        
    }


}
