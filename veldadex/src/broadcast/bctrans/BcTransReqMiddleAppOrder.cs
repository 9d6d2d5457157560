/*
 * Handles a middle app order broadcast: proc parses the message, then stores it through
 * EntrAndMatch unless its localOrderID is already recorded.
 */
using System.Data.SqlClient;

using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    public class BcTransReqMiddleAppOrder : BcTransBase
    {
        override protected void proc()
        {
            BcMsgTMiddleAppOrder oBcMsg = new BcMsgTMiddleAppOrder();

            oBcMsg.Parse(this.sBcMsg);

            bool bExist = veldadex.trans.EntrAndMatch.CheckEntrFlowExist(oBcMsg.localOrderID);

            // Because an existing localOrderID is skipped, a repeated broadcast for the same order
            // is not inserted a second time.
            if (!bExist)
            {
                veldadex.trans.EntrAndMatch.InsertNewEntrFlow(oBcMsg);
            }
        }

        override protected void clear()
        {
            
        }
    }
}
