namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 客户等级查询 请求
    /// </summary>
    public class ReqT9025 : ReqBase
    {
        public int oper_flag = 0;
    }
}
