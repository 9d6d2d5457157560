namespace veldadex.dbcache
{
    /// <summary>
    /// 费率
    /// </summary>
    public class FareInfo
    {
        /// <summary>
        /// 费率模式
        /// </summary>
        public string fare_mode_id = "";
        /// <summary>
        /// 费率模式名称
        /// </summary>
        public string fare_mode_name = "";
        /// <summary>
        /// 费率值
        /// </summary>
        public string fare_value = "";
    }
}
