/*
 * Applies a deferred order broadcast to the order flow, keyed by localOrderNo. For an existing
 * row, the main form updates only its order number, remaining amount, status, apply time and
 * response message. An unknown key inserts the whole parsed order as a new row.
 */
using veldadex.broadcast.bctrans;
using veldadex.broadcast.bcmsg;
using veldadex.trans;
using veldadex.trans.msg;

namespace veldadex.broadcast.bctrans
{
    /*
     延期委托
     */
    public class BcTransonRecvRspDeferOrder : BcTransBase 
    {       
        protected override void proc()
        {
            BcMsgTDeferOrder  btmo = new BcMsgTDeferOrder();
            btmo.Parse(this.sBcMsg);

            bool exists = EntrAndMatch.CheckEntrFlowExist(btmo.localOrderNo);

            if (exists)
            {
                Global.GMainForm.UpdateEntrFlow(btmo.localOrderNo,btmo.orderNo,btmo.remainAmount,btmo.status,btmo.applyTime,btmo.RspMsg);
            }
            else
            {
                EntrAndMatch.InsertNewEntrFlow(btmo);
            }
        }

        protected override void clear()
        {
        }
    }
}
