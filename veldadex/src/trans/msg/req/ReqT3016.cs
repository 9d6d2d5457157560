/*
 * Request for the real-time profit and loss query (3016). It carries branch, customer type,
 * customer and account fields, and acct_type defaults to "2".
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 时实盈亏查询(3016)
	/// </summary>
	public class ReqT3016:ReqBase
	{
		public int oper_flag = 0;
		public string acct_type ="2";
		public string branch_id="";
		public string cust_type_id="";
		public string cust_id="";
		public string acct_no="";
		public ArrayListMsg alm_inte_acct_no = new ArrayListMsg();
		
		
		public ReqT3016()
		{
		}
	}
}
