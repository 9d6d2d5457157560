/*
 * Response body with no oper_flag, holding only alm_result_info, an empty ArrayListMsg.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT8010002 : RspBase
    {
        public ArrayListMsg alm_result_info = new ArrayListMsg();
    }
}
