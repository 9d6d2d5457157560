/*
 * Response for T8100033 combining account and customer strings, product identifiers, a double
 * weight and four int counts, all defaulting to empty or 0.
 */
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100033 : RspBase
    {
        public string account_no = "";
        public string customer_name = "";
        public string product_type = "";
        public string product_id = "";
        public string product_name = "";
        public int freeze_num = 0;
        public double weight = 0;
        public int dt_num = 0;
        public int safekeep_num = 0;
        public int wdh_num = 0;
    }
}
