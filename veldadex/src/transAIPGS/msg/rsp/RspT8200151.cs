/*
 * Extends the base response with one double, add_bal, which stays 0 unless set.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// 积存金产品转换克重计算 响应
    /// </summary>
    public class RspT8200151 : RspBase
    {
        public double add_bal = 0;
    }
}
