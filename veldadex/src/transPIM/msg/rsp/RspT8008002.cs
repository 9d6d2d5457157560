/**************************************************
 * 文件名：RspT8008002.cs
 * 
 * 功能说明：客户账号状态查询响应对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transPIM.msg.rsp
{
    /// <summary>
    /// Response for account status. It reports the general state plus two parallel sets of fields,
    /// rennovel_* and rgs_*, each holding a broker, a cooperating branch, an opening branch and
    /// opening and closing dates.
    /// </summary>
    public class RspT8008002:RspBase
    {
        public string customer_id = "";          // 客户ID   ----
        public string account_no = "";           // 账户信息 ----
        /// <summary>
        /// Account, pause and per-business states are strings, so their codes are compared as text.
        /// </summary>
        public string account_state = "";        // 账户状态 ----
        public string pause_state = "";          // 账户暂停标志----
        public string rennovel_state = "";           // 金交状态 ----
        public string rennovel_broker_id = "";       // 金交经纪人----
        public string rennovel_broker_name = "";     // 金交经纪人姓名----
        public string rennovel_coop_branch_id = "";  // 金交合作机构ID----
        public string rennovel_coop_branch_name = "";// 金交合作机构名称----
        public string rennovel_open_date = "";       // 金交开户日期----
        /// <summary>
        /// Opening and closing dates are strings that stay empty until set, so an empty closing
        /// date cannot be told apart from a field that was never filled.
        /// </summary>
        public string rennovel_cancel_date = "";     // 金交清户日期----
        public string rgs_state = "";            // 无纸化状态----
        public string gold_exch_no = "";         // 上金所编码 ----
        public string rgs_broker_id = "";        // 无纸化经纪人 ----
        public string rgs_broker_name = "";      // 无纸化经纪人姓名 ----
        public string rgs_coop_branch_id = "";   // 无纸化合作机构id ----
        public string rgs_coop_branch_name = ""; // 无纸化合作机构名称 ----
        public string rgs_open_date = "";        // 无纸化开户日期 ----
        public string rgs_cancel_date = "";      // 无纸化清户日期 ----
        public string rennovel_open_branch_id = "";  // 金交开户机构 ----
        public string rennovel_open_branch_name = "";// 金交开户机构名称 ----
        public string rgs_open_branch_id = "";   // 无纸化开户网点 ----
        public string rgs_open_branch_name = ""; // 无纸化开户机构名称 ----
        /// <summary>
        /// Created when the object is built, so it is an empty HashtableMsg rather than null when
        /// no results are added.
        /// </summary>
        public HashtableMsg htm_search_result_info = new HashtableMsg(); // 查询结果
    }

}
