/*
 * Request with branch-related string fields, all empty by default, and paging fields that default
 * to page 1 of 10 records.
 */
using veldadex.trans.msg.req;

namespace veldadex.transPIM.msg.req
{
    public class ReqT8001002 : ReqBase
    {
        public string branch_id = "";

        public string parent_branch_id = "";

        public string branch_kind = "";

        public string branch_flag = "";


        public string is_gold_extraction = "";

        public string is_buy_back = "";

        public string is_get_first_level = "";

        //页数
        public int page_num = 1;
        //每页记录数
        public int page_count = 10;

    }
}
