using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.rsp
{
    /*
     * 报文描述：生成贵金属订单查询
     * 功能号码：8100015
     */
    public class RspT8100015 : RspBase
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public string seq_no = "";

        /// <summary>
        /// 日期
        /// </summary> 
        public string date = "";
    }
}
