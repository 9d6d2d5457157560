/*
 * Response message that adds an exchange fee to RspBase; the fee starts at zero.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100045 : RspBase
    {
        public double transformcost = 0;//兑换费
    }
}
