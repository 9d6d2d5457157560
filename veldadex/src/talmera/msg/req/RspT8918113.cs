/*
 * Reply fields for request 8918113; pwd_flag stays false unless the reply sets it.
 */
using veldadex.trans.msg.rsp;

namespace veldadex.talmera.msg.req
{
	/// <summary>
	/// 8918113 设置报名信息
	/// </summary>
	public class RspT8918113:RspBase
	{
		public string gold_exch_no = "";
		public string cert_type_id = "";
		public string cert_num = "";
		public string account_no = "";
		public bool pwd_flag = false;
	}
}
