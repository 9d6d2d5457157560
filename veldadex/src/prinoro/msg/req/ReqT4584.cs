/*
 * Request message built on ReqBase that carries a security code, account number and password, each
 * starting empty.
 */
using veldadex.trans.msg.req;

namespace veldadex.prinoro.msg.req
{
    public class ReqT4584 : ReqBase
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        public string stk_id = "";

        public string acct_no = "";

        /// <summary>
        /// 密码
        /// </summary>
        public string password = "";
    }
}
