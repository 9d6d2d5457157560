/*
 * Query filter fields: two impawn numbers, two customer ids, two status strings and a start/end
 * date pair, all empty by default, with oper_flag at 0.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 仓单质押申请查询 请求
    /// </summary>
    public class ReqT5034 : ReqBase
    {
        public int oper_flag = 0;
        public string local_impawn_no = "";
        public string impawn_no = "";
        public string out_cust_id = "";
        public string in_cust_id = "";
        public string impawn_stat = "";
        public string check_stat = "";
        public string start_date = "";
        public string end_date = "";
    }
}
