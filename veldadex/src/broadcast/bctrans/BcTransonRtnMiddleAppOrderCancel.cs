/*
 * Handles the cancellation broadcast for an active-match order. proc parses sBcMsg and has the
 * main form delete the entrustment flow by orderNo, not by the local order ID that the insert and
 * update handlers key on.
 */
namespace veldadex.broadcast.bctrans
{
	/// <summary>
	/// 处理被撤单时下发的主动撮合撤单广播
	/// </summary>
	public class BcTransonRtnMiddleAppOrderCancel:BcTransBase
    {
        protected override void proc()
        {
            broadcast.bcmsg.BcMsgTMiddleAppOrderCancel oBcMsgTMiddleAppOrderCancel=new veldadex.broadcast.bcmsg.BcMsgTMiddleAppOrderCancel() ;
            oBcMsgTMiddleAppOrderCancel.Parse(sBcMsg);

            Global.GMainForm.DeleteEntrFlowByOrderNo(oBcMsgTMiddleAppOrderCancel.orderNo);
        }
        protected override void clear()
        {
            
        }
	}
}
