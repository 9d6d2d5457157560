namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// RspT2032 的摘要说明。
    /// </summary>
    public class RspT2032 : RspBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 机构编号
        /// </summary>
        public string branch_id = "";

        /// <summary>
        /// 机构名称
        /// </summary>
        public string print_name = "";

        /// <summary>
        /// Branch lookup response with the branch id and print name.
        /// </summary>
        public RspT2032()
        {
        }
    }
}
