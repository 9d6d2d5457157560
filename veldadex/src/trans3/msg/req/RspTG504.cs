/*
 * Response body for the transfer-in detail: one record as public string fields, the list
 * alm_lend_flow_detail, and the table htm_transfer_flow for results with several rows.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.trans3.msg.req
{
    /// <summary>
    /// 拆借转入明细
    /// 响应类
    /// </summary>
    public class RspTG504 : RspBase
    {
        /// <summary>
        /// oper_flag is the only numeric field; every other scalar, stdweight included, is a string
        /// that starts empty.
        /// </summary>
        public int oper_flag = 0;	 
        public string local_no=""; 
        public string member_id="";
        public string acct_no=""; 
        public string cust_id=""; 
        public string op_member_no=""; 
        public string op_member_id=""; 
        public string transfer_no=""; 
        public string variety_id=""; 
        public string stor_id=""; 
        public string stdweight=""; 
        public ArrayListMsg alm_lend_flow_detail=new ArrayListMsg(); 
        public string rsp_code=""; 
        public string rsp_msg=""; 
        public string o_term_type=""; 
        public string o_teller_id=""; 
        public string o_date=""; 
        public string stat=""; 
        public string cust_abbr=""; 

        public HashtableMsg htm_transfer_flow=new HashtableMsg();
        public RspTG504():base()
        {
        }
    }
}
