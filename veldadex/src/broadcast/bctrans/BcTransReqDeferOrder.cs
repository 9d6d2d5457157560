/*
 * Handles a deferred-order broadcast by parsing the raw broadcast text into a BcMsgTDeferOrder and
 * adding an order-flow entry for it, but only when no entry with the same local order number is
 * found.
 */
using veldadex.comm;
using veldadex.trans.msg.rsp;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// BcTransReqDeferOrder 的摘要说明。
    /// </summary>
    public class BcTransReqDeferOrder : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTDeferOrder bcMsgTDeferOrder = new BcMsgTDeferOrder();
            bcMsgTDeferOrder.Parse(sBcMsg);

            // The existence check is keyed by the local order number, so a second broadcast with
            // that number is not inserted again once the first one has been recorded.
            bool isExistEntrFlow = veldadex.trans.EntrAndMatch.CheckEntrFlowExist(bcMsgTDeferOrder.localOrderNo);
            if (!isExistEntrFlow)
            {
                veldadex.trans.EntrAndMatch.InsertNewEntrFlow(bcMsgTDeferOrder);
            }
        }

        /// <summary>
        /// Nothing to reset, since proc keeps the parsed message in a local variable and stores no
        /// state in fields.
        /// </summary>
        protected override void clear()
        {
        }
    }
}
