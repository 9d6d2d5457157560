/*
 * Request message derived from ReqBase carrying customer, account, product, type and
 * password-check fields, all strings defaulting to "".
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;


namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100015 : ReqBase
    {
        public string customer_type = "";
        public string yanyin_type = "";
        public string yanyin_num = "";
        public string account_no = "";
        public string product_type = "";
        public string product_id = "";
        public string type = "";
        public string is_checkpwd = "";
        public string exch_pwd = "";
	
	
	public ReqT8100015()
            : base()
        {
         
        }    
    }
}
