namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 银行盘前查询
    /// </summary>
    public class ReqT3037:ReqBase
    {
        /// <summary>
        /// exch_date selects the trading day.
        /// </summary>
        public int oper_flag = 0;                   //操作成功标志
        public string exch_date = "";               //交易日期
    }
}
