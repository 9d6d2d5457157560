/*
 * Request for the vault query (3027). It carries oper_flag, bank_no and the bk_ account and branch
 * fields, all empty or zero by default.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 保管室查询(3027)
	/// </summary>
	public class ReqT3027 : ReqBase
	{
		public int oper_flag = 0;
		public string bank_no = "";
        public string bk_mer_code = "";
        public string bk_account = "";
        public string bk_account_name = "";
        public string bk_branch_name = "";
        public string bk_branch_no = "";
		
		
		public ReqT3027()
		{
		}
	}
}
