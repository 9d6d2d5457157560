/*
 * Response adding an integer operation flag and an affirm date string, defaulting to zero and
 * empty.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT2201 : RspBase
    {
        public int oper_flag = 0;
        public string affirm_date = "";
    }
}
