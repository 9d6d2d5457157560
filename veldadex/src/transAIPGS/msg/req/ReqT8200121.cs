/*
 * Request message built on ReqBase with strings that start empty; page_num and page_count both
 * start at 0, not at 1 and 500 as in ReqT8200011.
 */
using veldadex.trans.msg.req;
using veldadex.trans.msg;

namespace veldadex.transAIPGS.msg.req
{
    public class ReqT8200121 : ReqBase
    {
        public int is_ver_pwd = 0;
        public string account_no = "";
        public string exch_pwd = "";
        public string aip_prod_code = "";
        public string local_sheet_no = "";
        public string start_date = "";
        public string end_date = "";
        public string take_state = "";
        public int page_num=0;
        public int page_count=0;
    }
}
