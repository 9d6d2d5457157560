/*
 * Request for T8100029 with branch and product filters plus paging fields.
 */
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100029 : ReqBase
    {
        public string branch_id = "";
        public string product_id = "";
        /// <summary>
        /// Default is page 1, while page_count defaults to 0.
        /// </summary>
        public int page_num = 1;
        public int page_count = 0;
    }
}
