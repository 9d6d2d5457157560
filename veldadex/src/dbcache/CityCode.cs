namespace veldadex.dbcache
{
    /// <summary>
    /// 城市
    /// </summary>
    public class CityCode
    {
        /// <summary>
        /// 城市代码
        /// </summary>
        public string city_code = "";
        /// <summary>
        /// 城市名称
        /// </summary>
        public string city_name = "";
        /// <summary>
        /// 作业库Id列表，用“,”分割
        /// </summary>
        public string all_stor_id = "";
    }
}
