using veldadex.comm;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 强平监控--强平设置
    /// </summary>
    public class RspT7003 : RspBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// Response to the liquidation setting; it holds only the operation mode.
        /// </summary>
        public RspT7003()
        {
        }
    }
}
