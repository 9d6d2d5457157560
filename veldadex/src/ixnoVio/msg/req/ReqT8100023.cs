/*
 * Request message derived from ReqBase for request 8100023, holding string filters plus two
 * integer fields. The string fields start empty rather than null.
 */
using System;

using veldadex.trans.msg;
using veldadex.trans.msg.req;

#region  8100023
namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100023 : ReqBase
    {
        public String customer_type = "";
        public String yanyin_type = "";
        public String yanyin_num = "";
        public String account_no = "";
        public String trade_type = "";
        public String seq_no = "";
        public String start_date = "";
        public String end_date = "";
        public String exch_pwd = "";
        public String is_checkpwd = "";
        public String assistant_id = "";
        public String service_type = "";
        /// <summary>
        /// The paging fields start at 1 and 1000000 and keep those values unless a caller
        /// overwrites them.
        /// </summary>
        public int page_num = 1;
        public int page_count = 1000000;
        public String state = "";
        public String product_id = "";
        public String product_type = "";
    }
}
#endregion
