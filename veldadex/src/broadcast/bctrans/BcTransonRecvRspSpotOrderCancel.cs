/*
 * Parses a spot order cancel response broadcast and removes the order's entrust row from the main
 * form when RspCode is RSP000000.
 */
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
	/// <summary>
	/// BcTransonRecvRspSpotOrderCancel 的摘要说明。
	/// </summary>
	public class BcTransonRecvRspSpotOrderCancel : BcTransBase
	{
		protected override void proc()
		{
			BcMsgTSpotOrderCancel oBcMsgTSpotOrderCancel = new BcMsgTSpotOrderCancel();
            oBcMsgTSpotOrderCancel.Parse(sBcMsg);

            // Other codes leave the row untouched.
            if (oBcMsgTSpotOrderCancel.RspCode=="RSP000000") Global.GMainForm.DeleteEntrFlowByOrderNo(oBcMsgTSpotOrderCancel.orderNo);

		}
		protected override void	clear()
		{
        }
	}
}
