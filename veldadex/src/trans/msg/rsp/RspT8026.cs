namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// RspT8026 的摘要说明。
    /// </summary>
    public class RspT8026 : RspBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 返回打印结果
        /// </summary>
        public ArrayListMsg alm_result = new ArrayListMsg();

        /// <summary>
        /// Print results come back as a list; it is never null by default.
        /// </summary>
        public RspT8026()
        {
        }
    }
}
