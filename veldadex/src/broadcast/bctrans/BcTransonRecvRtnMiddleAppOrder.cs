/*
 * Handles the broadcast for an active-match quote order. proc parses sBcMsg into a
 * BcMsgTMiddleAppOrder and then follows the same update-or-insert path as the spot-order response
 * handler.
 */
using veldadex.trans;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
	/// <summary>
	/// 处理下发主动撮合报价广播
	/// </summary>
	public class BcTransonRecvRtnMiddleAppOrder:BcTransBase
    {
        protected override void proc()
        {
            BcMsgTMiddleAppOrder oBcMsgTMiddleAppOrder=new veldadex.broadcast.bcmsg.BcMsgTMiddleAppOrder() ;
            oBcMsgTMiddleAppOrder.Parse(sBcMsg);

            //转换系统中对报盘流水
            //1、如果存在则修改
            bool bexist=EntrAndMatch.CheckEntrFlowExist(oBcMsgTMiddleAppOrder.localOrderID);
            // The lookup key here is localOrderID. When the flow is found, the main form updates
            // it with the order number, remaining amount, status, apply time and response text.
            if(bexist)
            {
                Global.GMainForm.UpdateEntrFlow(oBcMsgTMiddleAppOrder.localOrderID,
                oBcMsgTMiddleAppOrder.orderNo,
                oBcMsgTMiddleAppOrder.remainAmount,
                oBcMsgTMiddleAppOrder.status,
                oBcMsgTMiddleAppOrder.applyTime,
                oBcMsgTMiddleAppOrder.RspMsg);
            }
            else
            {
                //2、如果不存在则新增
                EntrAndMatch.InsertNewEntrFlow(oBcMsgTMiddleAppOrder);
            }
        }
        protected override void clear()
        {
            
        }
	}
}
