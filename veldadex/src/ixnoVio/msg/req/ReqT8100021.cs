/*
 * Paged request: page_num and page_count are ints starting at 0, and the account and two branch
 * ids are strings starting empty.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 提金网点查询 请求（分页）
    /// </summary>
    public class ReqT8100021 : ReqBase
    {
        public string account_no = "";
        public string branchone_id = "";
        public string branchtwo_id = "";
        public int page_num = 0;
        public int page_count = 0;
    }
}
