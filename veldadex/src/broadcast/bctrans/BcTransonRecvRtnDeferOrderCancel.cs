/*
 * Handles a deferred-order cancel return by removing the order whose order number the push
 * carries.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 延期委托撤单回报：按委托编号删除委托
    /// </summary>
    public class BcTransonRecvRtnDeferOrderCancel : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTDeferOrderCancel bcMsg = new BcMsgTDeferOrderCancel();
            bcMsg.Parse(sBcMsg);

            // The delete is keyed on orderNo, not on the local order number.
            Global.GMainForm.DeleteEntrFlowByOrderNo(bcMsg.orderNo);
        }

        protected override void clear()
        {
        }
    }
}
