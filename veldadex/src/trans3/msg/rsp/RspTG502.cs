/*
 * Response body for the transfer-out detail, visible only inside its assembly, holding one
 * application record as commented string fields plus htm_lend_flow_detail for a table of flow
 * rows.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.trans3.msg.rsp
{
    /// <summary>
    /// 拆借转出明细
    /// 响应类
    /// </summary>
    internal class RspTG502 : RspBase
    {
       /// <summary>
       /// This class names its flag open_flag, while the other response classes here use oper_flag,
       /// so code that reads the flag by field name must use open_flag for this class.
       /// </summary>
       public int open_flag=0;
         public string local_no="";         //请求方本地流水号
         public string member_no="";        //会员编号
         public string member_id="";        //会员代码
         public string acct_no="";          //资金账号
         public string cust_id="";          //客户编号
         public string orig_app="";         //请求方系统代码
         public string op_member_no="";     //对手会员编号
         public string op_member_id="";     //对手会员代码
         public string op_cust_id="";       //对手客户编号
         public string sheet_no="";         //申请单号
         public string contract_no="";      //合约编号
         /// <summary>
         /// due_date, days_count, notional_principal, std_weight and annual_rate are all strings,
         /// so any arithmetic on them needs parsing first.
         /// </summary>
         public string due_date="";         //到期日期
         public string days_count="";       //计息天数
         public string notional_principal="";//名义本金
         public string std_weight="";       //标准重量
         public string annual_rate="";      //年利率
         public string apply_state="";      //申请状态
         public string trader_id="";        //经纪人号
         public string apply_sheet_no="";   //原始申请单号
         public string apply_date="";       //申请日期
         public string apply_exch_date="";  //申请交易日期
         public string o_term_type="";      //操作终端类型
         public string o_teller_id="";      //操作员号
         public string check_stat="";       //办理状态
         public string c_term_type="";      //办理终端类型
         public string c_teller_id="";      //办理员号
         public string c_date="";           //办理日期
         public string relend_check_no="";      //反向审核编号  
         public HashtableMsg htm_lend_flow_detail=new HashtableMsg();
         public RspTG502():base()
        {
        }
    }
}
