/*
 * Applies a deferred-order return broadcast to the local order flow. The raw message is parsed
 * into a BcMsgTDeferOrder and matched by local order number. A known order is updated with the
 * returned order number, remaining amount, status, time and message. An unknown order is inserted
 * as new.
 */
using System;




using System.Windows.Forms;

using veldadex.trans;

using veldadex.trans.msg;



using veldadex.broadcast.bcmsg;






using veldadex.dbcache;




namespace veldadex.broadcast.bctrans
{
    public class BcTransonRecvRtnDeferOrder : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTDeferOrder bcMsgTCustCapi = new BcMsgTDeferOrder();
            bcMsgTCustCapi.Parse(sBcMsg);


            //数据库中已有该委托就更新,没有就插入本地委托流水
            bool flag = EntrAndMatch.CheckEntrFlowExist(bcMsgTCustCapi.localOrderNo);
            if (flag)
            {
                // Only order type "3" uses the overload that also takes the price, converted to a
                // string; every other type uses the overload without a price.
                if (bcMsgTCustCapi.orderType == "3")
                {
                    Global.GMainForm.UpdateEntrFlow(bcMsgTCustCapi.localOrderNo, bcMsgTCustCapi.orderNo, bcMsgTCustCapi.remainAmount, Convert.ToString(bcMsgTCustCapi.price), bcMsgTCustCapi.status, bcMsgTCustCapi.applyTime, bcMsgTCustCapi.RspMsg);
                }
                else
                {
                    Global.GMainForm.UpdateEntrFlow(bcMsgTCustCapi.localOrderNo, bcMsgTCustCapi.orderNo, bcMsgTCustCapi.remainAmount, bcMsgTCustCapi.status, bcMsgTCustCapi.applyTime, bcMsgTCustCapi.RspMsg);
                }
            }
            else
            {
                EntrAndMatch.InsertNewEntrFlow(bcMsgTCustCapi);
            }
        }

        protected override void clear()
        {


        }
    }
}
