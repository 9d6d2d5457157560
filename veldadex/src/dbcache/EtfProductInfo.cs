namespace veldadex.dbcache
{
    /// <summary>
    /// ETF产品信息
    /// </summary>
    public class EtfProductInfo
    {
        /// <summary>
        /// ETF代码
        /// </summary>
        public string etf_id = "";
        /// <summary>
        /// ETF名称
        /// </summary>
        public string etf_name = "";
        /// <summary>
        /// 交易日期
        /// </summary>
        public string exch_date = "";
        /// <summary>
        /// 成份券代码1
        /// </summary>
        public string prod_code1 = "";
        /// <summary>
        /// 当日现金替代余额1
        /// </summary>
        public string day_cash_balance1 = "";
        /// <summary>
        /// 最低现金替代余额1
        /// </summary>
        public string last_cash_balance1 = "";
        /// <summary>
        /// 成份券代码2
        /// </summary>
        public string prod_code2 = "";
        /// <summary>
        /// 当日现金替代余额2
        /// </summary>
        public string day_cash_balance2 = "";
        /// <summary>
        /// 最低现金替代余额2
        /// </summary>
        public string last_cash_balance2 = "";
        /// <summary>
        /// 成份券代码3
        /// </summary>
        public string prod_code3 = "";
        /// <summary>
        /// 当日现金替代余额3
        /// </summary>
        public string day_cash_balance3 = "";
        /// <summary>
        /// 最低现金替代余额3
        /// </summary>
        public string last_cash_balance3 = "";
        /// <summary>
        /// 成份券代码4
        /// </summary>
        public string prod_code4 = "";
        /// <summary>
        /// 当日现金替代余额4
        /// </summary>
        public string day_cash_balance4 = "";
        /// <summary>
        /// 最低现金替代余额4
        /// </summary>
        public string last_cash_balance4 = "";
        /// <summary>
        /// 成份券代码5
        /// </summary>
        public string prod_code5 = "";
        /// <summary>
        /// 当日现金替代余额5
        /// </summary>
        public string day_cash_balance5 = "";
        /// <summary>
        /// 最低现金替代余额5
        /// </summary>
        public string last_cash_balance5 = "";
        /// <summary>
        /// 最小申赎单位
        /// </summary>
        public string min_exch_volumn = "";
        /// <summary>
        /// 最小申赎重量
        /// </summary>
        public string min_exch_weight = "";
        /// <summary>
        /// 申购日上限
        /// </summary>
        public string day_subscription_limit = "";
        /// <summary>
        /// 赎回日上限
        /// </summary>
        public string day_redemption_limit = "";
        /// <summary>
        /// 申赎标志。0：禁止申赎；1允许申购赎回；2：允许申购；3允许赎回
        /// </summary>
        public string subs_rede_flag = "";
        /// <summary>
        /// 单份份额重量
        /// </summary>
        public string weight_of_share = "";
        /// <summary>
        /// The subscription state and dates below carry no comment; they are plain strings, so any
        /// date format is whatever the sender supplies.
        /// </summary>
        public string etf_sub_state = "";
        public string start_subscription_date = "";
        public string end_subscription_date = "";
        public string confirm_subscription_date = "";
    }
}
