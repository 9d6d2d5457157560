using System.Windows.Forms;
using System.Drawing.Drawing2D;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// 黄金、积存金业务申请单查询 8100007
    /// seq_no流水号
    /// product_list商品列表
    /// all_num总件数
    /// all_weight总重量
    /// order_breach_cost违约金费用
    /// safekeep_cost保管费
    /// remote_pickup_cost配送费
    /// date日期
    /// </summary>
    public class RspT8100007 : RspBase
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public string seq_no = "";
        /// <summary>
        /// 商品列表
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();
        /// <summary>
        /// 总件数
        /// </summary>
        public int all_num = 0;
        /// <summary>
        /// 总重量
        /// </summary>
        public double all_weight = 0;
        /// <summary>
        /// 违约金费用
        /// </summary>
        public double order_breach_cost = 0;
        /// <summary>
        /// 保管费
        /// </summary>
        public double safekeep_cost = 0;
        /// <summary>
        /// 配送费
        /// </summary>
        public double remote_pickup_cost = 0;
        /// <summary>
        /// 日期
        /// </summary>
        public string date = "";

    }
}
