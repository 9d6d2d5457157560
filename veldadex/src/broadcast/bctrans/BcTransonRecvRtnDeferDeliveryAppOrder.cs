/*
 * Applies a deferred delivery application broadcast to the order flow, matched on localOrderID.
 * When a row exists, the main form refreshes its order number, remaining amount, status, apply
 * time and response message. Otherwise the full parsed message is inserted as a new row.
 */
using veldadex.broadcast.bctrans;
using veldadex.broadcast.bcmsg;
using veldadex.trans;
using veldadex.trans.msg;


namespace veldadex.broadcast.bctrans
{
    /*
     延期交收申请委托广播
     */
    public class BcTransonRecvRtnDeferDeliveryAppOrder : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTDeferDeliveryAppOrder btmo = new BcMsgTDeferDeliveryAppOrder();
            btmo.Parse(this.sBcMsg);

            bool isExits = EntrAndMatch.CheckEntrFlowExist(btmo.localOrderID);

            if (isExits){
                Global.GMainForm.UpdateEntrFlow(btmo.localOrderID,btmo.orderNo,btmo.remainAmount,btmo.status,btmo.applyTime,btmo.RspMsg);
            }else{
                EntrAndMatch.InsertNewEntrFlow(btmo);
            }

        }

        protected override void clear()
        {
        }
    }
}
