/*
 * Request for one customer's trade status between two string dates, with a password-check flag and
 * paging fields.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
	/// <summary>
	/// 当个客户定投交易状态查询
	/// trade_code = 8200251
	/// </summary>
	public class ReqT8200251:ReqBase
	{
		public int is_ver_pwd = 0;
		public string account_no = "";
		public string exch_pwd = "";
		public string aip_prod_code = "";
		public string start_date = "";
		public string end_date = "";
		/// <summary>
		/// Both paging values start at 0 until the caller sets them.
		/// </summary>
		public int page_num = 0;
		public int page_count = 0;
	
		public ReqT8200251():base(){}

	}
}
