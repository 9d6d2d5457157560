namespace veldadex.trans.msg.req
{
    /// <summary>
    /// T8010 请求
    /// </summary>
    public class ReqT8010 : ReqBase
    {
        public int oper_flag = 0;
    }
}
