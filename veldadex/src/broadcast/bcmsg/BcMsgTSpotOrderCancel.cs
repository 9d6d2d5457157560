namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// 现货委托撤单广播
    /// </summary>
    public class BcMsgTSpotOrderCancel : BcMsgBase
    {
        /// <summary>
        /// Identifies the cancelled order by order number, not by local order number.
        /// </summary>
        public string orderNo = "";  //撤单委托编号
    }
}
