/*
 * Request fields for T9052: oper_flag, account fields and check_flag.
 */
namespace veldadex.trans.msg.req 
{
	public class ReqT9052 : ReqBase 
	{
		public int		oper_flag = 0;
		public string	acct_no = "";
		public string	acct_type = "";
		public string   cust_type_id = "";
		public string	check_flag = "";
	}
}
