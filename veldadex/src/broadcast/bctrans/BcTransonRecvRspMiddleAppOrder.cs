/*
 * Applies a neutral-position application reply to the local order list, matching entries on
 * localOrderID.
 */
using veldadex.trans;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 中立仓申报委托应答：已有的委托更新，没有则新增
    /// </summary>
    public class BcTransonRecvRspMiddleAppOrder : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTMiddleAppOrder bcMsg = new BcMsgTMiddleAppOrder();
            bcMsg.Parse(sBcMsg);

            // The lookup uses the local ID because the entry may not carry the exchange order
            // number yet.
            if (EntrAndMatch.CheckEntrFlowExist(bcMsg.localOrderID))
            {
                // The existing entry receives the order number, the remaining amount, the status,
                // the apply time and the reply message.
                Global.GMainForm.UpdateEntrFlow(bcMsg.localOrderID, bcMsg.orderNo, bcMsg.remainAmount, bcMsg.status, bcMsg.applyTime, bcMsg.RspMsg);
            }
            else
            {
                // If no entry is found, the whole parsed message becomes a new entry.
                EntrAndMatch.InsertNewEntrFlow(bcMsg);
            }
        }

        protected override void clear()
        {
        }
    }
}
