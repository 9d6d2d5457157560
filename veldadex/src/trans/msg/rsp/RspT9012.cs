/*
 * A response carrying only an operation flag, which defaults to 0.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT9012:RspBase
    {
        public int oper_flag = 0;               //操作成功标志
    }
}
