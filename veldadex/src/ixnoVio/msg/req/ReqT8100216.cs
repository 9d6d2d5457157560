/*
 * Request for T8100216 carrying account, supplier and type strings plus weight and money bounds
 * held as doubles.
 */
using System;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100216 : ReqBase
    {
        public String account_no = "";
        public String supplier_id = "";
        public String product_type = "";
        public String metalwork_type = "";
        /// <summary>
        /// All four bounds default to 0, so unset minimums and maximums are equal.
        /// </summary>
        public double min_weight = 0;
        public double max_weight = 0;
        public double min_money = 0;
        public double max_money = 0;
    }
}
