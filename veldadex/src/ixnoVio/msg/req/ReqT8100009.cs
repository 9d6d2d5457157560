/*
 * Request message for product consignment mailing (8100009). It carries customer and account
 * fields, a product_list table, and exch_pwd with is_checkpwd, all defaulting to empty values.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
	/// <summary>
	/// 产品托运邮寄业务(8100009)
	/// </summary>
	public class ReqT8100009 : ReqBase
	{
		public string customer_type = "";
		public string yanyin_type = "";
		public string yanyin_num = "";
		public string account_no = "";
		public HashtableMsg product_list = new HashtableMsg();
        public string exch_pwd ="";
        public string is_checkpwd = "";
		/// <summary>
		/// 构造函数
		/// </summary>
		public ReqT8100009()
		{
		}
	}
}
