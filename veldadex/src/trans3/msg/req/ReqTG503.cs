using veldadex.trans.msg;

namespace veldadex.trans3.msg.req
{
	/// <summary>
	///[720503]质物质押申请 ReqTG503
	/// </summary>
	public class ReqTG503 : veldadex.trans.msg.req.ReqBase
	{

		/// <summary>
		/// Unset string fields below stay empty rather than null.
		/// </summary>
		public int oper_flag = 0;		//操作标志（0：质押申请
		public string local_no = "";		//本地流水号 
		public string member_no = "";		//会员号		
		public string member_id = "";		//会员编号		
		public string acct_no = "";		//帐号		
		public string cust_id = "";		//客户号		
		public string orig_app = "";		//来源系统		
		public string op_member_no = "";		//操作员会员号		
		public string op_member_id = "";		//操作员会员编号		
		public string op_cust_id = "";		//操作员客户号		
		public string sheet_no = "";		//质押单号		
		public string std_weight = "";		//标准重量（质押申请	），状态变更原因		
		public string status_chage_reason = "";		//状态变更原因		
		public string remark = "";		//备注		
		/// <summary>
		/// apply_state and check_stat both use codes 1 and 2, but with different meanings.
		/// </summary>
		public string apply_state = "";		//申请状态（ 1：已申请 2：取消申请）		
		public string o_term_type = "";		//开户终端类型（NOR：柜台		
		public string o_teller_id = "";		//开户柜员编号		
		public string o_date = "";		//开户日期（yyyymmdd）		
		public string check_stat = "";		//复核状态（1：已复核 2：未复核）		
		public string c_term_type = "";		//复核终端类型（NOR：柜台		
		public string c_teller_id = "";		//复核柜员编号		
		public string c_date = "";		//复核日期（yyyymmdd）		
		/// <summary>
		/// start_date and end_date are only used as the range for a query, in yyyymmdd form.
		/// </summary>
		public string start_date = "";		//查询开始日期（yyyymmdd）		

		public string end_date = "";		//查询结束日期（yyyymmdd）		
	}
}
