/*
 * Response message describing a branch: its id, name, level and parent_branch_id, upper_limit,
 * address, header, deputy and contacter details, phone, memo, and two lists, alm_menu_info and
 * alm_branch_spec_right.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 以下是根据类型体系自动生成的响应应用包类定义
    /// </summary>
    public class RspT9011 : RspBase
    {
        public int oper_flag = 0;
        public string branch_id = "";
        public string branch_name = "";
        public string branch_level = "";
        public string parent_branch_id = "";
        public string upper_limit = "";
        public string address = "";
        public string header = "";
        public string deputy_name = "";
        public string deputy_cert_type = "";
        public string deputy_cert_num = "";
        public string contacter = "";
        public string phone = "";
        public string memo = "";
        /// <summary>
        /// Both lists start as empty instances, so reading them before they are filled does not hit
        /// null.
        /// </summary>
        public ArrayListMsg alm_menu_info = new ArrayListMsg();
        public ArrayListMsg alm_branch_spec_right = new ArrayListMsg();
    }
}
