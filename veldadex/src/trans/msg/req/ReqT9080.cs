using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 核对协议合法性请求(9080)
	/// </summary>
	public class ReqT9080 : ReqBase
	{
		/// <summary>
		/// Carries only oper_flag beyond the base request; it defaults to 0.
		/// </summary>
		public int oper_flag = 0;
        
		/// <summary>
		/// 构造函数
		/// </summary>
		public ReqT9080()
		{
		}
	}
}
