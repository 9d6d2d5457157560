/*
 * Request message derived from ReqBase with customer, account, seal-certificate and search fields.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;


namespace veldadex.transPIM.msg.req
{
    public class ReqT8000002 : ReqBase
    {
        public string customer_type = "";
        public string account_no = "";
        /// <summary>
        /// is_ver_pwd is an int flag defaulting to 0, while the other fields are strings.
        /// </summary>
        public int is_ver_pwd = 0;
        public string exch_pwd = "";
        public string ver_seal_cer_type = "";
        public string ver_seal_cer_no = "";
        public string search_type = "";
        public ReqT8000002()
            : base()
        {
         
        }
    }
}
