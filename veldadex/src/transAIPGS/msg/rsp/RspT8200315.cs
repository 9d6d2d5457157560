/*
 * Response message derived from RspBase that adds no fields of its own.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.transAIPGS.msg.rsp
{
    public class RspT8200315 : RspBase
    {

        public RspT8200315()
            : base()
        {
         
        }
    }
}
