/*
 * Response to a delivery-bill application (7001), carrying only oper_flag.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 提单申请(7001)返回消息
	/// </summary>
	public class RspT7001 : RspBase
	{
		public int oper_flag = 0;
        
		public RspT7001()
		{
		}
	}
}
