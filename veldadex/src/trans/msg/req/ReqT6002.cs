/*
 * Paged query request carrying login ids, a query_id, two int paging values and a list of view
 * fields.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 查询数据 请求（分页）
    /// </summary>
    public class ReqT6002 : ReqBase
    {
        public int oper_flag = 0;
        public string login_branch_id = "";
        public string login_teller_id = "";
        /// <summary>
        /// paginal_num and curr_page both default to 0; nothing in this class checks their range.
        /// </summary>
        public int paginal_num = 0;
        public int curr_page = 0;
        public string query_id = "";
        public ArrayListMsg alm_view_field = new ArrayListMsg();
    }
}
