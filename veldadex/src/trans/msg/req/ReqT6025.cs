namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 报表配置 请求
    /// </summary>
    public class ReqT6025 : ReqBase
    {
        public int oper_flag = 0;
        public string report_id = "";
    }
}
