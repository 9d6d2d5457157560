/*
 * veldadex.trans.msg.req also declares a ReqT5106, so code importing both namespaces must qualify
 * the name. Fields are ids, dates, a long amount and count, and a detail list.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.trans3.msg.req
{
    /// <summary>
    /// 仓单质押注销 请求
    /// </summary>
    public class ReqT5106 : ReqBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string c_local_impawn_no = "";
        public string c_impawn_no = "";
        public string impawn_flag = "";
        public string out_cust_id = "";
        public string in_cust_id = "";
        public string impawn_check_no = "";
        /// <summary>
        /// app_exch_date is a string; no date format is checked here.
        /// </summary>
        public string app_exch_date = "";
        public string variety_id = "";
        /// <summary>
        /// c_impawn_amt and count are long, default to 0, and this class does not tie them to the
        /// list size.
        /// </summary>
        public long c_impawn_amt = 0;
        public long count = 0;
        public ArrayListMsg alm_impawn_flow_detail_cancel = new ArrayListMsg();
    }
}
