/*
 * Response whose only added field is an integer operation flag defaulting to zero.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT2014 : RspBase
    {
        public int oper_flag = 0;
    }
}
