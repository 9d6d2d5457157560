/*
 * Response message with one branch's id and name plus a branch list that starts empty, not null.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8101066 : RspBase
    {
        public string branch_id = "";
        public string branch_name = "";
        public HashtableMsg branch_list = new HashtableMsg();

        public RspT8101066()
        {
        }
    }
}
