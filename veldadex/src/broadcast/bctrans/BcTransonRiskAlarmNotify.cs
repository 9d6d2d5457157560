using System;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
	/// <summary>
	/// BcTransonRiskAlarmNotify 的摘要说明。
	/// </summary>
	public class BcTransonRiskAlarmNotify : BcTransBase
	{
		protected override void proc()
		{
			BcMsgRiskAlarmNotify oBcMsgRiskAlarmNotify = new BcMsgRiskAlarmNotify();
			oBcMsgRiskAlarmNotify.Parse(sBcMsg);

			// Only an alarm whose first row names the logged-in user (column 1) is shown.
			if (oBcMsgRiskAlarmNotify.alarm_result.Count>0 && Convert.ToString(((ArrayListMsg)oBcMsgRiskAlarmNotify.alarm_result[0])[1]) == Global.GReqHead.user_id) {
				ArrayListMsg alTemp = (ArrayListMsg)oBcMsgRiskAlarmNotify.alarm_result[0];
				// The first column of the first row picks the alarm kind; any value other than "0"
				// or "1" is ignored.
				if ( Convert.ToString( alTemp[0] ) == "0")
				{//行情报警
					Global.GMainForm.SysQuoAlarm(alTemp);
				}
				else if ( Convert.ToString( alTemp[0] ) == "1")
				{//账户风险度报警
					Global.GMainForm.SysBalAlarm(alTemp);
				}
			} 
		}
		protected override void	clear() 
		{
		}
	}
}
