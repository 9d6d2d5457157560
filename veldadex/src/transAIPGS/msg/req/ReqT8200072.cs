/*
 * Request fields for 8200072 with paging defaults: page_num starts at 1 and page_count at 100, and
 * is_ver_pwd defaults to 0.
 */
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    /// <summary>
    /// ReqT8200072 的摘要说明。
    /// </summary>
    public class ReqT8200072 : ReqBase
    {
        public int is_ver_pwd = 0;

        public string account_no = "";

        public string exch_pwd = "";

        public string aip_prod_code = "";

        public int page_num = 1;

        public int page_count = 100;

        public ReqT8200072()
        {
        }
    }
}
