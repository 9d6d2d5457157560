/*
 * Parses a deferred-trade match push and adds it as a new trade row.
 */
using veldadex.trans;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 延期成交回报：新增一条成交
    /// </summary>
    public class BcTransonRecvRtnDeferMatch : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTDeferMatch bcMsg = new BcMsgTDeferMatch();
            // Parse fills the fields from sBcMsg, and they are read only after that.
            bcMsg.Parse(sBcMsg);

            EntrAndMatch.InsertNewMatchFlow(bcMsg);
        }

        protected override void clear()
        {
        }
    }
}
