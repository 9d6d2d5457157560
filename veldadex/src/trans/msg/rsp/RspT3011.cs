namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// RspT3011 账卡转账返回报文对象
    /// </summary>
    public class RspT3011 : RspBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag;

        /// <summary>
        /// 账卡转账列表
        /// </summary>
        public  ArrayListMsg alm_fund_transfer_list = new ArrayListMsg();
    }
}
