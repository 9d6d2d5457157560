/*
 * Both overrides have empty bodies, so a broadcast routed to this handler is received but changes
 * no cache, flow or display.
 */
using veldadex.broadcast.bctrans;
using veldadex.broadcast.bcmsg;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.broadcast.bctrans 
{
    ////延期交收中立仓最新价格广播
    public class BcTransonRecvMiddleAppOrderQuotation : BcTransBase
    {
        protected override void proc()
        {
        }

        protected override void clear()
        {
        }
    }
}
