/*
 * Response message derived from RspBase holding one product's type, price, safekeeping and
 * location fields, plus a product list and paging counters.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100030 : RspBase
    {
        public string product_type = "";
        public string product_id = "";
        public string product_name = "";
        public double price = 0;
        public int safekeep_num = 0;
        public double single_weight = 0;
        public double safekeepcost = 0;
        public string coffer_id = "";
        public string sbranch_id = "";

        /// <summary>
        /// Created eagerly, so the list starts non-null and empty; the paging ints start at
        /// page_num 1 and all others at 0.
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();
        public int page_num = 1;
        public int page_count = 0;
        public int return_count = 0;
        public int all_page_num = 0;
        public int all_count = 0;
        public RspT8100030()
            : base()
        {
         
        }
    }
}
