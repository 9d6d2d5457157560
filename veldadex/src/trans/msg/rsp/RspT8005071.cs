/*
 * Internal response message, usable only within its own assembly, that holds the fields of a lend
 * record together with inte_ fields and an htmResult table.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 以下是根据类型体系自动生成的响应应用包类定义
    /// </summary>
    internal class RspT8005071 : RspBase
    {
        /// <summary>
        /// Unlike the other response classes here, it has no oper_flag, and is_inte is its only int
        /// field.
        /// </summary>
        public int is_inte = 0;
        public string exch_date = "";
        public string inte_times = "";
        public string state = "";
        public string u_date = "";
        public string curr_settle_inte = "";
        public string local_lend_no = "";
        public string lend_check_no = "";
        public string contact_no = "";
        public string lend_type = "";
        public string out_cust_id = "";
        public string in_cust_id = "";
        public string inte_date = "";
        public string s_lend_flag = "";
        /// <summary>
        /// lend_flag starts as "0" rather than empty, so an unassigned value reads as "0", while
        /// s_lend_flag starts empty.
        /// </summary>
        public string lend_flag = "0";
        public string curr_incr_inte = "";
        public string stor_id = "";
        public string variety_id = "";
        public long lend_std_amt = 0;
        public double trans_price = 0;
        public string lend_bal = "";
        public string lend_rate = "";
        public string start_date = "";
        public string due_date = "";
        public string inte_period = "";
        public string inte_type = "";
        public string is_delay = "";
        public string o_date = "";
        public string c_date = "";
        public string effect_date = "";
        public string inte_flag = "";
        public string flow_type = "";
        /// <summary>
        /// Created empty, so it is not null on a new instance.
        /// </summary>
        public HashtableMsg htmResult = new HashtableMsg();
    }
}
