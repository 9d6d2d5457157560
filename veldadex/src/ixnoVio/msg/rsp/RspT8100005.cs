using veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// Sale quote response; all money fields default to 0, so an unset field cannot be told from a
    /// real zero amount.
    /// </summary>
    public class RspT8100005 : veldadex.trans.msg.rsp.RspBase
    {


        /// <summary>
        /// Echo of the request sequence number, used to match this reply to its request.
        /// </summary>
        public string seq_no = "";
        /// <summary>
        /// 客户账号
        /// </summary>
        public string account_no = "";
        /// <summary>
        /// 客户姓名（编码转换）
        /// </summary>
        public string customer_name = "";
        /// <summary>
        /// 产品类别
        /// </summary>
        public string product_type = "";
        /// <summary>
        /// 产品代码
        /// </summary>
        public string product_id = "";
        /// <summary>
        /// 产品名称
        /// </summary>
        public string product_name = "";
        /// <summary>
        /// 规格
        /// </summary>
        public string single_specification = "";
        /// <summary>
        /// 单件报价
        /// </summary>
        public double product_quote = 0;
        /// <summary>
        /// 可售数量
        /// </summary>
        public int product_num = 0;
        /// <summary>
        /// 可售重量 
        /// </summary>
        public double product_weight = 0;
        /// <summary>
        /// 客户级别
        /// </summary>
        public string customer_level = "";
        /// <summary>
        /// 手续费折扣范围
        /// </summary>
        public double discount_range = 0;
        /// <summary>
        /// 单件手续费
        /// </summary>
        public double discount_money = 0;
        /// <summary>
        /// 售出价格
        /// </summary>
        public double sale_price = 0;
        /// <summary>
        /// 金额
        /// </summary>
        public double all_money = 0;
        /// <summary>
        /// 实收金额
        /// </summary>
        public double sall_money = 0;
        /// <summary>
        /// 系统日期
        /// </summary>
        public string date = "";

    }
}
