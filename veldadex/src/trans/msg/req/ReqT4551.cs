/*
 * Like ReqT4550 but with an extra b_etf_trade_type string; every field is a string starting empty,
 * and there is no oper_flag.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ETF认购 请求
    /// </summary>
    public class ReqT4551 : ReqBase
    {
        public string acct_no = "";
        public string etf_id = "";
        public string acct_stock_no = "";
        public string deposit_unit = "";
        public string b_etf_trade_type = "";
        public string total_volume = "";
        public string total_weight = "";
        /// <summary>
        /// Five numbered prod_code/weight pairs cap the products at five; a slot left alone stays
        /// empty, and weights are text, not numbers.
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
    }
}
