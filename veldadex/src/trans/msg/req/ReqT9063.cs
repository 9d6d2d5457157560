/*
 * Request fields for T9063: oper_flag, account fields and trans_channel.
 */
namespace veldadex.trans.msg.req 
{
	public class ReqT9063 : ReqBase 
	{
		public int		oper_flag = 0;
		public string	acct_no = "";
		public string	acct_type = "";
		public string   cust_type_id = "";
		public string	trans_channel = "";
	}
}
