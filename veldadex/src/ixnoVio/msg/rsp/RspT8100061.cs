namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// 黄金转帐入帐
    /// </summary>
    public class RspT8100061:veldadex.trans.msg.rsp.RspBase
    {
        /// <summary>
        /// 资金交易流水号
        /// </summary>
        public string seq_no = "";
        /// <summary>
        /// 交易账号
        /// </summary>
        public string account_no = "";
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string customer_name = "";
        /// <summary>
        /// 收取保管费
        /// </summary>
        public double safekeep_cost = 0d;
        /// <summary>
        /// 提货总件数
        /// </summary>
        public double all_num = 0d;
        /// <summary>
        /// 提货总克重
        /// </summary>
        public double all_weight = 0d;
        /// <summary>
        /// 转入账户姓名
        /// </summary>
        public string in_customer_name = "";
        /// <summary>
        /// 转入账号
        /// </summary>
        public string in_account_no = "";
        /// <summary>
        /// 转账费
        /// </summary>
        public double transfer_cost = 0d;
        /// <summary>
        /// 业务操作时间
        /// </summary>
        public string trade_date = "";
        /// <summary>
        /// 网点号
        /// </summary>
        public string branch_id = "";
        /// <summary>
        /// 客户经理
        /// </summary>
        public string assistant_id = "";
        /// <summary>
        /// 提货信息列表
        /// </summary>
        public veldadex.trans.msg.HashtableMsg htm_tranfergoldinfo = new veldadex.trans.msg.HashtableMsg();
    }
}
