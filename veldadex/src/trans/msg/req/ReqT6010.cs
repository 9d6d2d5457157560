using veldadex.comm;
using System;

//现货交易查询 请求
namespace veldadex.trans.msg.req
{
    public class ReqT6010 : ReqBase
    {
        public String acct_no = "";	//Account string	账号	
        /// <summary>
        /// Defaults to 1, unlike the other request types here, which start at 0.
        /// </summary>
        public int oper_flag = 1;	//操作标志
        public String login_branch_id = "";	//登陆币商
        public String login_teller_id = "";	//登陆柜员
        public int paginal_num = 0;	//每页显示行数
        /// <summary>
        /// Paging starts from 1, and paginal_num starts at 0.
        /// </summary>
        public int curr_page = 1;	//当前页
        public String query_id = "";	//查询id	第一次查询为空,从第二次开始取第一次查询返回的query_id
        public ArrayListMsg alm_view_field = new ArrayListMsg();	//View_filed
    }
}
