using System;
using veldadex.trans.msg.req;

namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 系统管理-密码管理（修改用户密码）
	/// </summary>
	public class ReqT1030 : ReqBase
	{
		/// <summary>
		/// 操作标识 
		/// </summary>
		public int oper_flag = 0;
		/// <summary>
		/// 资金帐户  
		/// </summary>
		public  String  acct_no="";
	}
}
