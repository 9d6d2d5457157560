namespace veldadex.trans.msg.req
{
    /// <summary>
    /// T9010 请求
    /// </summary>
    public class ReqT9010 : ReqBase
    {
        public int oper_flag = 0;
    }
}
