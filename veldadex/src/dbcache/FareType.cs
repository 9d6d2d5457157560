namespace veldadex.dbcache
{
    /// <summary>
    /// 费用类别
    /// </summary>
    public class FareType
    {
        /// <summary>
        /// 费用类别ID
        /// </summary>
        public string fare_type_id = "";
        /// <summary>
        /// 费用种类
        /// </summary>
        public string fare_kind = "";
        /// <summary>
        /// 费用类别描述
        /// </summary>
        public string fare_type_desc = "";
        /// <summary>
        /// 适用的产品代码
        /// </summary>
        public string use_prod_code = "";
    }
}
