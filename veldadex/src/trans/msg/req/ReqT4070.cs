/*
 * Request body carrying oper_flag, default 0, and local_order_no, default empty.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
    public class ReqT4070 : ReqBase
    {
        public int oper_flag = 0;
        public string local_order_no = "";
    }
}
