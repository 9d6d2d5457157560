/*
 * Response message derived from RspBase returning a sequence number and a customer's full name.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.transAIPGS.msg.rsp
{
    public class RspT8200054 : RspBase
    {
        public string seq_no = "";
        public string customer_full_name = "";
        public RspT8200054()
            : base()
        {
         
        }
    }
}
