/*
 * Response that adds only an integer oper_flag to RspBase.
 */
namespace veldadex.trans3.msg.rsp
{
    using veldadex.comm;
    using veldadex.trans.msg;
    using veldadex.trans.msg.rsp;

    public class RspT9501 : RspBase
    {
        public int oper_flag = 0;
    }
}
