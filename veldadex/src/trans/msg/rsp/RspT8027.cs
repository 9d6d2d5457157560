/*
 * Response with the counts of pending applications and successful trades. The counts come back as
 * rows in alm_result, alongside oper_flag.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 获取待处理申请、成功交易笔数
    /// </summary>
    public class RspT8027 : RspBase
    {
        public RspT8027()
        {
        }

		public int          oper_flag   = 0;
        public ArrayListMsg alm_result  = new ArrayListMsg();

    }
}
