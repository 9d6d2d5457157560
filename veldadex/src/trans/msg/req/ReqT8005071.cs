/*
 * A single flat field set for a lend interest record: ids, customers, dates, interest fields and
 * an operator; curr_net_inte is the only double.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 租借利息结算查询、申请、修改、撤销 请求
    /// </summary>
    public class ReqT8005071 : ReqBase
    {
        public int oper_flag = 0;
        public string lend_check_no = "";
        public string contact_no = "";
        public string lend_type = "";
        public string s_lend_flag = "";
        public string out_cust_id = "";
        public string in_cust_id = "";
        /// <summary>
        /// exch_date, stat_date and end_date are separate strings; none is parsed or put in order
        /// here.
        /// </summary>
        public string exch_date = "";
        public string inte_times = "";
        public string inte_flag = "";
        public double curr_net_inte = 0;
        public string is_inte = "";
        public string state = "";
        public string stat_date = "";
        public string end_date = "";
        public string oper_user = "";
    }
}
