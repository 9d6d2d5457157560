/*
 * Request with account, branch and bank details plus one amount; exch_bal is the only numeric
 * field besides oper_flag, and both start at 0.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 出金申请 请求
    /// </summary>
    public class ReqT3010 : ReqBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string cust_id = "";
        public string branch_id = "";
        public string access_way = "";
        public double exch_bal = 0;
        public string fund_pwd = "";
        /// <summary>
        /// Distinct from acct_no above; each must be set on its own.
        /// </summary>
        public string account_no = "";
        public string open_bank_name = "";
        public string remark = "";
        public string o_teller_id = "";
    }
}
