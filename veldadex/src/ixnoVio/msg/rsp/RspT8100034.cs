using veldadex.trans.msg.rsp;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100034 : RspBase
    {
        /// <summary>
        /// Request number for precious-metal product orders.
        /// </summary>
        public string seq_no = "";//委托申请编号     -- 贵金属系列产品委托申请接口专用
        public string account_no = "";//客户编码
        public string customer_name = "";//客户名称
        /// <summary>
        /// Field name is spelled tarde_type and must match the message key as written.
        /// </summary>
        public string tarde_type = "";//业务类型
        public string product_id = "";//产品编码
        public string product_name = "";//产品名称
        public int trade_num = 0;//单品交易数量
        public double trade_weight = 0;//单品交易重量
        public double price = 0;//单品客户价
        public double tradeprice = 0;//单品交易价格

        /// <summary>
        /// Per-product detail; the single-product fields above describe one item.
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();//交易信息详细

        public double all_money = 0.0;//交易总额
        public string trade_date = "";//交易日期
        public string branch_id = "";//支行代码
        public string assistant_id = "";//业务受理人
        public string channel = "";//交易渠道
        /// <summary>
        /// Storage fee is carried as a string, unlike the other money fields.
        /// </summary>
        public string safekeepcost = "";//储存费用
    }
}
