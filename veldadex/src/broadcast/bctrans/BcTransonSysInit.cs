/*
 * Handles the system initialization broadcast by parsing the new and old exchange dates and
 * storing each non-empty one in Global.GExchDate and Global.LAST_EXCH_DATE. If the main form
 * exists, it then calls the form's System_Init.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 系统初始化广播：换交易日，清空委托、成交简报并提示确认日结单
    /// </summary>
    public class BcTransonSysInit : BcTransBase
    {
        protected override void proc()
        {
            BcMsgSysInit bcMsg = new BcMsgSysInit();
            bcMsg.Parse(sBcMsg);

            // 切换到下一交易日时广播带新旧交易日，状态栏的代理金交易日由此更新
            if (bcMsg.new_exch_date.Length > 0) Global.GExchDate = bcMsg.new_exch_date;
            if (bcMsg.old_exch_date.Length > 0) Global.LAST_EXCH_DATE = bcMsg.old_exch_date;

            if (Global.GMainForm != null)
                Global.GMainForm.System_Init();
        }

        protected override void clear()
        {
        }
    }
}
