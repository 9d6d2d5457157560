namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 风险度查询 请求（oper_flag：0 代理金 2 实物金 3 积存金）
    /// </summary>
    public class ReqT3099 : ReqBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
    }
}
