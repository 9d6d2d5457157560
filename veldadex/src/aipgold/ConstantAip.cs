namespace veldadex.aipgold
{
    /// <summary>
    /// Code-table keys shared across the client; each string must match a code table name exactly.
    /// </summary>
    class ConstantAip
    {
        /// <summary>
        /// 系统状态 编码
        /// </summary>
        public const string CT_SYS_STAT = "aip_sys_stat";
        /// <summary>
        /// 成交状态
        /// </summary>
        public const string CT_AIP_DEAL_STAT = "deal_stat";
        /// <summary>
        /// AIP网点类型
        /// </summary>
        public const string AIP_TYPE_KEY = "alm_aip_type_list";
        /// <summary>
        /// AIP费用类型
        /// </summary>
        public const string AIP_FARE_TYPE_KEY = "alm_aip_fare_type_list";
        /// <summary>
        /// AIP投资值变化
        /// </summary>
        public const string CT_AIP_INVEST_VALUE = "aip_invest_value";
        /// <summary>
        /// 方案执行情况
        /// </summary>
        public const string CT_PLAN_STAT = "plan_stat";
        /// <summary>
        /// 买进或卖出标志
        /// </summary>
        public const string CT_AIP_BS = "bs";
        /// <summary>
        /// 客户来源标识 编码
        /// </summary>
        public const string CT_ENTR_SOURCE = "entr_source";
        
        /// <summary>
        /// AIP域名文件
        /// </summary>
        public const string SSLNET_CONFIG_FILE_NAME = @"\AipSSLNetInfo.ini";
    }
}
