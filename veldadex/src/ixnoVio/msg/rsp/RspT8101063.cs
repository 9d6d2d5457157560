/*
 * Holds the cart query reply: product_list carries the returned rows, and the string fields, each
 * starting empty, name the columns that every row is read through.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// 购物车查询 响应（product_list 的每一行按本类字段取出）
    /// </summary>
    public class RspT8101063 : RspBase
    {
        public HashtableMsg product_list = new HashtableMsg();
        public string product_id = "";
        public string product_name = "";
        public string product_price = "";
        public string product_num = "";
        public string product_sell_type = "";
        public string product_pic = "";
        public string isdelivery = "";
    }
}
