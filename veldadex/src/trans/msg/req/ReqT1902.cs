namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 网络测试 请求
    /// </summary>
    public class ReqT1902 : ReqBase
    {
        public int oper_flag = 0;
    }
}
