/*
 * Response adding an integer operation flag and alm_inte_list, a list that starts empty.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT3015 : RspBase
    {
        public int oper_flag = 0;
        public ArrayListMsg alm_inte_list = new ArrayListMsg();
    }
}
