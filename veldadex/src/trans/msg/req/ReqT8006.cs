/*
 * Request message carrying a user's type, id, password, login IP, bank_no and net_envionment and
 * net_agent strings.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT8006 : ReqBase
    {
        public int oper_flag = 0;
        public string user_type = "";
        /// <summary>
        /// The only field preset to a non-empty value, "1".
        /// </summary>
        public string user_id_type = "1";
        public string user_id = "";
        public string user_pwd = "";
        public string login_ip = "";
        public string bank_no = "";
        public string net_envionment = "";
        public string net_agent = "";
    }
}
