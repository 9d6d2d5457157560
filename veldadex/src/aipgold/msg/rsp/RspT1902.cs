/*
 * Response message that adds only an integer oper_flag to RspBase.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.aipgold.msg.req;

namespace veldadex.aipgold.msg.rsp
{
	public class RspT1902 : RspBase
	{
      

        public int oper_flag = 0;

     
	

		public RspT1902()
		{

		}
	}
	
}
