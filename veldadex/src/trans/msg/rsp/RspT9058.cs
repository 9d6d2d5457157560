namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 递延安全资金比例读取、设置 响应（htm_result 的每一行按本类字段取出）
    /// </summary>
    public class RspT9058 : RspBase
    {
        public string rate = "";
        public HashtableMsg htm_result = new HashtableMsg();
    }
}
