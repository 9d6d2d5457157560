 
 

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT9057 请求报文
    /// </summary>
    public class ReqT9057 : ReqBase
    {
        /// <summary>
        /// oper_flag always goes out, because 0 is non-empty. The string fields go out only when
        /// set.
        /// </summary>
        public int oper_flag = 0;		//操作标志
        public string acct_no = "";		//账号 
        public string acct_type = "";		//账号类型
        public string grade_id = "";		//档位级别
        public string check_flag = "";		//有效性校验标志
    }
}
