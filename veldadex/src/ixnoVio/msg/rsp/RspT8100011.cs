/*
 * Response for T8100011 adding a sequence number, a double cost and a date string to RspBase.
 */
using System;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100011 : RspBase
    {
        public String seq_no = "";
        public double order_breach_cost_on = 0;
        public String date = "";
    }
}
