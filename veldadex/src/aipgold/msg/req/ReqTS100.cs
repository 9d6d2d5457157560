/*
 * Request for TS100 carrying an operation flag and a code type.
 */
namespace veldadex.aipgold.msg.req
{
    using veldadex.trans.msg.req;

    public class ReqTS100 : ReqBase
    {
        public int oper_flag = 0;
        public string code_type = "";
    }
}
