 
/*
 * Response for a lend application. Parse fills its fields by name, and absent keys keep their
 * defaults.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT5109 : RspBase 
    {
        public int oper_flag = 0;
        public string c_local_lend_no = ""; 	//本地申请编号
        public string c_lend_no = "";	//申请编号
        public string acct_no = "";	//账户
        public string stor_id = "";	//交收仓库代码
        public string variety_id = "";	//商品类型
        public long c_lend_amt = 0;	//申请数量
        /// <summary>
        /// These redeclare RspBase's rsp_code and rsp_msg and hide them. Access through an RspBase
        /// reference reaches the base fields instead.
        /// </summary>
        public string rsp_code="";	//响应码
        public string rsp_msg = ""; 	//响应信息
        public HashtableMsg htm_lend_flow_detail_cancel = new HashtableMsg(); //申请信息
        public ArrayListMsg alm_lend_flow_detail_can_cancel = new ArrayListMsg();//返回信息数组
        public string trans_price="";
    }
}
