/*
 * Response message reporting exch_date with curr_step, step_state and check_state, all strings
 * that start empty.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 以下是根据类型体系自动生成的响应应用包类定义
    /// </summary>
    public class RspT3040 : RspBase
    {
        public int oper_flag = 0;
        public string exch_date = "";
        public string curr_step = "";
        public string step_state = "";
        public string check_state = "";
    }
}
