/*
 * Holds user login request fields on ReqBase; the strings default to empty, never null.
 */
using veldadex.trans.msg.req;
namespace veldadex.aipgold.msg.req
{
	public class ReqT8806 : ReqBase
	{
		public int oper_flag = 0;
		public string  user_type = "";
		/// <summary>
		/// The only string field here with a non-empty default.
		/// </summary>
		public string  user_id_type="1";
		public string  user_id = "";
		public string  user_pwd = "";
		public string  login_ip = "";
		public string  bank_no = "";
		public string  net_envionment = "";
		public string  net_agent = "";

		public ReqT8806()
		{

		}
	}
}
