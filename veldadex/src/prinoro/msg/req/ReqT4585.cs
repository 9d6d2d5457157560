/*
 * Request message built on ReqBase with a market code, security code and account number, each
 * starting empty.
 */
using veldadex.trans.msg.req;

namespace veldadex.prinoro.msg.req
{
    public class ReqT4585 : ReqBase
    {
        /// <summary>
        /// 交易市场代码
        /// </summary>
        public string exch_id = "";

        /// <summary>
        /// 证券代码
        /// </summary>
        public string stk_id = "";

        public string acct_no = "";
    }
}
