using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 8007-报表代码取数交易 
    /// </summary>
    public class RspT8007 : RspBase
    {
        /// <summary>
        /// 操作标志 0：保留 1：输入参数展开 2：输出参数展开 
        /// </summary>
        public int oper_flag = 0;
        /// <summary>
        /// 输出列表 
        /// </summary>
        public string v_list = "";
        /// <summary>
        /// Response for transaction 8007; oper_flag selects whether input or output parameters are
        /// expanded into v_list.
        /// </summary>
        public RspT8007()
        {
        }
    }
}
