namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// 延期交收申报成交广播
    /// </summary>
    public class BcMsgTDeferDeliveryAppMatch : BcMsgBase
    {
        public string matchNo = "";     //成交编号
        /// <summary>
        /// Direction is a one-letter code; compare it with "b" and "s" as text.
        /// </summary>
        public string buyOrSell = "";   //买卖方向：b买 s卖
        public string clientID = "";    //客户代码
        public string instID = "";      //合约代码
        public string matchTime = "";   //成交时间
        public int volume = 0;          //成交数量
        public string orderNo = "";     //委托编号
        public string middleFlag = "";  //中立仓标志：0 非中立仓
        public string acctNo = "";      //交易账号
    }
}
