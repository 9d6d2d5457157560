namespace veldadex.dbcache
{
    /// <summary>
    /// 营业部信息
    /// </summary>
    public class BranchInfo
    {
        /// <summary>
        /// 营业部编号
        /// </summary>
        public string branch_id="";
        /// <summary>
        /// 营业部名称
        /// </summary>
        public string branch_name = "";
        /// <summary>
        /// 营业部级别
        /// </summary>
        public string branch_level = "";
        /// <summary>
        /// 上级营业部
        /// </summary>
        public string father_branch_id = "";
    }
}
