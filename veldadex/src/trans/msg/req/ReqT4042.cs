/*
 * Extends ReqP4001 with market, offset, delivery and side fields, defaulting to 02, 0 and s.
 */
using veldadex.comm;

//现货委托交易
namespace veldadex.trans.msg.req
{
    public class ReqT4042 : ReqP4001
    {
        public string b_market_id = "02";//交易市场编号
        public string offset_flag = "0";//开平标志
        public string deli_flag = "";//交割标识
        public string bs = "s";//买卖方向
    }
}
