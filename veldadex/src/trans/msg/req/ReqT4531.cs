using System.Runtime.CompilerServices;

namespace veldadex.trans.msg.req {
    /// <summary>
    /// Request for querying or setting an account's ETF binding; it adds only these public fields
    /// to ReqBase, and oper_flag chooses query or set.
    /// </summary>
    public class ReqT4531 : ReqBase {
        /// <summary>
        /// 操作标志位
        /// </summary>
        public int oper_flag;
        /// <summary>
        /// 营业部代码
        /// </summary>
        public string branch_id;
        /// <summary>
        /// 账号
        /// </summary>
        public string acct_no;
        /// <summary>
        /// 宝货币ETF代码
        /// </summary>
        public string etf_id;
        /// <summary>
        /// The account's stock number, sent together with acct_no.
        /// </summary>
        public string acct_stock_no;
        /// <summary>
        /// 开通宝货币绑定标志
        /// </summary>
        public string etf_bind_flag;
    }
}
