/*
 * Merges a received quotation broadcast into the global quotation table keyed by instID. It then
 * pushes the updated quotation to the transaction manager, and to the main form's alarm check when
 * the account type is "1".
 */
using System.Collections.Generic;

using veldadex.comm;
using veldadex.broadcast.bcmsg;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.broadcast.bctrans
{
    public class BcTransonRecvSpotQuotation : BcTransBase
    {
        protected override void proc()
        {
            string instId = CommUtil.GetMsgFieldValue(sBcMsg, "instID");
            // When the lookup gives null, a fresh object is created; otherwise Parse updates the
            // stored object in place.
            BcMsgInstQuotation quotation = Global.GHtInstQuotation[instId] as BcMsgInstQuotation;
            if (quotation == null)
            {
                quotation = new BcMsgInstQuotation();
            }
            quotation.Parse(sBcMsg);
            // Removing before adding re-keys the entry by the parsed instID, which may differ from
            // the instId looked up, and keeps Add from failing on an existing key.
            Global.GHtInstQuotation.Remove(quotation.instID);
            Global.GHtInstQuotation.Add(quotation.instID, quotation);
            // The push is skipped while the manager is null.
            if (Global.GTransManager != null)
            {
                Global.GTransManager.UpdateMarketInfo(quotation);
            }

            if (Global.AccountType == "1")
            {
                Global.GMainForm.QuoAlarm(quotation);
            }
        }

        protected override void clear()
        {
        }
    }
}
