namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 自助出入金 响应
    /// </summary>
    public class RspT3021 : RspBase
    {
    }
}
