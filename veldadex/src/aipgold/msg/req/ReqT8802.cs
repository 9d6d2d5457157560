namespace veldadex.aipgold.msg.req
{
	/// <summary>
	/// ReqT8802 的摘要说明。
	/// </summary>
	public class ReqT8802 : veldadex.trans.msg.req.ReqBase
	{
		//变量
		public int    oper_flag=0;
		/// <summary>
		/// Empty defaults mean an unset user type or id is sent as empty text.
		/// </summary>
		public string user_type="";
		public string user_id="";		
	}
}
