/*
 * Request fields for T9030: oper_flag plus four para_ string fields.
 */
namespace veldadex.trans.msg.req 
{
	public class ReqT9030 : ReqBase 
	{
		public int		oper_flag = 0;		
		public string	para_id = "";
		public string	para_type = "";
		public string	para_desc = "";
		public string	para_value = "";
	}
}
