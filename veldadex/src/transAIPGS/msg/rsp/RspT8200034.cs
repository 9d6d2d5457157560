/*
 * Adds a single double, new_price_margin, to the base response, defaulting to 0.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// 积存金卖出 响应
    /// </summary>
    public class RspT8200034 : RspBase
    {
        public double new_price_margin = 0;
    }
}
