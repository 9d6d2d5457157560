namespace veldadex.dbcache
{
    /// <summary>
    /// 客户类型
    /// </summary>
    public class CustType
    {
        /// <summary>
        /// 营业部Id
        /// </summary>
        public string branch_id = "";
        /// <summary>
        /// 客户类型
        /// </summary>
        public string cust_type_id = "";
        /// <summary>
        /// 客户类型名称
        /// </summary>
        public string cust_type_name = "";
    }
}
