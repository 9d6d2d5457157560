/*
 * Carries identity fields, two serial/code pairs and two new password strings on one ReqBase
 * subclass; every string starts empty and oper_flag starts at 0.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 找回密码 请求（验证码校验与密码重置）
    /// </summary>
    public class ReqT2202 : ReqBase
    {
        public int oper_flag = 0;
        /// <summary>
        /// acct_no and account_no are separate fields; setting one leaves the other empty.
        /// </summary>
        public string acct_no = "";
        public string account_no = "";
        public string cust_name = "";
        public string cert_type_id = "";
        public string cert_num = "";
        public string mobile_phone = "";
        public string email = "";
        public string serial_no = "";
        public string code_value = "";
        public string mail_serial_no = "";
        public string mail_code_value = "";
        public string exch_pwd = "";
        public string fund_pwd = "";
    }
}
