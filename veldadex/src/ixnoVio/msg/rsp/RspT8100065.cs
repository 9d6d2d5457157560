/*
 * Response message with string-typed amounts and weight, plus a trade list; every field starts
 * non-null, the list as an empty HashtableMsg.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100065 : RspBase
    {
        public string seq_no = "";
        public string exch_date = "";
        public string customer_name = "";
        public string transfer_weight = "";
        public string transfercost = "";
        public string safekeepcost = "";
        public string channel = "";
        public HashtableMsg trade_list = new HashtableMsg();

        public RspT8100065()
        {
        }
    }
}
