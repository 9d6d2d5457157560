/*
 * Response message returning exch_date and curr_mntr_intvl as strings, plus oper_flag.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 以下是根据类型体系自动生成的响应应用包类定义
    /// </summary>
    public class RspT3051 : RspBase
    {
        public int oper_flag = 0;
        public string exch_date = "";
        public string curr_mntr_intvl = "";
    }
}
