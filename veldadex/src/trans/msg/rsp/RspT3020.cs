/*
 * Response to customer sign-in and sign-out (3020), carrying only oper_flag.
 */
using veldadex.trans.msg;
namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 客户签到签退(3020)返回消息
	/// </summary>
	public class RspT3020 : RspBase
	{
		public int oper_flag = 0;
        public RspT3020()
		{
		}
	}
}
