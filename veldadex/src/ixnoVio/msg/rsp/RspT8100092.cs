/*
 * Response on RspBase describing a single record with supplier, product, delivery address,
 * receiver, sign and courier details, and logistics dates. Every string field starts empty.
 * htmResult is the only field that is not a string, and it starts as a new HashtableMsg instead of
 * null.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100092 : RspBase
    {
        public string id = "";
        public string courier_id = "";
        public string provide_id = "";
        public string provide_name = "";
        public string product_id = "";
        public string product_name = "";
        public string delivery_province = "";
        public string delivery_city = "";
        public string delivery_county = "";
        public string delivery_address = "";
        public string current_address = "";
        /// <summary>
        /// product_num is held as a string, unlike the numeric num count in RspT8100070.
        /// </summary>
        public string product_num = "";
        public string flag = "";
        public string receiver_name = "";
        public string receiver_cert_num = "";
        public string receiver_tele_num = "";
        public string remark = "";

        public HashtableMsg htmResult = new HashtableMsg();

        public string sign_flag = "";
        public string express_company = "";
        public string courier_name = "";
        public string courier_tele_num = "";
        public string logistics_update_time = "";
        public string send_date = "";
        public string receive_date = "";
        public string resend_date = "";
        public string note = "";
    }
}
