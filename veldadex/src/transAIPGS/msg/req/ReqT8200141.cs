/*
 * Request for one customer's account-opening details, keyed by aip_prod_code and account_no, both
 * defaulting to empty strings.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
	/// <summary>
	/// 单个客户定投开户信息查询
	/// trade_code = 8200141
	/// </summary>
	public class ReqT8200141:ReqBase
	{
		public string aip_prod_code="";
		public string account_no="";
		
		public ReqT8200141():base(){}

	}
}
