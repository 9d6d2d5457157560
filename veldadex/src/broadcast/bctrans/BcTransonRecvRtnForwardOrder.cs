/*
 * Applies a forward-order return broadcast to the order flow. The raw text is parsed into a
 * BcMsgTForwardOrder, and its local order number decides whether an existing entry is updated
 * through the main form or a new entry is inserted.
 */
using veldadex.comm;
using veldadex.trans.msg.rsp;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// BcTransonRecvRtnForwardOrder 的摘要说明。
    /// </summary>
    public class BcTransonRecvRtnForwardOrder : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTForwardOrder bcMsgTForwardOrder = new BcMsgTForwardOrder();
            bcMsgTForwardOrder.Parse(sBcMsg);

            bool isExistEntrFlow = veldadex.trans.EntrAndMatch.CheckEntrFlowExist(bcMsgTForwardOrder.localOrderNo);
            // The update branch passes only the exchange order number, remaining amount, status,
            // apply time and response message, while the insert branch hands over the whole parsed
            // message.
            if (isExistEntrFlow)
            {
                Global.GMainForm.UpdateEntrFlow(bcMsgTForwardOrder.localOrderNo, bcMsgTForwardOrder.orderNo, bcMsgTForwardOrder.remainAmount, bcMsgTForwardOrder.status, bcMsgTForwardOrder.applyTime, bcMsgTForwardOrder.RspMsg);
            }
            else
            {
                veldadex.trans.EntrAndMatch.InsertNewEntrFlow(bcMsgTForwardOrder);
            }
            
        }

        protected override void clear()
        {
        }
    }
}
