using veldadex.trans.msg.rsp;

namespace veldadex.transAIPGS.msg.rsp
{
	/// <summary>
	/// RspT8200015 的摘要说明。
	/// </summary>
	public class RspT8200015:RspBase
	{
		/// <summary>
		/// Both fields start as empty strings, not null, before any reply is parsed.
		/// </summary>
		public string seq_no="";//委托单号
		//查询单笔信息
		public string customer_full_name="";//客户名称
		public RspT8200015()
		{
		}
	}
}
