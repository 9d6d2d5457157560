namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 兑换交易查询
    /// </summary>
    public class ReqT8100024:veldadex.trans.msg.req.ReqBase
    {
        /// <summary>
        /// 客户类型
        /// </summary>
        public string customer_type = "";
        /// <summary>
        /// 证件类型
        /// </summary>
        public string yanyin_type = "";
        /// <summary>
        /// 证件号码
        /// </summary>
        public string yanyin_num = "";
        /// <summary>
        /// 交易账号/卡号
        /// </summary>
        public string account_no = "";
        /// <summary>
        /// 业务类型
        /// </summary>
        public string service_type = "";
        /// <summary>
        /// 资金交易流水号
        /// </summary>
        public string seq_no = "";
        /// <summary>
        /// 操作时间-始日
        /// </summary>
        public string start_date = "";
        /// <summary>
        /// 操作时间-止日
        /// </summary>
        public string end_date = "";
        /// <summary>
        /// 交割日期
        /// </summary>
        public string exch_date = "";
        /// <summary>
        /// 客户经理
        /// </summary>
        public string assistant_id = "";
        /// <summary>
        /// 是否验证查询密码
        /// </summary>
        public string is_checkpwd = "";
        /// <summary>
        /// 请求页数
        /// </summary>
        public int page_num = 1;
        /// <summary>
        /// 请求总数
        /// </summary>
        public int page_count = 0;
    }
}
