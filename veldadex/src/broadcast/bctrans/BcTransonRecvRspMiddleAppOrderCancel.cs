/*
 * Parses a received broadcast into a BcMsgTMiddleAppOrderCancel, and only when its response code
 * is exactly RSP000000 asks the main form to delete entries matched by the message's order number.
 */
using veldadex.comm;
using veldadex.broadcast.bcmsg;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.broadcast.bctrans
{
    public class BcTransonRecvRspMiddleAppOrderCancel : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTMiddleAppOrderCancel t9011 = new BcMsgTMiddleAppOrderCancel();
            t9011.Parse(this.sBcMsg);
            // Any other response code, including an empty one, leaves the main form untouched.
            if ("RSP000000" == t9011.RspCode)
                Global.GMainForm.DeleteEntrFlowByOrderNo(t9011.orderNo);
        }
        /// <summary>
        /// No state is kept between calls, so there is nothing to reset.
        /// </summary>
        protected override void clear()
        {
        }
    }
}
