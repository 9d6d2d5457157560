namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// T6007 响应
    /// </summary>
    public class RspT6007 : RspBase
    {
    }
}
