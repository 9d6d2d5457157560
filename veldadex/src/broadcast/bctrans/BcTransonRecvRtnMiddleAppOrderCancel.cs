/*
 * Handles a neutral-position application cancel return by removing the order with the given order
 * number.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 中立仓申报撤单回报：按委托编号删除委托
    /// </summary>
    public class BcTransonRecvRtnMiddleAppOrderCancel : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTMiddleAppOrderCancel bcMsg = new BcMsgTMiddleAppOrderCancel();
            bcMsg.Parse(sBcMsg);

            // No RspCode is checked, so every return removes the matching order.
            Global.GMainForm.DeleteEntrFlowByOrderNo(bcMsg.orderNo);
        }

        protected override void clear()
        {
        }
    }
}
