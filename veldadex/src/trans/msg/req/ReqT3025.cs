/*
 * Request message with bank_no, bank_abbr, bank_name and bank_type plus linkman name, tel and fax,
 * all strings defaulting to empty.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT3025 : ReqBase
    {
        public int oper_flag = 0;
        public string bank_no = "";
        public string bank_abbr = "";
        public string bank_name = "";
        public string linkman_name = "";
        public string linkman_tel = "";
        public string linkman_fax = "";
        public string bank_type = "";
    }
}
