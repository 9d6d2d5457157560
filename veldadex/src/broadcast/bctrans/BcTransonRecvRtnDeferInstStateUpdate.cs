using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 延期合约交易状态更新：保存最新状态并刷新交易状态显示
    /// </summary>
    public class BcTransonRecvRtnDeferInstStateUpdate : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTInstState bcMsg = new BcMsgTInstState();
            bcMsg.Parse(sBcMsg);

            Global.GHtInstStatus.Remove(bcMsg.instID);
            Global.GHtInstStatus.Add(bcMsg.instID, bcMsg);

            // Either view may not exist yet at startup; the state is still kept in GHtInstStatus.
            if (Global.GProdStat != null)
                Global.GProdStat.UpdateProdCodeStat("02", bcMsg);

            if (Global.GTransManager != null)
                Global.GTransManager.UpdateProdCodeStat("02", bcMsg);
        }

        protected override void clear()
        {
        }
    }
}
