/*
 * Handles a forward order cancel response broadcast. Only the response code RSP000000 deletes the
 * matching entrustment flow row by order number, and any other code leaves the rows unchanged.
 */
namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 接收远期挂单撤单广播应答(查询系统实时流水广播)
    /// </summary>
    public class BcTransonRecvRspForwardOrderCancel : BcTransBase
    {
        protected override void proc()
        {
            //广播
            veldadex.broadcast.bcmsg.BcMsgTForwardOrderCancel bcMsg = new veldadex.broadcast.bcmsg.BcMsgTForwardOrderCancel();

            bcMsg.Parse(sBcMsg);

            // 是成功撤单
            if (bcMsg.RspCode == "RSP000000")
            {
                Global.GMainForm.DeleteEntrFlowByOrderNo(bcMsg.orderNo);
            }
                
        }

        protected override void clear()
        {
        }
    }
}
