/*
 * position_rate and order_acount are strings, so any number they hold is text that the caller
 * formats.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 按目标仓位比例计算委托手数 请求
    /// </summary>
    public class ReqT4078 : ReqBase
    {
        public string acct_no = "";
        public string exch_code = "";
        public string prod_code = "";
        public string position_rate = "";
        public string order_acount = "";
    }
}
