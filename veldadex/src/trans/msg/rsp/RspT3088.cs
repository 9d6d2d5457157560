namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// Query response whose operation mode defaults to 1, not 0.
    /// </summary>
    public class RspT3088 : RspBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag = 1;

        /// <summary>
        /// 返回查询集合
        /// </summary>
        public ArrayListMsg query_result = new ArrayListMsg();
    }
}
