/*
 * Response to the outbound stock detail query (8024), with its rows held in alm_result.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 出库库存明细(8024)返回消息
	/// </summary>
	public class RspT8024 : RspBase
	{
		public int oper_flag = 0;
		public ArrayListMsg alm_result = new ArrayListMsg();
        
		public RspT8024()
		{
		}
	}
}
