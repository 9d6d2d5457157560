/*
 * Response message that adds a branch ID, a branch name and the htm_result_list table to RspBase.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100078 : RspBase
    {
        public string branch_id = "";//支行ID
        public string branch_name = "";//支行名称
        public HashtableMsg htm_result_list = new HashtableMsg();
    }
}
