/*
 * ReqBase request with camel-cased nameSub and accountNo fields, both empty by default.
 */
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8101067 : ReqBase
    {
        public string nameSub = "";
        public string accountNo = "";
    }
}
