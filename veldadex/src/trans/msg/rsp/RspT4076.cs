/*
 * Response to the daily spot-position amount query (4076). It declares no fields beyond RspBase.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 现货持仓按日金额查询请求(4076)返回消息
	/// </summary>
	public class RspT4076 : RspBase
	{
		public RspT4076()
		{
		}
	}
}
