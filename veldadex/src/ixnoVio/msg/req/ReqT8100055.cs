/*
 * Request message on ReqBase carrying only an account number, empty by default.
 */
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100055 : ReqBase
    {
        public string account_no = "";
    }
}
