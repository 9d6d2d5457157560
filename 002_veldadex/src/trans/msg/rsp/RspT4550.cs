namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// ETF申购 响应
    /// </summary>
    public class RspT4550 : RspBase
    {
    }
}
