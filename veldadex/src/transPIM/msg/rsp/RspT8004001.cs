/*
 * Holds the result of a customer login: session and user identifiers, dates and system states,
 * menu lists for each business area, reference lists, and lookup tables for each kind of server.
 * Every field starts as an empty string, zero or an empty collection, so code that reads a field
 * that was never filled sees an empty value rather than null. The constructor only defers to
 * RspBase.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.transPIM.msg.rsp
{
    /// <summary>
    /// 客户登录返回
    /// </summary>
    public class RspT8004001 : RspBase
    {

        /// <summary>
        /// Integer flag that stays 0 unless set.
        /// </summary>
        public int oper_flag = 0;
        public string check_code = "";
        public string member_id = "";
        public string member_name = "";
        public string branch_id = "";
        public string branch_name = "";
        public string acct_type = "";
        public string user_id = "";
        public string user_name = "";
        public string sys_date = "";
        public string exch_date = "";
        public string exch_time = "";
        public string last_exch_date = "";
        public string version = "";
        public string m_sys_stat = "";
        public string b_sys_stat = "";
        public string first_login = "";
        public string need_change_pwd = "";
        public string last_login_date = "";
        public string last_login_time = "";
        public string last_lan_ip = "";
        public string last_www_ip = "";
        public string exist_login = "";
        /// <summary>
        /// Count held as an integer; it starts at 0.
        /// </summary>
        public int no_affirm_rpt_num = 0;
        public string comp_stat = "";

        /// <summary>
        /// Menu lists, one per area; the commented lists below split the savings menus into account
        /// opening, trading, clearing, reports, pledge and other functions.
        /// </summary>
        public ArrayListMsg alm_pim_menu_info = new ArrayListMsg();
        public ArrayListMsg alm_rennovel_menu_info = new ArrayListMsg();

        //积存开户
        public ArrayListMsg alm_rgs_menu_info = new ArrayListMsg();

        //积存交易
        public ArrayListMsg alm_aip_menu_info = new ArrayListMsg();

        //积存清算
        public ArrayListMsg alm_rcs_menu_info = new ArrayListMsg();

        //积存报表
        public ArrayListMsg alm_rpt_menu_info = new ArrayListMsg();

        //积存质押
        public ArrayListMsg alm_impawn_menu_info = new ArrayListMsg();

        //积存其他功能
        public ArrayListMsg alm_special_menu_info = new ArrayListMsg();

        /// <summary>
        /// Reference lists for customer types, roles, code tables, products, varieties, city codes,
        /// fare types, queries, reports and unread bulletins, each empty until filled.
        /// </summary>
        public ArrayListMsg alm_popularize_info = new ArrayListMsg();
        public ArrayListMsg alm_cust_type_id = new ArrayListMsg();
        public ArrayListMsg alm_take_man_list = new ArrayListMsg();
        public ArrayListMsg alm_role_list = new ArrayListMsg();
        public ArrayListMsg alm_code_table_list = new ArrayListMsg();
        public ArrayListMsg alm_prod_code_list = new ArrayListMsg();
        public ArrayListMsg alm_variety_list = new ArrayListMsg();
        public ArrayListMsg alm_city_code_list = new ArrayListMsg();
        public ArrayListMsg alm_fare_type_list = new ArrayListMsg();
        public ArrayListMsg alm_query_list = new ArrayListMsg();
        public ArrayListMsg alm_report_list = new ArrayListMsg();
        public ArrayListMsg alm_noread_bulletin_list = new ArrayListMsg();
        /// <summary>
        /// Integer that starts at 0.
        /// </summary>
        public int schedule = 0;

        //积存增加的返回字段
        public string cust_id = "";
        /// <summary>
        /// acct_no and cust_id are separate fields from account_no-style names elsewhere and
        /// default to empty.
        /// </summary>
        public string acct_no = "";
        public string rgs_exch_date = "";
        public string aip_exch_date = "";
        public string rgs_sys_stat = "";
        public string aip_sys_stat = "";
        public string is_running_branch = "";
        public ArrayListMsg alm_delivery_quota = new ArrayListMsg();
        /// <summary>
        /// Single table for server information, separate from the per-server tables below.
        /// </summary>
        public HashtableMsg htm_server_info = new HashtableMsg();
        public string service_name = "";
        public string center_id = "";

        /// <summary>
        /// Nine tables, one for each kind of server named in the field: search, trade, pim, acct,
        /// prod, clr, rpt, file and risk.
        /// </summary>
        public HashtableMsg htm_searchServer_exch_code_info = new HashtableMsg();
        public HashtableMsg htm_tradeServer_exch_code_info = new HashtableMsg();
        public HashtableMsg htm_pimServer_exch_code_info = new HashtableMsg();
        public HashtableMsg htm_acctServer_exch_code_info = new HashtableMsg();
        public HashtableMsg htm_prodServer_exch_code_info = new HashtableMsg();
        public HashtableMsg htm_clrServer_exch_code_info = new HashtableMsg();
        public HashtableMsg htm_rptServer_exch_code_info = new HashtableMsg();
        public HashtableMsg htm_fileServer_exch_code_info = new HashtableMsg();
        public HashtableMsg htm_riskServer_exch_code_info = new HashtableMsg();
        /// <summary>
        /// Unlike the tables above, htm_exch_code is a plain string and defaults to empty.
        /// </summary>
        public string htm_exch_code = "";

        /// <summary>
        /// Adds no setup of its own beyond calling the RspBase constructor.
        /// </summary>
        public RspT8004001()
            : base()
        {
        }
    }
}
