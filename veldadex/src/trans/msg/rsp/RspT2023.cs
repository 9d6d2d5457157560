/*
 * Response body that adds only an integer oper_flag, defaulting to 0.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT2023 : RspBase
    {
        public int oper_flag = 0;
    }
}
