/*
 * Response message derived from RspBase, holding a sequence number, a date and five money amounts
 * that all default to zero.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100009 : RspBase
    {
        public string seq_no = "";
        public double all_money = 0.0;
        public double safekeep_cost = 0.0;
        public double yall_money = 0.0;
        public double sall_money = 0.0;
        public string date = "";

        public RspT8100009()
        {
        }
    }
}
