/*
 * Handles a forward order response broadcast. If an entrustment flow row with the message's local
 * order number already exists, it updates that row's order number, remaining amount, status, apply
 * time and response message. Otherwise it inserts a new flow row built from the message.
 */
namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 接收远期挂单应答(查询系统实时流水广播)
    /// </summary>
    public class BcTransonRecvRspForwardOrder : BcTransBase
    {
        protected override void proc()
        {
            //广播
            veldadex.broadcast.bcmsg.BcMsgTForwardOrder bcMsg = new veldadex.broadcast.bcmsg.BcMsgTForwardOrder();
            bcMsg.Parse(sBcMsg);

            // 存在
            bool bIsExist = veldadex.trans.EntrAndMatch.CheckEntrFlowExist(bcMsg.localOrderNo);
            if (bIsExist)
            {
                // 更新流水列表
                Global.GMainForm.UpdateEntrFlow(bcMsg.localOrderNo, bcMsg.orderNo, bcMsg.remainAmount, bcMsg.status, bcMsg.applyTime, bcMsg.RspMsg);
            }
            else
            {
                veldadex.trans.EntrAndMatch.InsertNewEntrFlow(bcMsg);
            }          
                
        }

        protected override void clear()
        {
        }
    }
}
