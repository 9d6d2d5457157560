/*
 * Parses a deferred delivery application cancel broadcast and removes the matching entrust row
 * from the main form by order number.
 */
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
	/// <summary>
	/// BcTransonRecvRtnDeferDeliveryAppCancel 的摘要说明。
	/// </summary>
	public class BcTransonRecvRtnDeferDeliveryAppCancel : BcTransBase
	{
		protected override void proc()
		{
			BcMsgTDeferDeliveryAppOrderCancel oBcMsgTDeferDeliveryAppOrderCancel = new BcMsgTDeferDeliveryAppOrderCancel();
            oBcMsgTDeferDeliveryAppOrderCancel.Parse(sBcMsg);
            // No RspCode is checked here, so every such broadcast triggers the delete.
            Global.GMainForm.DeleteEntrFlowByOrderNo(oBcMsgTDeferDeliveryAppOrderCancel.orderNo);
		}
	    protected override void	clear()
		{
        }

	}
}
