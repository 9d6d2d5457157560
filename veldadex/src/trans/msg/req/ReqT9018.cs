/*
 * Request message describing a node by id, type, name, branch_id, password and grant_ip, with
 * is_check_pwd, is_check_ip and is_avail strings alongside.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT9018 : ReqBase
    {
        public int oper_flag = 0;
        public string node_id = "";
        public string node_type = "";
        public string node_name = "";
        public string branch_id = "";
        public string password = "";
        public string is_check_pwd = "";
        public string grant_ip = "";
        public string is_check_ip = "";
        public string is_avail = "";
    }
}
