namespace veldadex.dbcache
{
    /// <summary>
    /// 客户信息
    /// </summary>
    public class CustInfo
    {
        /// <summary>
        /// 客户资金帐号
        /// </summary>
        public string acct_no = "";
        /// <summary>
        /// 客户编号
        /// </summary>
        public string cust_id = "";
        /// <summary>
        /// 银行号
        /// </summary>
        public string bank_no = "";
        /// <summary>
        /// 客户简称
        /// </summary>
        public string cust_abbr = "";
        /// <summary>
        /// B股费率模式
        /// </summary>
        public string b_fare_mode = "";
        /// <summary>
        /// 期货费率模式
        /// </summary>
        public string m_fare_mode = "";
        /// <summary>
        /// 营业部Id
        /// </summary>
        public string branch_id = "";
        public string ocma_flag = "";
    }
}
