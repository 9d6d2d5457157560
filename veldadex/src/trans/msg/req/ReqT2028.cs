using veldadex.comm;

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT2028 的摘要说明。
    /// </summary>
    public class ReqT2028 : ReqBase
    {
        #region 请求参数
        /// <summary>
        /// Operation mode, defaulting to 0.
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 批量资金账户(','分割)
        /// </summary>
        public ArrayListMsg alm_acct_no_list = new ArrayListMsg();

        /// <summary>
        /// 席位号
        /// </summary>
        public string broker_acct_no = "";
        #endregion

        /// <summary>
        /// Batch request; the accounts go in alm_acct_no_list together with one seat number.
        /// </summary>
        public ReqT2028()
            : base()
        {
        }
    }
}
