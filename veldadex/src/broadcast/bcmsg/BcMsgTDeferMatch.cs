namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// 延期成交广播
    /// </summary>
    public class BcMsgTDeferMatch : BcMsgBase
    {
        public string matchNo = "";     //成交编号
        /// <summary>
        /// Direction and offset are single-character text codes; only open ("0") is named for
        /// offset.
        /// </summary>
        public string buyOrSell = "";   //买卖方向：b买 s卖
        public string clientID = "";    //客户代码
        public string instID = "";      //合约代码
        public string matchTime = "";   //成交时间
        public double price = 0;        //成交价格
        public int volume = 0;          //成交数量
        public string orderNo = "";     //委托编号
        public string offsetFlag = "";  //开平标志：0 开仓
        public string acctNo = "";      //交易账号
    }
}
