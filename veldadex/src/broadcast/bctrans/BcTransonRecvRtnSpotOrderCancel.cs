/*
 * Handles a spot order cancellation return broadcast by parsing the raw message and passing its
 * orderNo to the main form's DeleteEntrFlowByOrderNo.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 现货委托撤单回报：按委托编号删除委托
    /// </summary>
    public class BcTransonRecvRtnSpotOrderCancel : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTSpotOrderCancel bcMsg = new BcMsgTSpotOrderCancel();
            bcMsg.Parse(sBcMsg);

            Global.GMainForm.DeleteEntrFlowByOrderNo(bcMsg.orderNo);
        }

        protected override void clear()
        {
        }
    }
}
