/*
 * Request message with local_sheet_no and sheet_no, acct_no, cust_id, and a start_date to end_date
 * pair, all strings starting empty.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT5103 : ReqBase
    {
        public int oper_flag = 0;
        public string local_sheet_no = "";
        public string sheet_no = "";
        public string acct_no = "";
        public string cust_id = "";
        public string start_date = "";
        public string end_date = "";
    }
}
