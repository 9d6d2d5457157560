/*
 * Response message giving teller_id, teller_name and branch_id with three lists, alm_menu_info,
 * alm_custtype_list and alm_rightinfo_list, each created empty.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 以下是根据类型体系自动生成的响应应用包类定义
    /// </summary>
    public class RspT8011 : RspBase
    {
        public int oper_flag = 0;
        public string teller_id = "";
        public string teller_name = "";
        public string branch_id = "";
        public ArrayListMsg alm_menu_info = new ArrayListMsg();
        public ArrayListMsg alm_custtype_list = new ArrayListMsg();
        public ArrayListMsg alm_rightinfo_list = new ArrayListMsg();
    }
}
