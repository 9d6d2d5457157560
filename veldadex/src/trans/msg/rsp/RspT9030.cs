/*
 * Four para_ strings sit beside the htm_para_info table, all starting empty.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 系统参数查询 响应（htm_para_info 的每一行按本类字段取出）
    /// </summary>
    public class RspT9030 : RspBase
    {
        public string para_id = "";
        public string para_type = "";
        public string para_desc = "";
        /// <summary>
        /// para_value is text whatever para_type says, so typed use needs parsing.
        /// </summary>
        public string para_value = "";
        public HashtableMsg htm_para_info = new HashtableMsg();
    }
}
