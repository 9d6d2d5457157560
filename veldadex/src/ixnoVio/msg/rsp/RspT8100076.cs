/*
 * Response message holding three cost values as doubles, each starting at zero until assigned.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.ixnoVio.msg.rsp
{
	public class RspT8100076 : RspBase
	{
        public double remotecost = 0;
        public double safekeepcost = 0;
        public double pkcost = 0;
        public RspT8100076()
		{
		}
	}
}
