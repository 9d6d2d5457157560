/*
 * Request for TS101 carrying an operation flag plus one parameter's id, type, description, value
 * and flag, all as strings.
 */
namespace veldadex.aipgold.msg.req
{
    using veldadex.trans.msg.req;

    public class ReqTS101 : ReqBase
    {
        public int oper_flag = 0;
        public string para_id = "";
        public string para_type = "";
        public string para_desc = "";
        public string para_value = "";
        public string para_flag = "";
    }
}
