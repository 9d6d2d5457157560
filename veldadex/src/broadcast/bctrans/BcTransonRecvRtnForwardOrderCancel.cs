/*
 * Handles a forward-order cancel broadcast by parsing it and asking the main form to delete the
 * matching order-flow entry, keyed by the exchange order number rather than the local one.
 */
using veldadex.comm;
using veldadex.trans.msg.rsp;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// BcTransonRecvRtnForwardOrderCancel 的摘要说明。
    /// </summary>
    public class BcTransonRecvRtnForwardOrderCancel : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTForwardOrderCancel bcMsgTForwardOrder = new BcMsgTForwardOrderCancel();
            bcMsgTForwardOrder.Parse(sBcMsg);

            Global.GMainForm.DeleteEntrFlowByOrderNo(bcMsgTForwardOrder.orderNo);
        }

        protected override void clear()
        {
        }
    }
}
