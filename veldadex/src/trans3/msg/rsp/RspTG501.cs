/*
 * Response message for TG501, adding an integer oper_flag to RspBase.
 */
using veldadex.trans.msg.rsp ;

namespace veldadex.trans3.msg.rsp
{
	public class RspTG501 : RspBase
	{
		public int oper_flag = 0;
	}
}
