using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.trans3.msg.rsp
{
    /// <summary>
    /// 拆借转出明细
    /// 响应类
    /// </summary>
    public class RspTG503 : RspBase
    {
        public int oper_flag = 0;	 
        public string local_no="";      //请求方本地流水号
        public string member_no="";     //会员编号
        public string member_id="";     //会员号
        public string acct_no="";       //资金账户 
        public string cust_id="";       //客户编号 
        public string orig_app="";      //请求方系统代码 
        public string op_member_no="";  //会员编号
        public string op_member_id="";  //对手会员号 
        public string op_cust_id="";    //对手客户编号 
        public string sheet_no="";      //申请单号 
        public string std_weight="";    //标准重量 
        public string status_chage_reason="";//状态变更原因 
        public string remark="";        //备注 
        public string apply_sheet_no="";//原始申请单号 
        public string apply_state="";   //申请状态
        public string o_term_type="";   //操作终端类型
        public string o_teller_id="";   //操作员号 
        public string o_date="";        //操作日期
        public string check_stat="";    //办理状态
        public string c_term_type="";   //办理终端类型 
        public string c_teller_id="";   //办理员号 
        public string c_date="";        //办理日期
        public HashtableMsg htm_lend_flow_detail=new HashtableMsg();
        public RspTG503():base()
        {
        }
    }
}
