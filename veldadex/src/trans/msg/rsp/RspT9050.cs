 
/*
 * Account-type response fields. htm_result is created up front, so it is non-null even when the
 * reply lacks it.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT9050 : RspBase 
    {
        public int oper_flag = 0; 	  //操作标志
        public string acct_no = ""; 	  //账号
        public string acct_type = ""; 	  //账号类型
        public string cust_type_id = ""; 	  //客户类型id
        public string self_login = ""; 	  //允许客户自助登录
        public string m_date = "";
        public HashtableMsg htm_result = new HashtableMsg();  //响应结果
    }
}
