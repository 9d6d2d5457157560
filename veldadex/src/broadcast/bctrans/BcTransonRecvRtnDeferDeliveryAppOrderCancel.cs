/*
 * Handles a delivery-application cancel return by removing the order with the order number the
 * push carries.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 延期交收申报撤单回报：按委托编号删除委托
    /// </summary>
    public class BcTransonRecvRtnDeferDeliveryAppOrderCancel : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTDeferDeliveryAppOrderCancel bcMsg = new BcMsgTDeferDeliveryAppOrderCancel();
            bcMsg.Parse(sBcMsg);

            // Unlike the reply handler, this one checks no RspCode, so every return deletes.
            Global.GMainForm.DeleteEntrFlowByOrderNo(bcMsg.orderNo);
        }

        protected override void clear()
        {
        }
    }
}
