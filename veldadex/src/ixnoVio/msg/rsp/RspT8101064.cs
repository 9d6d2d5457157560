/*
 * Response message derived from RspBase carrying only a tip text.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8101064 : RspBase
    {
        public string msg_tips = "";
          public RspT8101064()
        {
         
        }
    }
}
