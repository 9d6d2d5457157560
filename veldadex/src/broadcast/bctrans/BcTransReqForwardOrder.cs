/*
 * Parses a forward-order push and adds the order to the local list unless its localOrderNo is
 * already there.
 */
using veldadex.trans;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 远期委托：本地没有该委托时新增，重复的广播不重复新增
    /// </summary>
    public class BcTransReqForwardOrder : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTForwardOrder bcMsg = new BcMsgTForwardOrder();
            bcMsg.Parse(sBcMsg);

            // An existing entry is left as it is, so a repeat push changes nothing.
            if (!EntrAndMatch.CheckEntrFlowExist(bcMsg.localOrderNo))
            {
                EntrAndMatch.InsertNewEntrFlow(bcMsg);
            }
        }

        protected override void clear()
        {
        }
    }
}
