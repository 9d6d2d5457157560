/**************************************************
 * 文件名：RspT8100020.cs
 * 
 * 功能说明：无纸化交易签到响应对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// Sign-in response; both fields, including the server time, are strings that stay empty until
    /// they are filled from the reply.
    /// </summary>
    public class RspT8100020:RspBase
    {
        public string seq_no = "";          // 无纸化交易流水号
        public string date = "";            // 返回服务器时间
    }

}
