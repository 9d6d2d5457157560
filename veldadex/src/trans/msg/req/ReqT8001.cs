 
 

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT8001 用户登录请求
    /// </summary>
    public class ReqT8001 : ReqBase
    {
        /// <summary>
        /// user_id_type starts as "1", so it is always sent unless it is cleared to "".
        /// </summary>
        public int oper_flag = 0; 	//操作标志
        public string user_type = ""; 	//用户类型
        public string user_id_type = "1"; 	//代码类型
        public string user_id = ""; 	//用户代码
        public string user_name = ""; 	//用户名
        /// <summary>
        /// The password is written into the request text as-is by MsgBase.ToString.
        /// </summary>
        public string user_pwd = ""; 	//用户密码
        public string login_ip = ""; 	//登陆IP
        public string ver_num = ""; 	//报文版本号
        public string is_down_para = ""; 	//是否下载基础参数
        public string bank_no = ""; 	//接入银行
        public string login_server_code = ""; 	//登录服务器标志
    }
}
