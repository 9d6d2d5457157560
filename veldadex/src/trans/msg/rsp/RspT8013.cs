/*
 * Response to warehouse outbound processing (8013), carrying only oper_flag.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{

	/// <summary>
	/// 出库处理请求(8013)返回消息
	/// </summary>
	public class RspT8013:RspBase
	{
		public int oper_flag= 0;
		
		public RspT8013()
		{
		}
	}
}
