/*
 * Four fields; search_num and is_search_usefull are strings, so counts and flags travel as text.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 租借提货单号查询 请求
    /// </summary>
    public class ReqT5041 : ReqBase
    {
        public int oper_flag = 0;
        public string branch_id = "";
        public string search_num = "";
        public string is_search_usefull = "";
    }
}
