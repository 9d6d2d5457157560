namespace veldadex.dbcache
{
    /// <summary>
    /// 智能指令产品
    /// </summary>
    public class AipProInfo
    {
        /// <summary>
        /// 智能指令产品编码
        /// </summary>
        public string aip_prod_code = "";
        /// <summary>
        /// 智能指令产品名称
        /// </summary>
        public string aip_prod_name = "";
    }
}
