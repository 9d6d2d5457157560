/*
 * Request fields for a branch, account type, grade and fare model id.
 */
using veldadex.trans.msg.req;

namespace veldadex.talmera.msg.req
{
    public class ReqT8918201 : ReqBase
    {
        public string branch_id = "";
        public string acct_type = "";
        public string grade_id = "";
        public string fare_model_id = "";
    }
}
