/*
 * Response to a trade log file query that holds only oper_flag.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 查询指定查询条件的交易日志文件
    /// </summary>
    public class RspT7004 : RspBase
    {
        public RspT7004()
        {
        }

        public int	oper_flag = 0;
  	}
}
