using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.rsp
{
    /*
     * 报文描述：临时转卖出贵金属保管计息查询
     * 功能号码：8100004
     */
    public class RspT8100004 : RspBase
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public string seq_no = "";

        /// <summary>
        /// 账户
        /// </summary>
        public string account_no = "";

        /// <summary>
        /// 客户名称
        /// </summary>
        public string customer_name = "";

        /// <summary>
        /// 贵金属种类
        /// </summary>
        public string product_type = "";

        /// <summary>
        /// 产品编号
        /// </summary>
        public string product_id = "";

        /// <summary>
        /// 产品名称
        /// </summary>
        public string product_name = "";


        /// <summary>
        /// 单件规格
        /// </summary>
        public string single_specificati = "";

        /// <summary>
        /// 数量
        /// </summary>
        public int product_num = 0;

        /// <summary>
        /// 产品报价
        /// </summary>
        public double product_quote = 0;

        /// <summary>
        /// 销售价格
        /// </summary>
        public double sale_price = 0;


        /// <summary>
        /// 贵金属价
        /// </summary>
        public double all_money = 0;

        /// <summary>
        /// 实际金额
        /// </summary>
        public double sall_money = 0;

        /// <summary>
        /// 折扣幅度
        /// </summary>
        public double discount_range = 0;

        /// <summary>
        /// 折扣金额
        /// </summary>
        public double discount_money = 0;

        /// <summary>
        /// 单件重量
        /// </summary>
        public double product_weight = 0;
        
    }
}
