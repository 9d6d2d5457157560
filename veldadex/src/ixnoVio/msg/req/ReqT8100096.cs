using System.Windows.Forms;
using System.Drawing.Drawing2D;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 信用卡消费查询trade_type交易类型seq_no流水号account_no账号
    /// </summary>
    public class ReqT8100096 : ReqBase
    {
        /// <summary>
        /// 交易类型
        /// </summary>
        public string trade_type = "";
        /// <summary>
        /// 流水号
        /// </summary>
        public string seq_no = "";
        /// <summary>
        /// 账号
        /// </summary>
        public string account_no = "";
    }
}
