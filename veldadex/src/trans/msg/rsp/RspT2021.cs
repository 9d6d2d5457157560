using veldadex.comm;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// RspT2021 的摘要说明。
    /// </summary>
    public class RspT2021 : RspBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// Response holding only the operation mode.
        /// </summary>
        public RspT2021()
        {
        }
    }
}
