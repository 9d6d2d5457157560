/*
 * Take sheet request: oper_flag, account, sheet keys, status, a date range and a detail list.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 提货单申请、撤销 请求
    /// </summary>
    public class ReqT5011 : ReqBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string cust_id = "";
        public string local_sheet_no = "";
        public string sheet_no = "";
        public string stat = "";
        public string app_record = "";
        public string app_start_date = "";
        public string app_end_date = "";
        /// <summary>
        /// The initializer gives each instance its own empty ArrayListMsg, so two requests do not
        /// start out sharing one detail list.
        /// </summary>
        public ArrayListMsg alm_take_sheet_detail = new ArrayListMsg();
    }
}
