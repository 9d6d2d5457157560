namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// 远期委托撤单广播
    /// </summary>
    public class BcMsgTForwardOrderCancel : BcMsgBase
    {
        /// <summary>
        /// Identifies the cancelled order by order number, not by local order number.
        /// </summary>
        public string orderNo = "";  //撤单委托编号
    }
}
