/*
 * Handles a forward-match broadcast by parsing sBcMsg into a BcMsgTForwardMatch and inserting it
 * as a new match flow. No existence check is made first, so each broadcast leads to an insert.
 */
using veldadex.trans;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 处理远期撮合撮合广播
    /// </summary>
    public class BcTransonRecvRtnForwardMatch : BcTransBase
    {
        protected override void proc()
        {
            veldadex.broadcast.bcmsg.BcMsgTForwardMatch oBcMsgTForwardMatch = new veldadex.broadcast.bcmsg.BcMsgTForwardMatch() ;
            oBcMsgTForwardMatch.Parse(sBcMsg);
            EntrAndMatch.InsertNewMatchFlow(oBcMsgTForwardMatch);
        }
        protected override void clear()
        {
            
        }
    }
}
