/*
 * Carries an ETF subscription request: account, exchange, security and register IDs, plus an
 * integer order quantity that starts at zero.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.prinoro.msg.req
{
    /// <summary>
    /// ETF申购 请求
    /// </summary>
    public class ReqT4580 : ReqBase
    {
        public string acct_no = "";
        public string exch_id = "";
        public string stk_id = "";
        public string reg_id = "";
        public int order_qty = 0;
    }
}
