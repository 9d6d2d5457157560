using veldadex.comm;

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT9060 的摘要说明。
    /// </summary>
    public class ReqT9060 : ReqBase
    {
        /// <summary>
        /// 操作方式(参BCTableMsg.m_save_mode)
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 资金账户:可能由于子账户上送
        /// </summary>
        public string acct_no = "";

        /// <summary>
        /// 账户类型:可能由于子账户上送
        /// </summary>
        public string acct_type = "";

        /// <summary>
        /// 客户类型
        /// </summary>
        public string cust_type_id = "";

        /// <summary>
        /// 产品代码
        /// </summary>
        public string prod_code = "";

        /// <summary>
        /// 交易市场
        /// </summary>
        public string exch_code = "";

        /// <summary>
        /// Product-level request; the account fields may carry a sub-account.
        /// </summary>
        public ReqT9060()
            : base()
        {
        }
    }
}
