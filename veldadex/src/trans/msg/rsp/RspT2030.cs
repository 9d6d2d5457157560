/*
 * Response to the database permission setting (2030), carrying only oper_flag.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 数据库权限设置(2030)返回消息
	/// </summary>
	public class RspT2030 : RspBase
	{
		public int oper_flag = 0;
	
		public RspT2030()
		{
		}
	}
}
