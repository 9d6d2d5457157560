/*
 * Request 8200171 fields: text codes for trade type, mode, product, branch and account, plus
 * aip_amount and price as doubles that default to 0.
 */
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
	/// <summary>
	/// ReqT8200171 的摘要说明。
	/// </summary>
	public class ReqT8200171:ReqBase
	{
		public string aip_trade_type = "";
		public string aip_mode = "";
		public double aip_amount = 0;
		public string aip_prod_code = "";
		public string branch_id = "";
		public string account_no = "";
		public double price = 0;
		
		public ReqT8200171()
		{
		}
	}
}
