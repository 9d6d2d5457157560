
namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// 返回(认购或购买申请【非交易日交易，清算成功】)
    /// </summary>
    public class RspT8200014 : veldadex.trans.msg.rsp.RspBase
    {
        public string seq_no = ""; // 流水号
        public string customer_full_name = ""; // 客户号对应的姓名
        /// <summary>
        /// The deduction day is a string and comes back as sent by the server.
        /// </summary>
        public string deductDay = "";//扣款日
    }
}
