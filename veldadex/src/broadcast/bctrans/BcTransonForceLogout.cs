/*
 * Parses a forced-logout push and hands its hint message to the main form's ForceQuitSystem.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 强制退出广播：显示提示信息后退出系统，不再发送注销请求
    /// </summary>
    public class BcTransonForceLogout : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTForceLogout bcMsg = new BcMsgTForceLogout();
            bcMsg.Parse(sBcMsg);

            // If the main form does not exist yet, the push is parsed and then dropped.
            if (Global.GMainForm != null)
                Global.GMainForm.ForceQuitSystem(bcMsg.hint_msg);
        }

        protected override void clear()
        {
        }
    }
}
