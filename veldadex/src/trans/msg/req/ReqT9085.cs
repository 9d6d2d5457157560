/*
 * Request for T9085 carrying acct_no and the alm_acct_fare_info list package.
 */
namespace veldadex.trans.msg.req 
{
	public class ReqT9085 : ReqBase 
	{
		public int		oper_flag = 0;
		public string	acct_no = "";
		public ArrayListMsg alm_acct_fare_info = new ArrayListMsg();//包ArrayListMsg
	}
}
