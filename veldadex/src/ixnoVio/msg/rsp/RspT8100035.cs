/*
 * Response to the postage and home-delivery query (8100035). It carries account and customer
 * details, one product's trade figures, a product_list table with totals, and cost fields. Strings
 * default to empty and numbers to zero.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
	/// <summary>
	/// 邮费和送货上门查询(8100035)返回消息
	/// </summary>
	public class RspT8100035:RspBase
	{
        public string seq_no = "";
        public string account_no = "";
        public string customer_name = "";
        public string tarde_type = "";
        public string product_id = "";
        public string product_name = "";
        public int trade_num = 0;
        public double trade_weight = 0;
        /// <summary>
        /// Cost, weight and the totals are doubles, while trade_num is an int.
        /// </summary>
        public double safekeep_cost=0;
        public HashtableMsg product_list = new HashtableMsg();
        public double all_num = 0;
        public double all_weight = 0;
        public string in_customer_name ="";
        public string in_account_no = "";
        public double transfer_cost =0;
        public string trade_date = "";
        public string branch_id="";
        public string assistant_id ="";

		public RspT8100035()
		{

		}
	}
}
