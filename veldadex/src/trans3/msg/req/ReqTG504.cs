using veldadex.trans.msg;

namespace veldadex.trans3.msg.req
{
	/// <summary>
	///[720504]客户下标签锁定/解锁 ReqTG504
	/// </summary>
	public class ReqTG504 : veldadex.trans.msg.req.ReqBase
	{

		/// <summary>
		/// oper_flag picks the action, and values 2 and 3 are queries rather than changes.
		/// </summary>
		public int oper_flag = 0;	    	//操作标志（0：锁/1：解锁/2：锁定查询/3：锁定明细查询）
		public string local_no = "";	    	//本地流水号 
		public string member_no = "";	    	//会员号
		public string member_id = "";	    	//会员编号
		public string acct_no = "";	    	//帐号	    
		public string cust_id = "";	    	//客户号	    
		public string op_member_no = "";	    	//操作员会员号
		public string op_member_id = "";	    	//操作员会员编号
		public string variety_id = "";	    	//品种代号	    
		public string stor_id = "";	    	//库别	    
		public string stdWeight = "";	    	//标准重量	    
		public string start_date = "";	    	//锁定起始日期	    
		public string end_date = "";	        //锁定结束日期

		/// <summary>
		/// stat numbers lock as 1, while oper_flag numbers lock as 0, so the two codes must not be
		/// mixed.
		/// </summary>
		public string stat = "";	        //状态1：锁 2：解锁 3：锁定

		//批量锁返回list

		public ArrayListMsg alm_lend_flow_detail = new ArrayListMsg();			//锁数据
	}
}
