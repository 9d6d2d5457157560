/*
 * Handles the reply to a delivery-application cancel. When the reply succeeds, the order with that
 * order number is removed.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 延期交收申报撤单应答：撤单成功时按委托编号删除委托
    /// </summary>
    public class BcTransonRecvRspDeferDeliveryAppOrderCancel : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTDeferDeliveryAppOrderCancel bcMsg = new BcMsgTDeferDeliveryAppOrderCancel();
            bcMsg.Parse(sBcMsg);

            // Any RspCode other than exactly RSP000000 leaves the order list unchanged.
            if (bcMsg.RspCode == "RSP000000") Global.GMainForm.DeleteEntrFlowByOrderNo(bcMsg.orderNo);
        }

        protected override void clear()
        {
        }
    }
}
