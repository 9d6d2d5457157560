namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// T4061 响应
    /// </summary>
    public class RspT4061 : RspBase
    {
    }
}
