namespace veldadex.trans.msg.req
{
    /// <summary>
    /// T4022 远期卖出
    /// </summary>
    public class ReqT4022 : ReqP4001
    {
        /// <summary>
        /// The preset market is "01" and offset_flag is "0". Only bs, set to "s", differs from a
        /// forward buy.
        /// </summary>
        public string b_market_id = "01";//交易市场编号
        public string offset_flag = "0";//开平标志
        public string deli_flag = "";//交割标识
        public string bs = "s";//买卖方向
    }
}
