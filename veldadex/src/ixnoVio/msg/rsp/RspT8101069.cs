/*
 * Product-query response carrying one product's details, a product_list table of results, and
 * paging counters. Most fields are strings that default to empty.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
	/// <summary>
	///产品查询(8100069)返回消息
	/// </summary>
	public class RspT8101069:RspBase
	{
        public string product_type = "";
        public string product_id = "";
        public string product_name = "";
        public string single_specification = "";
        public string product_price = "";
        /// <summary>
        /// Only product_weight and stock_num are numeric; product_price and productprice stay
        /// strings.
        /// </summary>
        public double product_weight = 0.0;
        public string sell_model = "";
        public string product_quality = "";
        public string product_unit = "";
        public string has_certificate = "";
        public string is_buyback = "";
        public string product_introduce = "";
        public string supplier_name = "";
        /// <summary>
        /// is_delivery is the one string with a non-empty default, so it reads as "0" until it is
        /// set.
        /// </summary>
        public string is_delivery = "0";
        public int stock_num = 0;
        public string sell_type = "";
        public string public_number = "";
        public string pkdate = "";
        public string picture = "";
        public string state = "";
        public string price_unit = "";
        public string risk_level = "";
        public string flag_new = "";
        public HashtableMsg product_list = new HashtableMsg();
        /// <summary>
        /// Paging starts at page 1, while page_count, return_count, all_page_num and all_count
        /// start at zero.
        /// </summary>
        public int page_num = 1;
        public int page_count =0;
        public int return_count = 0;
        public int all_page_num = 0;
        public int all_count = 0;
        //增加产品报价供客户端刷新使用
        public string productprice ="";
        

		public RspT8101069()
		{
		}
	}
}
