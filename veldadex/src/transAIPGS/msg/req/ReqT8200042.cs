/*
 * Request message for a client trade declaration; the caller fills the public fields before
 * sending, and any field left unset keeps its default of an empty string or zero.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
	/// <summary>
	/// 客户定投交易申报
	/// trade_code = 8200042
	/// </summary>
	public class ReqT8200042:ReqBase
	{
		public string customer_type = "";
		public string yanyin_type = "";
		public string yanyin_num = "";
		/// <summary>
		/// An int flag rather than a bool, defaulting to 0.
		/// </summary>
		public int is_ver_pwd = 0;
		public string account_no = "";
		public string exch_pwd = "";
		public string protocol_id = "";
		public string aip_prod_code = "";
		public string aip_mode = "";
		/// <summary>
		/// Amount and price figures are doubles that start at 0.
		/// </summary>
		public double aip_amount = 0;
		public double match_price = 0;
		public double match_bal = 0;
		public string broker_id = "";
	
		public ReqT8200042():base(){}

	}
}
