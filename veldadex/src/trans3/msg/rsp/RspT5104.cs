/*
 * Holds the fields of a T5104 pledge query reply as public fields on an RspBase subclass:
 * identifiers, a double loan balance, Int64 amounts, and status, operator and date strings. Every
 * scalar field starts as an empty string or zero rather than null.
 */
using System;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;
using veldadex.dbcache ;
namespace veldadex.trans3.msg.rsp 
{
    /// <summary>
    /// T5104质物查询(内核)
    /// </summary>
    public class RspT5104 : RspBase
    {		
        public int oper_flag = 0;
        public string local_impawn_no = "";
        public string impawn_no = "";
        public string branch_id = "";
        public string impawn_flag = "";
        public string out_cust_id = "";
        public string in_cust_id="";
        public string contact_no="";
        public string loan_no = "";
        public double loan_bal = 0;
        public string due_date = "";
        public string impawn_stat = "";
        /// <summary>
        /// The amounts from here down are whole Int64 values, while loan_bal above is a double.
        /// </summary>
        public Int64 count = 0;
        public string stor_id = "";
        public string variety_id = "";
        public Int64 impawn_std_amt = 0;
        public Int64 cancel_amt = 0;
        public Int64 cancel_app_froz = 0;
        public Int64 can_cancel_amt = 0;
        public string check_stat = "";
        public string o_term_type = "";
        public string o_teller_id = "";
        public string o_date = "";
        public string c_term_type = "";
        public string c_teller_id = "";
        public string c_date = "";
        public string start_date = "";
        public string impawn_check_no = "";
        public string acct_no = "";
        public string op_member_id = "";
        public string op_seat_id = "";
        /// <summary>
        /// Created along with the object, so it is non-null until something assigns a different
        /// value to it.
        /// </summary>
        public HashtableMsg htm_impawn_flow_detail = new HashtableMsg();
        public string local_serial_no = "";
        public string app_exch_date = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        public RspT5104()
        {
        }
    }
}
