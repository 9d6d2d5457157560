/*
 * Request combining customer identity and verification fields with a single product (type, ID,
 * quantity, quote, sale type) and a product list; quantity and quote are held as strings, not
 * numbers.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8101065 : ReqBase
    {
        public string customer_type = "";	//客户类型
        public string yanyin_type = "";	//验印方式
        public string yanyin_num = "";		//手印编号或印章编号
        public string account_no = "";		//实盘账号
        public string product_type = "";
        public string product_id = "";
        public string product_num = "";       //产品数量
        public string product_quote = "";		//产品报价
        public string selltype = "";	//销售类型
        /// <summary>
        /// Initialized to a new instance, so the list is never null when first read.
        /// </summary>
        public ArrayListMsg almProductList = new ArrayListMsg();

        public string leader_favorable = "";	//领导优惠
        public string manager_card = "";	//营业员储值卡卡号
        public string seq_no = "";			//交易时返回的编号

        /// <summary>
        /// Paging defaults of page_num 1 and page_count 0.
        /// </summary>
        public int page_num = 1;		//起始行号
        public int page_count = 0;

        public ReqT8101065()
        {

        }

    }
}
