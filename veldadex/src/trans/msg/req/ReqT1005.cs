using veldadex.comm;

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT1005 的摘要说明。
    /// </summary>
    public class ReqT1005 : ReqBase
    {
        #region 请求参数
        /// <summary>
        /// 操作方式(参BCTableMsg.m_save_mode)
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 产品代码
        /// </summary>
        public string prod_code = "";

        /// <summary>
        /// 交易序号
        /// </summary>
        public string seq_no = "";

        /// <summary>
        /// 品种代码
        /// </summary>
        public string variety_id = "";

        /// <summary>
        /// 实收资金额
        /// </summary>
        public double diff_amt = 0;
        #endregion

        /// <summary>
        /// The received amount is a double, so fractional values are subject to binary rounding.
        /// </summary>
        public ReqT1005()
            : base()
        {
        }
    }
}
