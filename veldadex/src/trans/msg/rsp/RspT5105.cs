/*
 * Response describing one pledge record. It holds the record's local and exchange numbers, branch,
 * pledge type, the customers it moves out of and into, status, quantity, storage location, variety
 * and amount. It also has the check status, who entered and who released it with terminal types
 * and dates, the related warehouse-receipt check numbers, and a table of cancelled pledge flow
 * details.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT5105 : RspBase
    {
        public int oper_flag = 0;		//操作标识（field）
        //质押详单号;
        //质押单号;
        //交易所代码;
        //质押类型;
        public string c_local_impawn_no = "";
        public string c_impawn_no = "";
        public string branch_id = "";
        public string impawn_flag = "";
        //转出客户号;
        //转入客户号;
        //操作状态;
        public string out_cust_id = "";
        public string in_cust_id = "";
        public string c_impawn_stat = "";
        //数量;
        //保存位置;
        public long count = 0;
        public string stor_id = "";
        //交易品种;
        //质押金额;
        public string variety_id = "";
        /// <summary>
        /// The pledge amount is held as a long, so it has no fractional part.
        /// </summary>
        public long c_impawn_amt = 0;
        //操作标志;
        public string check_stat = "";
        //操作终端类型;
        //操作人员号;
        //录入日期;
        public string o_term_type = "";
        public string o_teller_id = "";
        public string o_date = "";
        //解押终端类型;
        //解押人员号;
        //解押日期;
        public string c_term_type = "";
        public string c_teller_id = "";
        public string c_date = "";
        //入质期货交易所检验仓单号;
        //期货交易所检验仓单号;
        //关联质押单号;
        public string c_impawn_check_no = "";
        public string impawn_check_no = "";
        public string impawn_no = "";
        /// <summary>
        /// 撤销出质仓单交易流水查询
        /// </summary>
        public HashtableMsg htm_impawn_flow_detail_cancel = new HashtableMsg();
    }
}
