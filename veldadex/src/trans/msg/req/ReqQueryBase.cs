/*
 * Adds paging fields to requests, defaulting iPage to 1 and iPageNum to 1000.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
    public class ReqQueryBase : ReqBase
    {
        public int iPage = 1;
        public int iPageNum = 1000;
    }
}
