/*
 * Request message built on ReqBase whose string fields start empty, is_ver_pwd starts at 0, and
 * paging starts at page 1 with 500 rows per page.
 */
using veldadex.trans.msg.req;
using veldadex.trans.msg;

namespace veldadex.transAIPGS.msg.req
{
    public class ReqT8200011 : ReqBase
    {
        public int is_ver_pwd=0;
        public string customer_id = "";
        public string account_no = "";
        public string exch_pwd = "";
        public string aip_prod_code = "";
        public string start_date = "";
        public string end_date = "";
        public int page_num=1;
        public int page_count = 500;
    }
}
