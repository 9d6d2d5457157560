/*
 * Parses the stored broadcast text into a spot match message and passes it to
 * EntrAndMatch.InsertNewMatchFlow; clear does nothing.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    public class BcTransonRecvRtnSpotMatch : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTSpotMatch msg = new BcMsgTSpotMatch();
            msg.Parse(sBcMsg);
            veldadex.trans.EntrAndMatch.InsertNewMatchFlow(msg);
        }

        protected override void clear()
        {
        }
    }

}
