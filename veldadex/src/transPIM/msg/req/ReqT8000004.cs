/*
 * Carries every editable customer field as a public string that starts empty, so a field the
 * caller leaves alone holds an empty string, not null.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transPIM.msg.req
{
    /// <summary>
    /// 客户信息修改 请求：风险等级、联系方式、经办人、提货人（字段名即界面控件的 Tag）
    /// </summary>
    public class ReqT8000004 : ReqBase
    {
        public string account_no = "";
        public string customer_type = "";
        public string customer_cert_type = "";
        public string risk_level_id = "";
        public string phone = "";
        public string tel = "";
        public string address = "";
        public string zip_code = "";
        public string email = "";
        /// <summary>
        /// The agent fields come as a triple: name, certificate type and certificate number.
        /// </summary>
        public string exec_name = "";
        public string exec_cert_type = "";
        public string exec_cert_num = "";
        /// <summary>
        /// Two pick-up persons share one layout of name, certificate type, certificate number and
        /// phone, numbered 1 and 2.
        /// </summary>
        public string takeman1_name = "";
        public string takeman1_cert_type = "";
        public string takeman1_cert_num = "";
        public string takeman1_phone = "";
        public string takeman2_name = "";
        public string takeman2_cert_type = "";
        public string takeman2_cert_num = "";
        public string takeman2_phone = "";
    }
}
