namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// RspT9015 的摘要说明。
    /// </summary>
    public class RspT9015 : RspBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// Response carrying only the operation mode.
        /// </summary>
        public RspT9015()
        {
        }
    }
}
