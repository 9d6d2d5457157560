/*
 * Request message with etf_id and etf_name, five numbered slots each holding a prod_code with its
 * day and last cash balance, daily subscription and redemption limits, and subscription dates.
 * Every field other than oper_flag is a string, amounts and dates included, so any conversion of
 * them happens outside this class.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT4510 : ReqBase
    {
        public int oper_flag = 0;
        public string etf_id = "";
        public string etf_name = "";
        /// <summary>
        /// The groups numbered 1 to 5 are separate fields rather than a list, so at most five
        /// products fit, and unused slots stay empty strings.
        /// </summary>
        public string prod_code1 = "";
        public string day_cash_balance1 = "";
        public string last_cash_balance1 = "";
        public string prod_code2 = "";
        public string day_cash_balance2 = "";
        public string last_cash_balance2 = "";
        public string prod_code3 = "";
        public string day_cash_balance3 = "";
        public string last_cash_balance3 = "";
        public string prod_code4 = "";
        public string day_cash_balance4 = "";
        public string last_cash_balance4 = "";
        public string prod_code5 = "";
        public string day_cash_balance5 = "";
        public string last_cash_balance5 = "";
        public string min_exch_volumn = "";
        public string min_exch_weight = "";
        public string day_subscription_limit = "";
        public string day_redemption_limit = "";
        public string subs_rede_flag = "";
        public string weight_of_share = "";
        public string start_subscription_date = "";
        public string end_subscription_date = "";
        public string confirm_subscription_date = "";
        public string etf_sub_state = "";
    }
}
