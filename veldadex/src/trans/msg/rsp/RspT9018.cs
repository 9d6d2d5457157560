/*
 * Reply for T9018 with oper_flag and an alm_result list package.
 */
namespace veldadex.trans.msg.rsp
{
	public class RspT9018 : RspBase
	{
		public int		oper_flag = 0;
        public ArrayListMsg alm_result = new ArrayListMsg();
	}
}
