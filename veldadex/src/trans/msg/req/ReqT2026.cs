/*
 * Request to change department (2026). It carries a list of account numbers and a branch_id, with
 * oper_flag defaulting to 0.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 更改部门(2026)
	/// </summary>
	public class ReqT2026 : ReqBase
	{
		public int oper_flag = 0;
        public ArrayListMsg alm_acct_no_list = new ArrayListMsg();
		public string branch_id="";
		
		public ReqT2026()
		{
		}
	}
}
