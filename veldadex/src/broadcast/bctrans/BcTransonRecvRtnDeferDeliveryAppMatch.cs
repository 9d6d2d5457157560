/*
 * Parses a deferred delivery application match broadcast and passes the whole parsed message to
 * EntrAndMatch.InsertNewMatchFlow as a new match record.
 */
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// BcTransonRecvRtnDeferDeliveryAppMatch 的摘要说明。
    /// </summary>
    public class BcTransonRecvRtnDeferDeliveryAppMatch : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTDeferDeliveryAppMatch oBcMsgTDeferDeliveryAppMatch = new BcMsgTDeferDeliveryAppMatch();
            // Parse fills the message fields from sBcMsg, the raw broadcast text inherited from
            // BcTransBase.
            oBcMsgTDeferDeliveryAppMatch.Parse(sBcMsg);
            EntrAndMatch.InsertNewMatchFlow(oBcMsgTDeferDeliveryAppMatch);
        }
        protected override void clear()
        {
        }
    }
}
