/*
 * Handles a deferred-delivery order broadcast. proc parses sBcMsg into a
 * BcMsgTDeferDeliveryAppOrder and hands it to EntrAndMatch.InsertNewEntrFlow, but only when no
 * flow with that localOrderID exists yet.
 */
using veldadex.broadcast.bcmsg;
using System.Windows.Forms;
using veldadex.trans;
namespace veldadex.broadcast.bctrans
{
    /// <summary>
    ///请求委托
    /// </summary>
    public class BcTransReqDeferDeliveryAppOrder : BcTransBase
    {
        protected override void proc()
        {           
            BcMsgTDeferDeliveryAppOrder bcDeferOrder = new BcMsgTDeferDeliveryAppOrder();
            bcDeferOrder.Parse(this.sBcMsg);
            // The existence check means a repeat broadcast of the same localOrderID adds nothing.
            bool exist = EntrAndMatch.CheckEntrFlowExist(bcDeferOrder.localOrderID);
            if (!exist)
            {             
                EntrAndMatch.InsertNewEntrFlow(bcDeferOrder);
            }
        }
      

        /// <summary>
        /// There is nothing to reset, since proc keeps its state in locals.
        /// </summary>
        protected override void clear()
        {
          
        }

    } 
}
