/*
 * Parses a deferred order cancel response broadcast. When its RspCode is RSP000000, it removes
 * that order's entrust row from the main form.
 */
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
	/// <summary>
	/// BcTransonRecvRspDeferOrderCancel 的摘要说明。
	/// </summary>
	public class BcTransonRecvRspDeferOrderCancel : BcTransBase
	{
		protected override void proc()
		{
			BcMsgTDeferOrderCancel oBcMsgTDeferOrderCancel = new BcMsgTDeferOrderCancel();
            oBcMsgTDeferOrderCancel.Parse(sBcMsg);

            // Any other RspCode leaves the entrust row in place.
            if (oBcMsgTDeferOrderCancel.RspCode=="RSP000000") Global.GMainForm.DeleteEntrFlowByOrderNo(oBcMsgTDeferOrderCancel.orderNo);
		}
	    protected override void	clear()
		{
        }
	}
}
