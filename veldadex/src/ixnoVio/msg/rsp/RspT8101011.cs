/*
 * Response message pairing one type record with a type list that starts empty rather than null.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8101011 : RspBase
    {
        public string type_id = "";
        public string type_code = "";
        public string type_name = "";
        public string remark = "";
        public HashtableMsg htm_type_list = new HashtableMsg();

        public RspT8101011()
        {
        }
    }
}
