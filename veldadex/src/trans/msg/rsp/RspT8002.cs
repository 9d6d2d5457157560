/*
 * Response to warehouse inbound processing (8002), carrying only oper_flag.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 入库处理请求(8002)返回消息
	/// </summary>
	public class RspT8002 : RspBase
	{
		public int oper_flag = 0;
        
		public RspT8002()
		{
		}

	}
}
