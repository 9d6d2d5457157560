/*
 * Request fields carrying a pairing's flow id, state, match number and account.
 */
using veldadex.trans.msg.req;

namespace veldadex.talmera.msg.req
{
    public class ReqT8918135:ReqBase
    {
        public string match_flow_id = "";
        public string state= "";
        public string match_no= "";
        public string acct_no="";
    }
}
