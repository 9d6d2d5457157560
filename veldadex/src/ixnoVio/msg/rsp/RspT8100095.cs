/*
 * Pick-up product detail response. The same class types both the reply and each product_list row.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// 预约提金产品明细查询 响应（product_list 的每一行按本类字段取出）
    /// </summary>
    public class RspT8100095 : RspBase
    {
        public string product_id = "";
        public string product_name = "";
        /// <summary>
        /// trade_num is an int, and trade_weight and the three cost fields are doubles, so all of
        /// them start at zero.
        /// </summary>
        public int trade_num = 0;
        public double trade_weight = 0;
        public double order_breach_cost = 0;
        public double remote_cost = 0;
        public double safekeep_cost = 0;
        public HashtableMsg product_list = new HashtableMsg();
    }
}
