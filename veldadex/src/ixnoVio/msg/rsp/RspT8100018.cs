using System.Windows.Forms;
using System.Drawing.Drawing2D;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// seq_no 申请序号
    ///  date  审批日期
    /// 黄金、积存金业务申请录入查询转账流水号 8100018
    /// </summary>
    public class RspT8100018 : RspBase
    {
        /// <summary>
        /// 申请序号
        /// </summary>
        public string seq_no = "";
        /// <summary>
        /// 审批日期
        /// </summary>
        public string date = "";
    }
}
