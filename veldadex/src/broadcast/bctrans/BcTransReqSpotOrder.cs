/*
 * Handles a spot delivery broadcast: it parses the raw message into a BcMsgTSpotOrder, then adds a
 * local order entry only if none with that local order number exists, so a repeated broadcast is
 * ignored.
 */
using System.Windows.Forms;

using veldadex.trans;

using veldadex.trans.msg;



using veldadex.broadcast.bcmsg;






using veldadex.dbcache;




namespace veldadex.broadcast.bctrans
{
    //现货交收
    public class BcTransReqSpotOrder : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTSpotOrder bcMsgTCustCapi = new BcMsgTSpotOrder();
            bcMsgTCustCapi.Parse(sBcMsg);
            //如果数据库中没有该委托,就插入本地委托流水
            bool flag = EntrAndMatch.CheckEntrFlowExist(bcMsgTCustCapi.localOrderNo);
            if (!flag)
            {
                EntrAndMatch.InsertNewEntrFlow(bcMsgTCustCapi);
            }
        }

        /// <summary>
        /// Nothing to reset; each proc call builds its own message object.
        /// </summary>
        protected override void clear()
        {
            

        }
    }
}
