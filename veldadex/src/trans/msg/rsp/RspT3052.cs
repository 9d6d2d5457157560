/*
 * A response holding an operation flag and a query result list, initially empty.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT3052:RspBase
    {
        public int oper_flag = 0;                           //操作成功标志
        public ArrayListMsg alm_query_rst = new ArrayListMsg();         
    }
}
