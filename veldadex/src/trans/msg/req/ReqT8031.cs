namespace veldadex.trans.msg.req
{
    /// <summary>
    /// T8031 请求
    /// </summary>
    public class ReqT8031 : ReqBase
    {
    }
}
