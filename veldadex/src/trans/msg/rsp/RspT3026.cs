/*
 * Response adding an integer operation flag and a result list that starts empty.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT3026 : RspBase
    {
        public int oper_flag = 0;
        public ArrayListMsg alm_result = new ArrayListMsg();
    }
}
