/*
 * Response message with a liqu_step_over string and an alm_liqu_log list that starts empty.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 以下是根据类型体系自动生成的响应应用包类定义
    /// </summary>
    public class RspT7010 : RspBase
    {
        public int oper_flag = 0;
        public string liqu_step_over = "";
        public ArrayListMsg alm_liqu_log = new ArrayListMsg();
    }
}
