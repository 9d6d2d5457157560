/*
 * Handles an instrument quotation broadcast. It reuses the cached quotation object for the
 * instrument if there is one, parses the new message into it, and stores it back. It then
 * refreshes the market window and, for account type "1", runs the quotation alarm.
 */
using veldadex.comm;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 接收行情信息广播(Tib广播)
    /// </summary>
    public class BcTransonRecvForwardQuotation : BcTransBase
    {
        protected override void proc()
        {
            //广播
            string sInstID = CommUtil.GetMsgFieldValue(sBcMsg, "instID");

            // The instID field is read from the raw message first so the cached object can be
            // found; a missing entry gives null, and a new object is built.
            veldadex.broadcast.bcmsg.BcMsgInstQuotation bcMsg = Global.GHtInstQuotation[sInstID] as veldadex.broadcast.bcmsg.BcMsgInstQuotation;
            if (bcMsg == null)
            {
                bcMsg = new veldadex.broadcast.bcmsg.BcMsgInstQuotation();
            }

            bcMsg.Parse(sBcMsg);

            Global.GHtInstQuotation.Remove(bcMsg.instID);
            Global.GHtInstQuotation.Add(bcMsg.instID, bcMsg);

            // 刷新品种行情窗口
            if (Global.GTransManager != null)
            {
                Global.GTransManager.UpdateMarketInfo(bcMsg);
            }

            //行情异动警告
            if (Global.AccountType == "1")
            {
                // This call requires GMainForm to be set whenever AccountType is "1".
                Global.GMainForm.QuoAlarm(bcMsg);
            }  
        }

        protected override void clear()
        {
        }
    }
}
