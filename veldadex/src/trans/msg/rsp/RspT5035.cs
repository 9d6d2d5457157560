namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// RspT5035 的摘要说明。
    /// </summary>
    public class RspT5035 : RspBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 本地质押编号
        /// </summary>
        public string local_impawn_no = "";

        /// <summary>
        /// 质押编号
        /// </summary>
        public string impawn_no = "";

        /// <summary>
        /// 账号
        /// </summary>
        public string acct_no = "";

        /// <summary>
        /// 品种代码
        /// </summary>
        public string variety_id = "";

        /// <summary>
        /// 质押金额
        /// </summary>
        public long impawn_std_amt = 0;

        /// <summary>
        /// 库房
        /// </summary>
        public string stor_id = "";

        /// <summary>
        /// 质押详情
        /// </summary>
        public HashtableMsg htm_impawn_flow_detail = new HashtableMsg();

        /// <summary>
        /// Pledge response; impawn_std_amt is a whole-number long, unlike the string amounts in
        /// other messages.
        /// </summary>
        public RspT5035()
        {
        }
    }
}
