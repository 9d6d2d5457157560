using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// 客户贵金属提取成本费估算
    /// </summary>
    public class RspT8100037 : RspBase
    {
        /// <summary>
        /// 寄存保管费
        /// </summary>
        public double safekeep_cost = 0;

        /// <summary>
        /// 运送费
        /// </summary>
        public double transfer_cost = 0;
    }
}
