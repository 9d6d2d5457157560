/*
 * Handles a deferred delivery order reply from the broadcast channel: proc parses sBcMsg into a
 * BcMsgTDeferDeliveryAppOrder, then updates or inserts the entrust flow row for that order.
 */
using veldadex.trans.msg;
using veldadex.broadcast.bcmsg;



namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 延期交收申报委托回报处理。
    /// </summary>
    public class BcTransonRecvRspDeferDeliveryAppOrder : BcTransBase
    {
        protected override void proc()
        { 
            BcMsgTDeferDeliveryAppOrder ap = new BcMsgTDeferDeliveryAppOrder();
            ap.Parse(sBcMsg);
            // The lookup key is localOrderID, so a repeated reply for the same order updates the
            // existing row instead of adding a second one.
            bool bRet= veldadex.trans.EntrAndMatch.CheckEntrFlowExist(ap.localOrderID);
            if (bRet)
            {
                Global.GMainForm.UpdateEntrFlow(ap.localOrderID, ap.orderNo, ap.remainAmount, ap.status, ap.applyTime, ap.RspMsg);
            }
            else
            {
                veldadex.trans.EntrAndMatch.InsertNewEntrFlow(ap); 
            }

        }

        protected override void clear()
        {
        }
    }
}
