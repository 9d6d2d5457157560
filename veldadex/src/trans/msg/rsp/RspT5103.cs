/*
 * Response body with oper_flag and alm_take_sheet_detail, an ArrayListMsg created empty.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT5103 : RspBase
    {
        public int oper_flag = 0;
        public ArrayListMsg alm_take_sheet_detail = new ArrayListMsg();
    }
}
