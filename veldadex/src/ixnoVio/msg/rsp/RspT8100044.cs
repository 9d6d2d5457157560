/*
 * Response for T8100044 with product, group, branch and coffer strings, int counts, double
 * safekeepcost and weight, and a nested HashtableMsg product_list.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100044 : RspBase
    {
        public string product_id = "";
        public string product_name = "";
        public int product_num = 0;
        public double safekeepcost = 0;
        public string group_id = "";
        public string branch_id = "";
        public string product_type = "";
        public string sell_model = "";
        public int num = 0;
        public double product_weight = 0;
        public string coffer_id = "";
        /// <summary>
        /// Created empty, so readers see a non-null list even when no entries are present.
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();
    }
}
