using System.Windows.Forms;
using System.Drawing.Drawing2D;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 黄金现货商品详情查询 8100029
    /// branch_id 网点号
    /// product_id 商品编号
    /// account_no 账号
    /// type操作类型
    /// page_num当前页码查询、翻页时上送（首次查询情况上送
    /// page_count当前页展示条数查询、翻页时上送（首次查询情况上送
    /// </summary>
    public class ReqT8100030 : ReqBase
    {
        /// <summary>
        /// 网点号
        /// </summary>
        public string branch_id = "";
        /// <summary>
        /// 商品编号
        /// </summary>
        public string product_id = "";
        /// <summary>
        /// 账号
        /// </summary>
        public string account_no = "";
        /// <summary>
        /// 操作类型
        /// </summary>
        public string type ="";
        /// <summary>
        /// 当前页码
        /// </summary>
        public int page_num =1;
        /// <summary>
        /// 当前页展示条数
        /// </summary>
        public int page_count = 0;
    }
}
