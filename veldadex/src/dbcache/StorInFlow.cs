namespace veldadex.dbcache
{
    /// <summary>
    /// 入库流水
    /// </summary>
    public class StorInFlow
    {
        /// <summary>
        /// 入库流水号
        /// </summary>
        public string local_sheet_no = "";
        /// <summary>
        /// 货权证编码
        /// </summary>
        public string sheet_no = "";
    }
}
