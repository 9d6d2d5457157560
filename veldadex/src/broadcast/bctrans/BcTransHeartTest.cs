namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 心跳广播：只用于保持推送连接，没有要显示的内容
    /// </summary>
    public class BcTransHeartTest : BcTransBase
    {
        protected override void proc()
        {
            // The push only keeps the link alive; nothing is read from it.
        }

        protected override void clear()
        {
        }
    }
}
