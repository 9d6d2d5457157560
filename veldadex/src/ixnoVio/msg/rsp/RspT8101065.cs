/**************************************************
 * 文件名：RspT8101065.cs
 * 
 * 功能说明：无纸化获取商品数据库更新响应对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// Response for product data updates. The totals before and after discount are doubles,
    /// product_id and productNum are strings, htmProductList holds the reserved items, and paging
    /// starts at page 1 with zero counts. Nothing here derives sale_price from all_money and
    /// favorable, so each value is whatever the reply supplied.
    /// </summary>
    public class RspT8101065:RspBase
    {
        //预留总数
        public string product_id = "";
        //预留克重
        public string productNum = "";
        //预留总价
        public double product_quote = 0;
        //折扣
        public double favorable = 0;
        //实付总价
        public double sale_price = 0;
        //原总价
        public double all_money = 0;
        //克重总价
        public double sall_money = 0;
        //折扣价
        public double favorable_money = 0;
        //添加预留物品列表
        public HashtableMsg htmProductList = new HashtableMsg();

        //本次页码-服务器返回
        public int page_num = 1;
        //每页显示多少条数据
        public int page_count = 0;
        //本次查询总条数
        public int return_count = 0;
        //总页码
        public int all_page_num = 0;
        //总记录数
        public int all_count = 0;
    }

}
