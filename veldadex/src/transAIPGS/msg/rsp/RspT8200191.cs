using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// 定投方式交易应答
    /// </summary>
    public class RspT8200191 : RspBase
    {
        /// <summary>
        /// 定投方式ID
        /// </summary>
        public string aip_mode_id = "";
        /// <summary>
        /// 定投方式
        /// </summary>
        public string aip_mode = "";
        /// <summary>
        /// 返回的定投品种信息
        /// </summary>
        public  ArrayListMsg alm_aip_mode = new ArrayListMsg();
    }
}
