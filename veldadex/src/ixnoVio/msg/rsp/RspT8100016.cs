using veldadex.ixnoVio.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// 交易日期查询
    /// </summary>
    public class RspT8100016 : veldadex.trans.msg.rsp.RspBase
    {

        /// <summary>
        /// 请求序号
        /// </summary>
        public string seq_no = "";
        /// <summary>
        /// 交易日期
        /// </summary>
        public string date = "";

    }

}
