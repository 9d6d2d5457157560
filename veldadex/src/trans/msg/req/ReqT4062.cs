namespace veldadex.trans.msg.req
{
    /// <summary>
    /// T4062 请求
    /// </summary>
    public class ReqT4062 : ReqBase
    {
        public string start_time = "";
    }
}
