namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 品种信息查询 请求
    /// </summary>
    public class ReqT1004 : ReqBase
    {
        public int oper_flag = 0;
    }
}
