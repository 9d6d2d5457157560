/*
 * Extends the base response with three doubles, each 0 until filled: a balance and two product
 * prices.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// 积存金兑换差额计算 响应
    /// </summary>
    public class RspT8200261 : RspBase
    {
        public double add_bal = 0;
        public double aip_prod_price = 0;
        public double takeup_prod_price = 0;
    }
}
