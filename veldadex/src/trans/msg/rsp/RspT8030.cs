namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 交易所公告查询 响应
    /// </summary>
    public class RspT8030 : RspBase
    {
        public ArrayListMsg alm_result = new ArrayListMsg();
    }
}
