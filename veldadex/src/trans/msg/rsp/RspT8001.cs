/*
 * A login response. It holds the member, branch and user identity, system and trading dates and
 * time, and main and backup system status. It also holds first-login and password-change
 * indicators, previous login details, an unconfirmed report count, and many code tables delivered
 * as ArrayListMsg lists created empty.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT8001:RspBase
    {
        public int oper_flag = 0;                                                   //操作成功标志
        public string check_code = "";                                              //机构服务器签名
        /// <summary>
        /// Member and branch IDs travel with their display names, all as plain strings.
        /// </summary>
        public string member_id = "";
        public string member_name = "";
        public string branch_id = "";
        public string branch_name = "";
        public string acct_type = "";
        public string user_id = "";
        public string user_name = "";
        /// <summary>
        /// System date, trading date, trading time and previous trading date are all strings; no
        /// date type or format is enforced here.
        /// </summary>
        public string sys_date = "";
        public string exch_date = "";
        public string exch_time = "";
        public string last_exch_date = "";
        public string version = "";
        public string m_sys_stat = "";                                              //主系统状态
        public string b_sys_stat = "";                                              //备系统状态
        /// <summary>
        /// Yes/no indicators such as first_login and need_change_pwd are strings rather than bool,
        /// so the sender decides how true and false are encoded.
        /// </summary>
        public string first_login = "";                                             //是否首次登录
        public string need_change_pwd = "";                                         //是否要修改密码
        public string last_login_date = "";                                         //上次登录日期
        public string last_login_time = "";                                         //上次登录时间
        public string last_lan_ip = "";                                             //上次登录的局域网网段IP
        public string last_www_ip = "";                                             //上次登录的internet网段IP
        public string exist_login = "";                                             //是否重复登录
        /// <summary>
        /// An integer count that stays 0 when the sender supplies none.
        /// </summary>
        public int no_affirm_rpt_num = 0;                                           //未确认的回报数量
        public string comp_stat = "";                                               //品种充足状态
        public ArrayListMsg alm_menu_info = new ArrayListMsg();                     //品种名称表
        public ArrayListMsg alm_cust_type_id = new ArrayListMsg();                  //客户类型
        public ArrayListMsg alm_take_man_list = new ArrayListMsg();                 //提货人列表
        public ArrayListMsg alm_role_list = new ArrayListMsg();                     //角色列表
        public ArrayListMsg alm_code_table_list = new ArrayListMsg();               //交易代码表
        public ArrayListMsg alm_prod_code_list = new ArrayListMsg();                //交易品种表
        public ArrayListMsg alm_variety_list = new ArrayListMsg();                  //仓单品种表
        public ArrayListMsg alm_city_code_list = new ArrayListMsg();                //城市代码表
        public ArrayListMsg alm_fare_type_list = new ArrayListMsg();                //费率模型类型表
        public ArrayListMsg alm_query_list = new ArrayListMsg();                    //统计报表标识
        public ArrayListMsg alm_report_list = new ArrayListMsg();                   //系统报表标识
        public ArrayListMsg alm_noread_bulletin_list = new ArrayListMsg();          //未读公告列表
        public string grade_id = "";                                                //用户等级
        /// <summary>
        /// The delivery quota list, created empty rather than null like the other lists.
        /// </summary>
        public ArrayListMsg alm_delivery_quota = new ArrayListMsg();                
    }
}
