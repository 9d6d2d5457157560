/*
 * Response body with oper_flag, a string check_result and six ArrayListMsg lists, each created
 * empty so readers need no null check before using them.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT7005 : RspBase
    {
        public int oper_flag = 0;
        public string check_result = "";
        public ArrayListMsg alm_fee_detail = new ArrayListMsg();
        public ArrayListMsg alm_m_storage = new ArrayListMsg();
        public ArrayListMsg alm_m_posi = new ArrayListMsg();
        public ArrayListMsg alm_c_storage = new ArrayListMsg();
        public ArrayListMsg alm_c_forward_posi = new ArrayListMsg();
        public ArrayListMsg alm_c_defer_posi = new ArrayListMsg();
    }
}
