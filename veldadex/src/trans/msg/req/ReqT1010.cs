namespace veldadex.trans.msg.req
{
    /// <summary>
    /// T1010 请求
    /// </summary>
    public class ReqT1010 : ReqBase
    {
        public int oper_flag = 0;
    }
}
