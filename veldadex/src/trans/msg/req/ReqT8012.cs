 
 

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT8012 柜员信息维护
    /// </summary>
    public class ReqT8012 : ReqBase
    {
        /// <summary>
        /// oper_flag is always sent. Empty strings are skipped.
        /// </summary>
        public int oper_flag = 0; 	//操作标志
        public string teller_id = ""; 	//柜员代码
        public string teller_name = ""; 	//柜员名
        public string teller_pwd = ""; 	//柜员密码
        public string branch_id = ""; 	//机构号

        /// <summary>
        /// The list fields start empty rather than null. How they appear in the text depends on
        /// their own ToString.
        /// </summary>
        public ArrayListMsg alm_menu_info = new ArrayListMsg();	//操作员菜单列表
        public ArrayListMsg alm_custtype_list = new ArrayListMsg();//客户类型参数表
        public ArrayListMsg alm_rightinfo_list = new ArrayListMsg();//权限类列表
    }
}
