/*
 * Response with one flow row's fields and a HashtableMsg of rows; loan_bal is a double,
 * impawn_std_amt is a long, and the rest are strings.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 仓单质押申请查询 响应（htm_impawn_flow_detail 的每一行按本类字段取出）
    /// </summary>
    public class RspT5034 : RspBase
    {
        public string local_impawn_no = "";
        public string impawn_no = "";
        public string branch_id = "";
        public string impawn_flag = "";
        public string out_cust_id = "";
        public string in_cust_id = "";
        public string contact_no = "";
        public string loan_no = "";
        /// <summary>
        /// loan_bal and impawn_std_amt start at 0, so a zero can mean either an unset field or a
        /// real zero.
        /// </summary>
        public double loan_bal = 0;
        public string due_date = "";
        public string impawn_stat = "";
        public long impawn_std_amt = 0;
        public string check_stat = "";
        public string o_teller_id = "";
        public string o_date = "";
        public string c_date = "";
        public string impawn_check_no = "";
        public HashtableMsg htm_impawn_flow_detail = new HashtableMsg();
    }
}
