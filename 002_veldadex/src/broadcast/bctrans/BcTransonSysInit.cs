using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 系统初始化广播：清空委托、成交简报并提示确认日结单
    /// </summary>
    public class BcTransonSysInit : BcTransBase
    {
        protected override void proc()
        {
            BcMsgSysInit bcMsg = new BcMsgSysInit();
            bcMsg.Parse(sBcMsg);

            if (Global.GMainForm != null)
                Global.GMainForm.System_Init();
        }

        protected override void clear()
        {
        }
    }
}
