namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// ETF response holding the account, ETF code and local serial number.
    /// </summary>
    public class RspT4551 : RspBase
    {
        /// <summary>
        /// （唯一值）账号
        /// </summary>
        public string acct_no = "";
        /// <summary>
        /// ETF代码
        /// </summary>
        public string etf_id = "";
        /// <summary>
        /// 本地流水号
        /// </summary>
        public string local_serial_no = "";
    }
}
