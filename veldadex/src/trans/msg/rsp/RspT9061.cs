 
/*
 * Per-product account payment settings. teller_pay and self_pay are strings filled by Parse, and
 * htm_result starts as an empty HashtableMsg.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT9061 : RspBase 
    {
        public int oper_flag = 0; 	  //操作标志
        public string acct_no = ""; 	  //账号
        public string acct_type = ""; 	  //账号类型
        public string cust_type_id = ""; 	  //客户类型id
        public string prod_code = "";	  //商品代码
        public string exch_code = ""; 	  //交易所代码
        public string teller_pay = ""; 	  //是否允许客户代付
        public string self_pay = ""; 	  //是否允许客户自付
        public HashtableMsg htm_result = new HashtableMsg();  //响应结果
    }
}
