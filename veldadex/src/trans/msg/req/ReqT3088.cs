namespace veldadex.trans.msg.req
{
    /// <summary>
    /// T3088 请求
    /// </summary>
    public class ReqT3088 : ReqBase
    {
        public int oper_flag = 0;
    }
}
