/**************************************************
 * 文件名：RspT8100097.cs
 * 
 * 功能说明：无纸化交易查询及打印纸质交易记录凭单响应对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// Response for transaction-record slips. Trade type, product, quantity, weight and amount
    /// describe one record, and product_list holds the other rows.
    /// </summary>
    public class RspT8100097:RspBase
    {
        /// <summary>
        /// The trade type is a string, so the codes noted beside it are compared as text, not as
        /// numbers.
        /// </summary>
        public string tarde_type = "";                       // 交易类型  1793 提取  1787 托管
        public string product_id = "";                       // 金条编码
        public string product_name = "";                     // 产品名称
        public int trade_num = 0;                            // 数量
        public double trade_weight = 0;                      // 重量
        public double safekeep_cost = 0;                     // 交易金额
        public HashtableMsg product_list = new HashtableMsg();   // 商品列表
    }

}
