/*
 * Response body with oper_flag, four string fields and htm_query_rst, a HashtableMsg created empty
 * so its row count starts at 0.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT3057 : RspBase
    {
        public int oper_flag = 0;
        public string hndl_id = "";
        public string hndl_name = "";
        public string hndl_class = "";
        public string hndl_stmt = "";
        public HashtableMsg htm_query_rst = new HashtableMsg();
    }
}
