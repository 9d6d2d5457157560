/*
 * Reply for T2013 that adds only oper_flag to RspBase.
 */
namespace veldadex.trans.msg.rsp 
{
	public class RspT2013 : RspBase 
	{
		public int		oper_flag = 0;
	}
}
