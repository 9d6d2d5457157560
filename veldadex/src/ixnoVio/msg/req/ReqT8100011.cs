/*
 * Request message built on ReqBase, holding only public string fields for an account and a pickup.
 */
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100011 : ReqBase
    {
        public string customer_type = "";
        public string yanyin_type = "";
        public string yanyin_num = "";
        public string account_no = "";
        public string seq_no = "";
        public string pickup_pd = "";
        /// <summary>
        /// Defaults to an empty string, like every field here.
        /// </summary>
        public string is_checkpwd = "";
    }
}
