using System.Windows.Forms;
using System.Drawing.Drawing2D;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// product_id 商品编号
    ///product_name商品名称
    ///price 价格
    ///product_weight商品重量
    ///sell_model销售模式
    ///product_quality商品成色
    ///product_unit单位
    ///product_list 商品列表
    /// 黄金现货商品详情查询 8100029
    /// </summary>
    public class RspT8100029 : RspBase
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        public string product_id = "";
        /// <summary>
        /// 商品名称
        /// </summary>
        public string product_name = "";
        /// <summary>
        /// 价格
        /// </summary>
        public double price = 0;
        /// <summary>
        /// 商品重量
        /// </summary>
        public double product_weight = 0;
        /// <summary>
        /// 销售模式
        /// </summary>
        public string sell_model = "";
        /// <summary>
        /// 商品成色
        /// </summary>
        public string product_quality = "";
        /// <summary>
        /// 单位
        /// </summary>
        public string product_unit = "";
        /// <summary>
        /// 商品列表
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();
        /// <summary>
        /// 当前页码
        /// </summary>
        public int page_num = 1;
        /// <summary>
        /// 当前页总数
        /// </summary>
        public int page_count = 0;
        /// <summary>
        /// 本次笔数
        /// </summary>
        public int return_count = 0;
        /// <summary>
        /// 所有页数
        /// </summary>
        public int all_page_num = 0;
        /// <summary>
        /// 总笔数
        /// </summary>
        public int all_count = 0;
    }
}
