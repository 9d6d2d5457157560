/*
 * Request message describing one lend record by lend_no and local_lend_no, with its out_cust and
 * in_cust parties, start and due dates, amounts, rate fields, o_ and c_ operator fields, and an
 * alm_lend_flow_detail list.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT5037 : ReqBase
    {
        public int oper_flag = 0;
        public string local_lend_no = "";
        public string lend_no = "";
        public string lend_type = "";
        public string lend_flag = "";
        public string out_cust_id = "";
        public string in_cust_id = "";
        public string out_cust_name = "";
        public string in_cust_name = "";
        public string contact_no = "";
        public string start_date = "";
        public string due_date = "";
        public string lend_stat = "";
        /// <summary>
        /// count and lend_std_amt are long and trans_price is a double, while lend_bal, lend_rate
        /// and days stay strings that callers must convert.
        /// </summary>
        public long count = 0;
        public string stor_id = "";
        public string variety_id = "";
        public long lend_std_amt = 0;
        public string lend_bal = "";
        public double trans_price = 0;
        public string check_stat = "";
        public string o_term_type = "";
        public string o_teller_id = "";
        public string o_date = "";
        public string c_term_type = "";
        public string c_teller_id = "";
        public string c_date = "";
        public string lend_rate = "";
        public string inte_period = "";
        public string inte_type = "";
        public string is_delay = "";
        public string days = "";
        /// <summary>
        /// Starts as an empty list, not null.
        /// </summary>
        public ArrayListMsg alm_lend_flow_detail = new ArrayListMsg();
    }
}
