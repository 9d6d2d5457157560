/*
 * Response to delivery-bill processing (7012), carrying only oper_flag.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 提单处理应答(7012)返回消息
	/// </summary>
	public class RspT7012 : RspBase
	{
		public int oper_flag = 0;
        
		public RspT7012()
		{
		}
	}
}
