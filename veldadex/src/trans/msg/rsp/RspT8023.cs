/*
 * A response with an operation flag and a result list created empty.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT8023:RspBase
    {
        public int oper_flag = 0;                   //操作成功标志
        public ArrayListMsg alm_result = new ArrayListMsg();
    }
}
