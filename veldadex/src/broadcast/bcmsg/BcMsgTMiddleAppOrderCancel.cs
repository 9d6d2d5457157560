/*
 * Broadcast message for an order cancellation, holding order number, instrument, client, member
 * and trader codes as strings.
 */
namespace veldadex.broadcast.bcmsg
{
    public class BcMsgTMiddleAppOrderCancel : BcMsgBase
    {
        public string orderNo = "";		//委托单号
        public string instID = "";		//品种
        public string clientID = "";	//客户号
        public string memberID = "";	//公司会员代码
        public string traderID = "";	//交易员（公司内部人）
    }
}
