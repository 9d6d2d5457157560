namespace veldadex.dbcache
{
    /// <summary>
    /// 贵金属类型
    /// </summary>
    public class PreciousType
    {
        /// <summary>
        /// 类型Id
        /// </summary>
        public string type_id = "";
        /// <summary>
        /// 类型代码
        /// </summary>
        public string type_code = "";
        /// <summary>
        /// 类型名称
        /// </summary>
        public string type_name = "";
        /// <summary>
        /// 备注
        /// </summary>
        public string remark = "";
    }
}
