/*
 * Handles a deferred-delivery quotation broadcast by parsing it, storing it in the global
 * quotation table under its instrument ID, and then refreshing the deferred-delivery quotation
 * view if one exists.
 */
namespace veldadex.broadcast.bctrans
{
    public class BcTransonRecvDeferDeliveryQuotation : BcTransBase
    {
        protected override void proc()
        {
            //广播
            veldadex.broadcast.bcmsg.BcMsgTDeferDeliveryQuotation bcMsg = new veldadex.broadcast.bcmsg.BcMsgTDeferDeliveryQuotation();
            bcMsg.Parse(sBcMsg);

            // The entry is removed before it is added, so a repeat quote for the same instrument
            // replaces the stored one instead of colliding with it.
            Global.GHtDeliQuotation.Remove(bcMsg.instID);
            Global.GHtDeliQuotation.Add(bcMsg.instID, bcMsg);

            //更新延期交割行情
            if (Global.GDeferDeliQuo != null)
            {
                Global.GDeferDeliQuo.SetDeferDeliveryQuotation(bcMsg);
            }
        }

        protected override void clear()
        {
        }
    }
}
