using veldadex.trans.msg;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 持仓盈亏预警广播：交给主界面的持仓预警（盈亏预警）处理
    /// </summary>
    public class BcTransonRiskProfitLossNotify : BcTransBase
    {
        protected override void proc()
        {
            BcMsgRiskAlarmNotify bcMsg = new BcMsgRiskAlarmNotify();
            bcMsg.Parse(sBcMsg);

            // As with onRiskAlarmNotify, only an alarm whose first row names the logged-in user is shown.
            if (bcMsg.alarm_result.Count > 0 && System.Convert.ToString(((ArrayListMsg)bcMsg.alarm_result[0])[1]) == Global.GReqHead.user_id)
            {
                ArrayListMsg alTemp = (ArrayListMsg)bcMsg.alarm_result[0];
                Global.GMainForm.SysBalAlarm(alTemp);
            }
        }

        protected override void clear()
        {
        }
    }
}
