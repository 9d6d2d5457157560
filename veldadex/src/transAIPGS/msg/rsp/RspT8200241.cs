/*
 * Response message derived from RspBase carrying a single price.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.transAIPGS.msg.rsp
{
    public class RspT8200241 : RspBase
    {
        public double price = 0;
        public RspT8200241()
            : base()
        {
         
        }
    }
}
