using System.Windows.Forms;
using System.Drawing.Drawing2D;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// 黄金运营平台查询
    /// </summary>
    public class RspT8100216 : RspBase
    {
        /// <summary>
        /// 商品类型
        /// </summary>
        public string product_type = "";
        /// <summary>
        /// 商品编号
        /// </summary>
        public string product_id = "";
        /// <summary>
        /// 商品名称
        /// </summary>
        public string product_name = "";
        /// <summary>
        /// 商品价格
        /// </summary>
        public string product_price = "";
        /// <summary>
        /// 商品重量
        /// </summary>
        public double product_weight = 0;
        /// <summary>
        /// 黄金运营价格
        /// </summary>
        public string productprice = "";
        /// <summary>
        /// 库存数量
        /// </summary>
        public int stock_num = 0;
        /// <summary>
        /// 供应商电话
        /// </summary>
        public string public_number = "";
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string supplier_name = "";
        /// <summary>
        /// 成色
        /// </summary>
        public string product_quality = "";
        /// <summary>
        /// 图片
        /// </summary>
        public string picture = "";
        /// <summary>
        /// 工艺类型
        /// </summary>
        public string metalwork_type = "";
        /// <summary>
        /// 工艺镌字
        /// </summary>
        public string max_word = "";
        /// <summary>
        /// 查询黄金运营平台查询列表
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();

    }
}
