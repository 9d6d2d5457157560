namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// 中立仓申报委托广播
    /// </summary>
    public class BcMsgTMiddleAppOrder : BcMsgBase
    {
        public string orderNo = "";       //委托编号
        public string clientID = "";      //客户代码
        public string instID = "";        //合约代码
        public string buyOrSell = "";     //买卖方向：b买 s卖
        public string applyTime = "";     //申报时间
        public int amount = 0;            //委托数量
        public string status = "";        //委托状态
        /// <summary>
        /// Handlers find existing entries by localOrderID, so it must be filled. Only orderNo and
        /// the state fields are updated.
        /// </summary>
        public string localOrderID = "";  //本地报单号
        public int remainAmount = 0;      //剩余数量
        public string acctNo = "";        //交易账号
    }
}
