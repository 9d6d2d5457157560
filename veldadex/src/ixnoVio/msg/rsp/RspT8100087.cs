/*
 * Response message carrying two cost values as doubles, both zero until assigned.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100087 : RspBase
    {
        public double order_breach_cost = 0;
        public double remote_pickup_cost = 0;
		public RspT8100087() 
		{
		}
	}
}
