/*
 * Applies a spot-order return to the local order list, matching entries on localOrderNo.
 */
using veldadex.trans;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 现货委托回报：已有的委托更新，没有则新增
    /// </summary>
    public class BcTransonRecvRtnSpotOrder : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTSpotOrder bcMsg = new BcMsgTSpotOrder();
            bcMsg.Parse(sBcMsg);

            if (EntrAndMatch.CheckEntrFlowExist(bcMsg.localOrderNo))
            {
                // The existing entry gets the order number, the remaining amount, the status, the
                // apply time and the message.
                Global.GMainForm.UpdateEntrFlow(bcMsg.localOrderNo, bcMsg.orderNo, bcMsg.remainAmount, bcMsg.status, bcMsg.applyTime, bcMsg.RspMsg);
            }
            else
            {
                // A return for an order that is not listed yet is added from the whole parsed
                // message, so it still appears.
                EntrAndMatch.InsertNewEntrFlow(bcMsg);
            }
        }

        protected override void clear()
        {
        }
    }
}
