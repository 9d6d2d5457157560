using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.transRCS.msg.rsp
{
    /// <summary>
    /// 贵金属持仓信息查询
    /// </summary>
    public class RspT8301101 : RspBase
    {
        /// <summary>
        /// 产品编码
        /// </summary>
        public string prod_code = "";

        /// <summary>
        /// 交易所编码
        /// </summary>
        public string exch_code = "";

        /// <summary>
        /// 合同+计划持仓量
        /// </summary>
        public double expo_weight = 0;
        /// <summary>
        /// 合同持仓量
        /// </summary>
        public double expo_weight_plan = 0;
        /// <summary>
        /// 计划持仓量
        /// </summary>
        public double expo_weight_no_plan = 0;

        /// <summary>
        /// 合同+计划合计交易量
        /// </summary>
        public double exch_weight = 0;

        /// <summary>
        /// 合同+计划合计笔数
        /// </summary>
        public int exch_amount = 0;

        /// <summary>
        /// 合同+计划净头寸方向
        /// </summary>
        public string exch_direct = "";
        /// <summary>
        /// 合同净头寸方向
        /// </summary>
        public string exch_direct_plan = "";
        /// <summary>
        /// 计划净头寸方向
        /// </summary>
        public string exch_direct_no_plan = "";

        /// <summary>
        /// 合同+计划合计净头寸偏差(Delta)
        /// </summary>
        public double delta = 0;

        /// <summary>
        /// 合同Delta
        /// </summary>
        public double delta_plan = 0;
        /// <summary>
        /// 计划净头寸偏差
        /// </summary>
        public double delta_no_plan = 0;

        /// <summary>
        /// 合同+计划合计平均交易价格
        /// </summary>
        public double avrg_price = 0;
        /// <summary>
        /// 合同平均交易价格
        /// </summary>
        public double avrg_price_plan = 0;
        /// <summary>
        /// 计划平均交易价格
        /// </summary>
        public double avrg_price_no_plan = 0;

        /// <summary>
        /// 最新价格
        /// </summary>
        public double price_now = 0;

        /// <summary>
        /// 净头寸盈亏
        /// </summary>
        public double rgs_avrg_price = 0;

        /// <summary>
        /// 实物持仓明细list
        /// </summary>
        public HashtableMsg htm_task_list = new HashtableMsg();
    }
}
