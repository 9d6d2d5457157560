/*
 * Three broadcast message types derived from BcMsgBase, each a set of public fields that start out
 * empty, zero or, for oper_flag, one. The constructors take no arguments and do nothing beyond the
 * field initialisers, so a field keeps its default until something assigns it.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// 远期竞买成交查询
    /// </summary>
    public class BcMsgTForwardMatch : BcMsgBase
    {
        public string matchNo = "";
        public string buyOrSell = "";
        public string clientID = "";
        public string clientType = "";
        public string instID = "";
        public string memberID = "";
        public string matchDate = "";
        public string matchTime = "";
        /// <summary>
        /// price and volume are the only numeric fields here; every other field of this message,
        /// marginRate included, is kept as a string.
        /// </summary>
        public double price = 0;
        public int volume = 0;
        public string marginRate = "";
        public string rateType = "";
        public string orderNo = "";
        public string localOrderNo = "";
        public string acctNo = "";

        public BcMsgTForwardMatch()
        {
        }
    }

    /// <summary>
    /// 延期交收委托撤消广播消息
    /// </summary>
    public class BcMsgTDeferDeliveryAppOrderCancel : BcMsgBase
    {
        public string orderNo = "";//撤单委托单号
        public string instID = "";//品种
        public string clientID = "";//交易编码
        public string memberID = "";//会员编码
        public string traderID = "";//交易员ID

        public BcMsgTDeferDeliveryAppOrderCancel()
        {
        }
    }

    /// <summary>
    /// 风控预警广播
    /// </summary>
    public class BcMsgRiskAlarmNotify : BcMsgBase
    {
        /// <summary>
        /// Starts at 1, whereas oper_flag in the request classes defaults to 0.
        /// </summary>
        public int oper_flag = 1;
        public ArrayListMsg alarm_result = new ArrayListMsg();

        public BcMsgRiskAlarmNotify()
        {
        }
    }
}
