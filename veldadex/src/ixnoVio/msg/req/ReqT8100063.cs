using System.Windows.Forms;
using System.Drawing.Drawing2D;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    ///  8100063 (黄金业务批量审批撤销查询)
    ///  cust_id客户号
    ///  account_no账号
    ///  trade_type交易类型
    ///  customer_type用户类型
    ///  start_date开始时间
    ///  end_date结束时间
    /// </summary>
    public class ReqT8100063 : ReqBase
    {
        /// <summary>
        /// 客户号
        /// </summary>
        public string cust_id = "";
        /// <summary>
        /// 账号
        /// </summary>
        public string account_no = "";
        /// <summary>
        /// 交易类型
        /// </summary>
        public string trade_type = "";
        /// <summary>
        /// 客户类型
        /// </summary>
        public string customer_type = "";
        /// <summary>
        /// 开始日期
        /// </summary>
        public string start_date = "";
        /// <summary>
        /// 结束日期
        /// </summary>
        public string end_date = "";
    }
}
