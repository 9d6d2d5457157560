using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.transPIM.msg.req
{
    /// <summary>
    /// A new instance starts with oper_flag 0 (register) and user_id_type "1" (account). Every
    /// other field starts as an empty string.
    /// </summary>
    public class ReqT8004001:ReqBase
    {
        public int oper_flag = 0;   // 操作类型 0-注册 
        public string user_type = "";       // 客户类型
        public string user_id_type = "1";   // 1-帐号
        public string user_id = "";         // PIM帐号
        public string user_name = "";       // 客户姓名
        public string cert_type = "";   // 证件类型
        public string cert_num = "";    // 证件号码
        public string user_pwd = "";        // 登录密码
        public string login_ip = "";        // 登录IP
        public string ver_num = "";         // 终端软件当前版本号
        public string is_down_para = "";    // 下载相关参数 1-是 2-否
        // 下载相关参数
        public string bank_no = "";       // 银行代码
        public string login_server_code = "";   // 登陆行情服务器
    }
}
