using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// Result of an order check; confirm_rst carries the trader's answer when confirm_flag asks for
    /// a second confirmation.
    /// </summary>
    public class RspT4088 : RspBase
    {
        public int oper_flag;//操作
        public string acct_no;//资金账号
        public string confirm_flag;//是否需要二次确认标志
        public string confirm_text;//二次确认要显示的文本信息
        public string special_order_flag;//特殊订单标志
        /// <summary>
        /// Y means the user confirms the trade, N means the user cancels it.
        /// </summary>
        public string confirm_rst;//　Y – 用户确认要交易　N – 用户取消交易
    }
}
