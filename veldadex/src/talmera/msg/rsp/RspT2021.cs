/*
 * Response adding an integer oper_flag, zero unless set.
 */
namespace veldadex.talmera.msg.rsp
{
	public class RspT2021: veldadex.trans.msg.rsp.RspBase
    {
        public int  oper_flag=0;
    }
}
