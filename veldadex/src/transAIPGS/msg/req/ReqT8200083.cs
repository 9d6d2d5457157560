/*
 * Carries the string filters branch_id, aip_prod_code, account_no and trans_state, with paging
 * defaults of page_num 1 and page_count 100.
 */
using veldadex.comm;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
	/// <summary>
	/// ReqT8200083 查询客户定投委托
	/// </summary>
	public class ReqT8200083:ReqBase
	{
		public string branch_id = "";
		public string aip_prod_code = "";
		public string account_no = "";
		public string trans_state = "";
		public int page_num = 1;
		public int page_count = 100;
		
		public ReqT8200083()
		{
		}
	}
}
