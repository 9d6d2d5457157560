/*
 * Holds the reply to a client information query as public fields that default to zero or empty
 * strings.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.talmera.msg.rsp
{
	/// <summary>
	///  客户信息查询
	///  tradecode=1008
	/// </summary>
	public class RspT1008:RspBase
	{
		public int oper_flag=0;
		public string branch_id="";
		public string acct_no="";
		public string main_acct_no="";
		/// <summary>
		/// Starts as an empty HashtableMsg rather than null.
		/// </summary>
		public HashtableMsg htm_result=new HashtableMsg();
		public RspT1008():base(){}

	}
}
