namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 查询配置 请求
    /// </summary>
    public class ReqT6001 : ReqBase
    {
        public int oper_flag = 0;
        public string query_id = "";
    }
}
