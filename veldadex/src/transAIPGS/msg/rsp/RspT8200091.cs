/*
 * Response message built on RspBase that holds one record's account, product and deduction fields,
 * with every amount starting at 0.0, plus paging counters that start at page 1 of 100.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.transAIPGS.msg.rsp
{
    public class RspT8200091 : RspBase
    {
        public string account_no = "";
        public string protocol_id = "";
        public string aip_prod_code = "";
        public string aip_prod_name = "";
        public string aip_mode = "";
        public string aip_periods = "";
        public string deduct_date = "";
        public double deduct_bal = 0.0d;
        public double match_weight = 0.0d;
        public double average_price = 0.0d;
        public double match_bal = 0.0d;
        public double exch_fare = 0.0d;
        /// <summary>
        /// Created empty with the object, so readers can iterate it before any rows are filled in.
        /// </summary>
        public ArrayListMsg alm_aip = new ArrayListMsg();
        public int Page_num = 1;
        public int Page_count = 100;
        public int Return_count = 0;
        public int All_page_num = 0;
        public int All_count = 0;
    }
}
