namespace veldadex.trans.msg.req
{
    /// <summary>
    /// T4045 延期交收多单
    /// </summary>
    public class ReqT4045 : ReqP4001
    {
        /// <summary>
        /// Delivery is marked by deli_flag "1" rather than offset_flag. Taking delivery on a long
        /// is a buy.
        /// </summary>
        public string b_market_id = "02";//交易市场编号
        public string offset_flag = "";//开平标志
        public string deli_flag = "1";//交割标识
        public string bs = "b";//买卖方向
    }
}
