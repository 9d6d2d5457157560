/*
 * Request message derived from ReqBase carrying an account number and a contact account number.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;


namespace veldadex.transAIPGS.msg.req
{
    public class ReqT8200315 : ReqBase
    {
        public string account_no = "";
        public string contact_account_no = "";
        public ReqT8200315()
            : base()
        {
         
        }
    }
}
