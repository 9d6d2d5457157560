namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// RspT4078 的摘要说明。
    /// </summary>
    public class RspT4078 : RspBase
    {
        /// <summary>
        /// 返回委托数量
        /// </summary>
        public string entrust_volume = "";

        /// <summary>
        /// The entrusted volume is returned as a string.
        /// </summary>
        public RspT4078()
        {

        }
    }
}
