namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// 客户风险度变化广播
    /// </summary>
    public class BcMsgCustRiskDegree : BcMsgBase
    {
        /// <summary>
        /// Both degrees are text; convert them before comparing as numbers.
        /// </summary>
        public string risk_degree1 = "";  //风险度1
        public string risk_degree2 = "";  //风险度2
    }
}
