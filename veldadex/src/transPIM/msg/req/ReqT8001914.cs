/*
 * Sends one field, top_branch, which defaults to an empty string.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transPIM.msg.req
{
    /// <summary>
    /// 网点提金资格查询 请求
    /// </summary>
    public class ReqT8001914 : ReqBase
    {
        public string top_branch = "";
    }
}
