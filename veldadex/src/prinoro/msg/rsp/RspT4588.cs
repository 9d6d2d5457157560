/*
 * Response message derived from RspBase with two string fields, fund_id and reg_id, both starting
 * empty.
 */
using veldadex.trans.msg.rsp;

namespace veldadex.prinoro.msg.rsp
{
	public class RspT4588 : RspBase
	{
        public string fund_id = "";
        public string reg_id = "";
		public RspT4588()
		{
		}
	}
}
