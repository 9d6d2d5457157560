/*
 * Handles a spot-order response broadcast. proc parses the raw sBcMsg into a BcMsgTSpotOrder, then
 * looks up the entrustment flow by localOrderNo. If the flow exists, the main form updates it;
 * otherwise EntrAndMatch inserts a new one.
 */
using veldadex.trans;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
	/// <summary>
	/// BcTransonRecvRspSpotOrder 的摘要说明。
	/// </summary>
	public class BcTransonRecvRspSpotOrder:BcTransBase
    {
        protected override void proc()
        {
            BcMsgTSpotOrder oBcMsgTSpotOrder=new veldadex.broadcast.bcmsg.BcMsgTSpotOrder() ;
            // Parse has to run first, because the existence check and the update below both read
            // fields of the parsed message.
            oBcMsgTSpotOrder.Parse(sBcMsg);
            //转换系统中对报盘流水
            //1、如果存在则修改
            bool bexist=EntrAndMatch.CheckEntrFlowExist(oBcMsgTSpotOrder.localOrderNo);
            if(bexist)
            {
                Global.GMainForm.UpdateEntrFlow(oBcMsgTSpotOrder.localOrderNo,
                oBcMsgTSpotOrder.orderNo,
                oBcMsgTSpotOrder.remainAmount,
                oBcMsgTSpotOrder.status,
                oBcMsgTSpotOrder.applyTime,
                oBcMsgTSpotOrder.RspMsg);
            }
            else
            {
                //2、如果不存在则新增
                EntrAndMatch.InsertNewEntrFlow(oBcMsgTSpotOrder);

            }
        }
        /// <summary>
        /// There is nothing to reset, since proc keeps no state of its own.
        /// </summary>
        protected override void clear()
        {
            
        }
	}
}
