namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// 延期交收行情广播
    /// </summary>
    public class BcMsgTDeferDeliveryQuotation : BcMsgBase
    {
        public string instID = "";   //合约代码
        /// <summary>
        /// Applied lots are split into ordinary and neutral-position bid and ask; each is 0 when
        /// absent.
        /// </summary>
        public int bidLot = 0;       //交收申报买量
        public int askLot = 0;       //交收申报卖量
        public int midBidLot = 0;    //中立仓申报买量
        public int midAskLot = 0;    //中立仓申报卖量
    }
}
