namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// 供应商类型查询
    /// </summary>
    public class RspT8101051:veldadex.trans.msg.rsp.RspBase
    {
        /// <summary>
        /// 供应商类型列表
        /// </summary>
        public veldadex.trans.msg.HashtableMsg htm_group_type_list = new veldadex.trans.msg.HashtableMsg();
        /// <summary>
        /// 供应商类型编号
        /// </summary>
        public string group_type_id = "";
        /// <summary>
        /// 供应商类型名称
        /// </summary>
        public string group_type_name = "";
        /// <summary>
        /// 备注
        /// </summary>
        public string remark = "";
    }
}
