/*
 * A response with an operation flag and one result list, created empty.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT3030:RspBase
    {
        public int oper_flag = 0;           //操作成功标志
        public ArrayListMsg alm_bao_draw_list = new ArrayListMsg();
    }
}
