using System;
using Microsoft.Win32;
using System.Web;
using System.Management;
using System.Security.Cryptography;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.prinoro.msg.rsp
{
    /// <summary>
    /// Reply record for a holding row, with quantities, values and a per-row result made up of
    /// success flag, error code and failure text.
    /// </summary>
    public class RspT4584 : RspBase
    {
        /// <summary>
        /// 账户编号
        /// </summary>
        public string acct_id = "";
        /// <summary>
        /// 已买入冻结数量
        /// </summary>
        public double buy_frozen_qty = 0;
        /// <summary>
        /// 当前数量
        /// </summary>
        public double current_qty = 0;
        /// <summary>
        /// 实际当前数量(位置量分单位）
        /// </summary>
        public double current_qty_for_asset = 0;
        /// <summary>
        /// 当前证券市值
        /// </summary>
        public double current_stk_value = 0;
        /// <summary>
        /// 客户代码
        /// </summary>
        public string cust_id = "";
        /// <summary>
        /// 描述代码=品种类别(2)+交易市场(5)+交易管理方式+委托交易方式+产品类别+挂牌类型+债券类型+证券类别+限制指令+无(20)
        /// </summary>
        public string desc_id = "";
        /// <summary>
        /// 异常冻结数量
        /// </summary>
        public double except_frozen_qty = 0;
        /// <summary>
        /// 交易市场缩写
        /// </summary>
        public string exch_abbr = "";
        /// <summary>
        /// 交易市场
        /// </summary>
        public string exch_id = "";
        /// <summary>
        /// 申购赎回预估金额(代替原来的asset_value字段)
        /// </summary>
        public double expected_buy_amt = 0;
        /// <summary>
        /// 卖出预估金额
        /// </summary>
        public double expected_sell_amt = 0;
        /// <summary>
        /// 冻结数量
        /// </summary>
        public Int32 frozen_qty = 0;
        /// <summary>
        /// 最大可卖证券数量（左右同时限制时左右较小值）
        /// </summary>
        public double max_sell_stk_qty = 0;
        /// <summary>
        /// 最新价
        /// </summary>
        public double new_price = 0;
        /// <summary>
        /// 单位份额(送转股拆分的最小整数单位)
        /// </summary>
        public string order_unit = "";
        /// <summary>
        /// 单位份额描述
        /// </summary>
        public string order_unit_desc = "";
        /// <summary>
        /// 上期库存
        /// </summary>
        public double previous_qty = 0;
        /// <summary>
        /// 实时成本
        /// </summary>
        public double realtime_cost = 0;
        /// <summary>
        /// 实时损益
        /// </summary>
        public double realtime_income = 0;
        /// <summary>
        /// 股东编号
        /// </summary>
        public string reg_id = "";
        /// <summary>
        /// 股东名称
        /// </summary>
        public string reg_name = "";
        /// <summary>
        /// 权益数量
        /// </summary>
        public Int32 rights_qty = 0;
        /// <summary>
        /// 已卖出冻结数量
        /// </summary>
        public double sell_frozen_qty = 0;
        /// <summary>
        /// 证券代码
        /// </summary>
        public string stk_id = "";
        /// <summary>
        /// 证券名称
        /// </summary>
        public string stk_name = "";
        /// <summary>
        /// 证券类别
        /// </summary>
        public string stk_type = "";
        /// <summary>
        /// 证券市值（成本价计算市值）
        /// </summary>
        public double stk_value = 0;
        /// <summary>
        /// 不可卖出数量
        /// </summary>
        public double insaleable_qty = 0;
        /// <summary>
        /// Quantity that can be used now.
        /// </summary>
        public double usable_qty = 0;
        /// <summary>
        /// Per-row outcome flag, read together with error_code and fail_info.
        /// </summary>
        public int success_flg = 0;
        public string error_code = "";
        public string fail_info = "";
        /// <summary>
        /// etf数组
        /// </summary>
        public HashtableMsg htm_etf_info = new HashtableMsg();
        public RspT4584(){ }
    }
}
