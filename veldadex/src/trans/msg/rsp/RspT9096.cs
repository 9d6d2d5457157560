/*
 * Holds the T9096 response. Its string fields and the htm_defer_margin_type_info table start empty
 * rather than null, and oper_flag starts at zero.
 */
using System;

namespace veldadex.trans.msg.rsp
{
    public class RspT9096 : RspBase
    {
        public int oper_flag;
        public String exch_date = "";
        public String prod_code = "";
        public String margin_type = "";
        public String fare_type_id = "";
        public String fare_mode = "";
        public String min_value = "";
        public String max_value = "";
        public HashtableMsg htm_defer_margin_type_info = new HashtableMsg();

        public RspT9096()
        {
        }
    }

}
