/*
 * Response message derived from RspBase carrying one customer's profile: identity and certificate,
 * contact details, level, opening date and signing branch, corporate and taxpayer data, executive
 * details, and two pickup persons. Strings default to "", and the customer table htm_customer_info
 * starts as an empty HashtableMsg.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.transPIM.msg.rsp
{
    public class RspT8008001 : RspBase
    {
        public string customer_id = "";
        public string customer_name = "";
        public string customer_full_name = "";
        public string customer_cert_type = "";
        public string customer_cert_num = "";
        public string risk_level_id = "";
        public string phone = "";
        public string tel = "";
        public string address = "";
        public string zip_code = "";
        public string email = "";
        public string customer_level = "";
        public string customer_level_name = "";
        public string o_date = "";
        public string sign_branch_id = "";
        public string sign_branch_name = "";
        /// <summary>
        /// reg_capital is a double here, while RspT2012 keeps a field of the same name as a string.
        /// </summary>
        public double reg_capital = 0;
        public string corp_prop_id = "";
        public string contacter = "";
        public string org_type = "";
        public string taxparey_identifier = "";
        public string is_val_added_taxplayer = "";
        public string taxpayer_bankcode = "";
        public string taxpayer_bankinfo = "";
        public string taxpayer_account_id = "";
        public string area_code = "";
        public string exec_name = "";
        public string exec_cert_type = "";
        public string exec_cert_num = "";
        public string exec_tel = "";
        public string exec_phone = "";
        /// <summary>
        /// Pickup persons occupy exactly two fixed field sets, takeman1 and takeman2, not a list,
        /// so this message holds no more than two.
        /// </summary>
        public string takeman1_name = "";
        public string takeman1_cert_type = "";
        public string takeman1_cert_num = "";
        public string takeman1_phone = "";
        public string takeman2_name = "";
        public string takeman2_cert_type = "";
        public string takeman2_cert_num = "";
        public string takeman2_phone = "";
        public HashtableMsg htm_customer_info = new HashtableMsg();
        public RspT8008001()
            : base()
        {
         
        }
    }
}
