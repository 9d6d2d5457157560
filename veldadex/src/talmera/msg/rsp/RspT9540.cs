/*
 * Declares a response message that extends RspBase with four double fields, each defaulting to
 * zero.
 */
using veldadex.trans.msg.rsp;

namespace veldadex.talmera.msg.rsp
{
    public class RspT9540 : RspBase
    {
        public double exch_bal = 0;
        public double exch_fare = 0;
        public double margin = 0;
        public double cal_price = 0;
    }
}
