namespace veldadex.trans.msg.req
{
    /// <summary>
    /// T4011 现货买入
    /// </summary>
    public class ReqT4011 : ReqP4001
    {
        /// <summary>
        /// The market and the buy side are preset, so the caller fills in only the order fields
        /// inherited from ReqP4001.
        /// </summary>
        public string b_market_id = "00";//交易市场编号
        public string offset_flag = "";//开平标志
        public string deli_flag = "";//交割标识
        public string bs = "b";//买卖方向
    }
}
