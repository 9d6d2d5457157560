/*
 * A response with an operation flag and two fare lists, alm_b_fare_list and alm_m_fare_list, each
 * created empty.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT2040:RspBase
    {
        public int oper_flag = 0;               //操作成功标志
        public ArrayListMsg alm_b_fare_list = new ArrayListMsg();
        public ArrayListMsg alm_m_fare_list = new ArrayListMsg();
    }
}
