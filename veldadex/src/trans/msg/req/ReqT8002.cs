/*
 * Three fields: oper_flag at 0, with user_id and user_type as empty strings.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// T8002 请求
    /// </summary>
    public class ReqT8002 : ReqBase
    {
        public int oper_flag = 0;
        public string user_id = "";
        public string user_type = "";
    }
}
