/*
 * Plain response data extending RspBase: one int flag, many string fields and a HashtableMsg, with
 * no logic of its own.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT4531 : RspBase
    {
        public int oper_flag;
        public string acct_no;
        public string cust_name;
        public string etf_id;
        public string etf_name;
        public string etf_admin;
        public string acct_stock_no;
        public string etf_bind_flag;
        /// <summary>
        /// Held as a string like most fields here, so any arithmetic needs the caller to parse it
        /// first.
        /// </summary>
        public string deposit_unit;
        public string subs_date;
        /// <summary>
        /// Five numbered triples of prod_code, day_cash_balance and last_cash_balance follow; the
        /// slots are fixed, so a sixth needs new fields.
        /// </summary>
        public string prod_code1;
        public string day_cash_balance1;
        public string last_cash_balance1;
        public string prod_code2;
        public string day_cash_balance2;
        public string last_cash_balance2;
        public string prod_code3;
        public string day_cash_balance3;
        public string last_cash_balance3;
        public string prod_code4;
        public string day_cash_balance4;
        public string last_cash_balance4;
        public string prod_code5;
        public string day_cash_balance5;
        public string last_cash_balance5;
        public string exch_date;
        public string exch_period;
        public string exch_status;
        public string min_weight;
        public string subs_rede_flag;
        public string subscription_limit;
        public string redemption_limit;
        public string weight_of_share;
        public string bind_msg;
        /// <summary>
        /// The five btn_ fields are strings too, not bools; this class only stores their values and
        /// never sets or checks them.
        /// </summary>
        public string btn_bind_flag;
        public string btn_unbind_flag;
        public string btn_buy_flag;
        public string btn_subs_flag;
        public string btn_rede_flag;
        public string min_exch_volumn;
        public string confirm_subs_date;
        public HashtableMsg htm_bind_list;
    }
}
