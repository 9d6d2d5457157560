using System.Windows.Forms;
using System.Drawing.Drawing2D;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 8101064邮购提货实货交割
    ///string accountNo;//账号account_no
    ///string customerType;//客户类型customer_type
    ///string productId;//商品编号product_id
    ///string productName;//商品名称product_name
    ///string productNum;//商品数量product_num
    ///string productPrice;//商品价格product_price
    ///string flag; //状态
    /// </summary>
    public class ReqT8101064 : ReqBase
    {
        /// <summary>
        /// 账号
        /// </summary>
        public string accountNo = "";
        /// <summary>
        /// 客户类型
        /// </summary>
        public string customerType = "";
        /// <summary>
        /// 商品编号
        /// </summary>
        public string productId = "";
        /// <summary>
        /// 商品名称
        /// </summary>
        public string productName = "";
        /// <summary>
        /// 商品数量
        /// </summary>
        public string productNum = "";
        /// <summary>
        /// 商品价格
        /// </summary>
        public string productPrice = "";
        /// <summary>
        /// 商品列表
        /// </summary>
        public ArrayListMsg almProductList = new ArrayListMsg();
        /// <summary>
        /// 状态
        /// </summary>
        public string flag = "";
    }
}
