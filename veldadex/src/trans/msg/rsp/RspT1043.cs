namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// RspT1043 的摘要说明。
    /// </summary>
    public class RspT1043 : RspBase
    {
        /// <summary>
        /// Adds no fields; only the base response data is used.
        /// </summary>
        public RspT1043()
        {
        }
    }
}
