/*
 * Parses a risk notification broadcast and, when the main form exists, hands the parsed message to
 * its Show_Messsage with the "Risk" type.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 风险通知广播：弹出风险通知，查看时打开风险通知详情
    /// </summary>
    public class BcTransonRiskNotify : BcTransBase
    {
        protected override void proc()
        {
            BcMsgRiskNotify bcMsg = new BcMsgRiskNotify();
            bcMsg.Parse(sBcMsg);

            if (Global.GMainForm != null)
                Global.GMainForm.Show_Messsage("Risk", bcMsg);
        }

        protected override void clear()
        {
        }
    }
}
