namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// ETF申购 响应
    /// </summary>
    public class RspT4550 : RspBase
    {
        /// <summary>
        /// 本地流水号
        /// </summary>
        public string local_serial_no = "";
    }
}
