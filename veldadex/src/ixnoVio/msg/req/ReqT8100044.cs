/*
 * ReqBase request with an account number and paging that starts at page 1.
 */
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100044 : ReqBase
    {
        public string account_no = "";
         public int page_num = 1;
        public int page_count = 10000000;
    }
}
