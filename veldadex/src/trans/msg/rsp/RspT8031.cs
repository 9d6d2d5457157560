namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// T8031 响应
    /// </summary>
    public class RspT8031 : RspBase
    {
    }
}
