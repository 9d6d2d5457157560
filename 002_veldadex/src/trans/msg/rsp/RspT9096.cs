using System;
using veldadex.framework.log;
using veldadex.trans.data;
using veldadex.net.data;

namespace veldadex.trans.msg.rsp
{
    public class RspT9096 : RspBase
    {
        public int oper_flag;
        public String exch_date = "";
        public String prod_code = "";
        public String margin_type = "";
        public HashtableMsg htm_defer_margin_type_info = new HashtableMsg();

        public RspT9096()
        {
        }
    }

}
