using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// 系统服务-定投计划查询
    /// </summary>
    public class RspT8200071 : RspBase
    {
        /// <summary>
        /// Amounts below are doubles, so totals built from them carry floating-point rounding.
        /// </summary>
        public string account_no = "";    //资金账号
        public string protocol_id = "";   //批次号
        public string aip_prod_code = "";   //定投产品代码
        public string aip_prod_name = "";   //定投产品名称
        public string relate_type = "";   //发起来源
        public double curr_amt = 0.0;   //账户余额
        public double curr_can_use = 0.0;   //可用余额
        public double sell_froz_amt = 0.0;   //冻结金额
        public double impawn_froz_amt = 0.0;   //冻结押金
        public double accu_buy_amt = 0.0;   //累计定投额
        public double accu_sell_amt = 0.0;   //累计卖出额
        public double refer_price = 0.0;    //当日参考价
        public string prod_source = "";  //定投类型
        public ArrayListMsg alm_aip_storage = new ArrayListMsg();   //定投库存明细

        /// <summary>
        /// Paging starts at page 1 with 100 rows per page; All_page_num and All_count stay 0 until
        /// a response fills them.
        /// </summary>
        public int Page_num = 1;  //页码
        public int Page_count = 100;  //单页数
        public int Return_count = 0;  //返回条数
        public int All_page_num = 0;   //全部页数
        public int All_count = 0;  //查询结果条数
    }
}
