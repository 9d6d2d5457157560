/*
 * Request message derived from ReqBase with customer, account, service, assistant and
 * password-check strings plus two paging ints.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;


namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100026 : ReqBase
    {
        public string customer_type = "";
        public string yanyin_type = "";
        public string yanyin_num = "";
        public string account_no = "";

        public string service_type = "";
        public string exch_pwd = "";
        public string assistant_id = "";
        public string is_checkpwd = "";
        /// <summary>
        /// A caller that leaves these alone sends page_num 1 with page_count 99999.
        /// </summary>
        public int page_num = 1;
        public int page_count = 99999;
   
	public ReqT8100026()
            : base()
        {
         
        } 
    }
}
