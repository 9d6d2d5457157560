namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// RspT3022 的摘要说明。
    /// </summary>
    public class RspT3022 : RspBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 历史对账返回
        /// </summary>
        public ArrayListMsg alm_result_lisi = new ArrayListMsg();
    }
}
