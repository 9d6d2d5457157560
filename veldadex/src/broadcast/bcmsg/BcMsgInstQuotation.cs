namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// 合约行情广播（现货、远期、延期共用）；行情表按列名读取同名字段
    /// </summary>
    public class BcMsgInstQuotation : BcMsgBase
    {
        /// <summary>
        /// Field names are matched to grid column names. Renaming any field, including the
        /// capitalized Posi, breaks its column.
        /// </summary>
        public string instID = "";     //合约代码
        public string name = "";       //合约名称
        /// <summary>
        /// Prices default to 0, so a price absent from the message reads as 0 rather than blank.
        /// </summary>
        public double lastSettle = 0;  //昨结算
        public double lastClose = 0;   //昨收盘
        public double open = 0;        //开盘价
        public double high = 0;        //最高价
        public double low = 0;         //最低价
        public double last = 0;        //最新价
        public double close = 0;       //收盘价
        public double settle = 0;      //结算价
        public double highLimit = 0;   //涨停板
        public double lowLimit = 0;    //跌停板
        public double upDown = 0;      //涨跌
        public double upDownRate = 0;  //涨跌幅
        /// <summary>
        /// Volume, position and lot counts are int, while weight and turnover are double.
        /// </summary>
        public int volume = 0;         //成交量
        public double weight = 0;      //成交重量
        public double turnOver = 0;    //成交金额
        public int Posi = 0;           //持仓量
        public double average = 0;     //均价
        /// <summary>
        /// There are ten depth levels. Level n is bidN, bidLotN, askN and askLotN, with level 1
        /// first.
        /// </summary>
        public double bid1 = 0;        //买价1
        public int bidLot1 = 0;        //买量1
        public double ask1 = 0;        //卖价1
        public int askLot1 = 0;        //卖量1
        public double bid2 = 0;        //买价2
        public int bidLot2 = 0;        //买量2
        public double ask2 = 0;        //卖价2
        public int askLot2 = 0;        //卖量2
        public double bid3 = 0;        //买价3
        public int bidLot3 = 0;        //买量3
        public double ask3 = 0;        //卖价3
        public int askLot3 = 0;        //卖量3
        public double bid4 = 0;        //买价4
        public int bidLot4 = 0;        //买量4
        public double ask4 = 0;        //卖价4
        public int askLot4 = 0;        //卖量4
        public double bid5 = 0;        //买价5
        public int bidLot5 = 0;        //买量5
        public double ask5 = 0;        //卖价5
        public int askLot5 = 0;        //卖量5
        public double bid6 = 0;        //买价6
        public int bidLot6 = 0;        //买量6
        public double ask6 = 0;        //卖价6
        public int askLot6 = 0;        //卖量6
        public double bid7 = 0;        //买价7
        public int bidLot7 = 0;        //买量7
        public double ask7 = 0;        //卖价7
        public int askLot7 = 0;        //卖量7
        public double bid8 = 0;        //买价8
        public int bidLot8 = 0;        //买量8
        public double ask8 = 0;        //卖价8
        public int askLot8 = 0;        //卖量8
        public double bid9 = 0;        //买价9
        public int bidLot9 = 0;        //买量9
        public double ask9 = 0;        //卖价9
        public int askLot9 = 0;        //卖量9
        public double bid10 = 0;       //买价10
        public int bidLot10 = 0;       //买量10
        public double ask10 = 0;       //卖价10
        public int askLot10 = 0;       //卖量10
        /// <summary>
        /// Date, time and sequence number stay as text, exactly as received.
        /// </summary>
        public string quoteDate = "";  //行情日期
        public string quoteTime = "";  //行情时间
        public string sequenceNo = ""; //行情序号
    }
}
