/*
 * Response for T8100022 holding one product's details as fields, a nested HashtableMsg
 * product_list and paging counters. Most values are strings defaulting to empty, weight is a
 * double, and counts are ints defaulting to 0.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100022 : RspBase
    {
        public string product_type = "";
        public string product_id = "";
        public string product_name = "";
        public string single_specification = "";
        /// <summary>
        /// The price is held as a string, not a number, unlike product_weight below.
        /// </summary>
        public string product_price = "";
        public double product_weight = 0;
        public string sell_model = "";
        public string product_quality = "";
        public string product_unit = "";
        public string has_certificate = "";
        public string is_buyback = "";
        public string product_introduce = "";
        public string supplier_id = "";
        public int stock_num = 0;
        public string sell_type = "";
        public string public_number = "";
        public string pkdate = "";
        public string picture = "";
        public string state = "";
        public string price_unit = "";
        public string risk_level = "";
        /// <summary>
        /// Created as an empty HashtableMsg so the list is not null before entries are added.
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();
        /// <summary>
        /// Paging defaults match ReqT8100029: page 1 and a page_count of 0.
        /// </summary>
        public int page_num = 1;
        public int page_count = 0;
        public int return_count = 0;
        public int all_page_num = 0;
        public int all_count = 0;
        /// <summary>
        /// A separate string from product_price above; both exist side by side.
        /// </summary>
        public string productprice = "";
    }
}
