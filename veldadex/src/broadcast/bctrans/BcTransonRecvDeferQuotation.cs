/*
 * Applies a deferred quotation broadcast to the shared per-instrument quotation cache. It then
 * notifies the trade manager and, when the account type is "1", the main form's quote alarm.
 */
using System.Collections.Generic;
using veldadex.broadcast.bctrans;
using veldadex.broadcast.bcmsg;
using veldadex.comm;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.broadcast.bctrans 
{
    public class BcTransonRecvDeferQuotation : BcTransBase
    {
        protected override void proc()
        {
            string instID = CommUtil.GetMsgFieldValue(this.sBcMsg, "instID");

            // Starts from the cached quotation for this instrument when there is one, so Parse
            // works on that object; a new one is made only when nothing is cached.
            veldadex.broadcast.bcmsg.BcMsgInstQuotation pInstQuotation = Global.GHtInstQuotation[(object)instID] as veldadex.broadcast.bcmsg.BcMsgInstQuotation;
            if (pInstQuotation == null)
            {
                pInstQuotation = new veldadex.broadcast.bcmsg.BcMsgInstQuotation();
            }
            pInstQuotation.Parse(this.sBcMsg);

            // Remove followed by Add leaves exactly one entry under the parsed instID, replacing
            // any earlier one.
            Global.GHtInstQuotation.Remove((object)pInstQuotation.instID);
            Global.GHtInstQuotation.Add((object)pInstQuotation.instID, (object)pInstQuotation);
            // The trade manager may not exist yet, in which case the update is skipped instead of
            // throwing.
            if (Global.GTransManager != null)
            {
                Global.GTransManager.UpdateMarketInfo(pInstQuotation);
            }

            if (Global.AccountType == "1")
            {
                Global.GMainForm.QuoAlarm(pInstQuotation);
            }
        }
        protected override void clear()
        {
        }
    }
}
