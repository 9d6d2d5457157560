using veldadex.comm;
using System;

//存货余损止赢现货分户账冲抵调整原因的处理 响应
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// The count and all quantities here are Int64, so fractional amounts cannot be carried. String
    /// fields start empty rather than null.
    /// </summary>
    public class RspT5108 : RspBase
    {
        public int oper_flag = 0;	//操作标志
        public String c_local_lend_no = "";	//冲抵本地调整流水号
        public String c_lend_no = "";	//冲抵调整流水号
        public String branch_id = "";	//币商编号
        public String lend_type = "";	//调整类型
        public String lend_flag = "";	//冲销类型
        public String out_cust_id = "";	//调出客户号
        public String out_cust_name = "";	//调出客户姓名
        public String in_cust_id = "";	//调入客户编码
        public String in_cust_name = "";	//调入客户姓名
        public String c_lend_stat = "";	//冲销重开标志	0－冲销，1－重开
        public Int64  count = 0;		//笔数
        public String stor_id = "";	//库点编码
        public String variety_id="";	//品种编号
        public Int64 c_lend_amt = 0;	//调整数量
        public Int64 can_cancel_amt = 0;	//可冲抵数量
        public Int64  cancel_amt = 0;	//已冲抵数量
        public String check_stat = "";	//复核标志
        public String o_term_type = "";	//录入终端号
        public String o_teller_id = "";	//录入柜员号
        public String o_date = "";	//录入日期
        public String c_term_type = "";	//复核终端号
        public String c_teller_id = "";	//复核柜员号
        public String c_date = "";	//复核日期
        public String c_lend_check_no = "";	//冲抵单号
        public String lend_check_no = "";	//调整单号

        /// <summary>
        /// Starts as an empty table rather than null, so it can be read even when no detail rows
        /// are set.
        /// </summary>
        public HashtableMsg htm_lend_flow_detail_cancel = new HashtableMsg(); //html形式的表格数据
    }
}
