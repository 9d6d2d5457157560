using veldadex.comm;
using System;

//币商信息维护
namespace veldadex.trans.msg.req
{
    public class ReqT9012 : ReqBase
    {
        public int oper_flag = 0;	//操作标志
        public String branch_id = "";	//币商编号
        public String branch_name = "";	//币商名称
        public String branch_level = "";	//币商级别
        public String parent_branch_id = "";	//上级币商编号
        /// <summary>
        /// Carried as text, so the caller formats the limit.
        /// </summary>
        public String upper_limit = "";	//存货上限
        public String address = "";	//地址
        public String header = "";	//负责人
        public String deputy_name = "";	//代理人姓名
        public String deputy_cert_type = "";	//代理人证件类型
        public String deputy_cert_num = "";	//代理人证件号码
        public String contacter = "";	//联系人
        public String phone = "";	//电话
        public String memo = "";	//备注
        /// <summary>
        /// Both list fields start as empty lists, never null, so they can be filled in place before
        /// sending.
        /// </summary>
        public ArrayListMsg alm_menu_info = new ArrayListMsg();	//功能菜单
        public ArrayListMsg alm_branch_spec_right = new ArrayListMsg();	//币商特许权
    }
}
