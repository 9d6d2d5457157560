/*
 * Response to changing a customer grade (9057). It holds account, account type, grade_id and
 * check_flag, plus an htm_result table.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 修改客户等级(9057)返回信息
	/// </summary>
	public class RspT9057 :	RspBase
	{
		public int oper_flag = 0;
		public string acct_no = "";
		public string acct_type = "";
		public string grade_id = "";
		public string check_flag = "";
        public HashtableMsg htm_result = new HashtableMsg();
        public RspT9057()
		{
		}
	}
}
