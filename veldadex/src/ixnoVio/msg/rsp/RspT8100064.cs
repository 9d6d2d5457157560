/**************************************************
 * 文件名：RspT8100064.cs
 * 
 * 功能说明：无纸化交易客户金条库存查询响应对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// Response for a customer's gold-bar inventory. It carries the counts and weights for one
    /// product, plus product_list for the daily flow rows; every field starts empty, at zero or as
    /// an empty list.
    /// </summary>
    public class RspT8100064:RspBase
    {
        public string account_no = "";                                  // 贵金属账户
        public string customer_name = "";                               // 贵金属账户名
        public string product_type = "";                                // 贵金属种类
        public string product_id = "";                                  // 产品编码
        public string product_name = "";                                // 产品名称
        /// <summary>
        /// The withdrawable, custodial, pending, frozen and preservation-frozen counts are separate
        /// ints; this class does not check that they add up to stocknum.
        /// </summary>
        public int dt_num = 0;                                      // 可提件数
        public int safekeep_num = 0;                                // 可托管件数
        public int wdh_num = 0;                                     // 委低货数量  提货委托时，委托成功后增加
        public int freeze_num = 0;                                  // 冻结数量
        public int keep_freeze_num = 0;                             // 保全冻结数量
        public string branch_id = "";                                   // 机构编号
        /// <summary>
        /// Weights are doubles while piece counts are ints, so fractional grams are kept but piece
        /// counts are always whole numbers.
        /// </summary>
        public double product_weight = 0;                               // 单件重量
        public string single_specificati = "";                          // 单件规格
        public int stocknum = 0;                                    // 总件数
        public double stockweight = 0;                                  // 总重量
        /// <summary>
        /// The accumulated storage fee is a double that starts at 0. exch_date is kept as text and
        /// is not parsed as a date here.
        /// </summary>
        public double sum_save_fee = 0;                                 // 保管费累计
        public string coffer_id = "";                                   // 保险柜ID
        public string exch_date = "";                                   // 数据更新日期
        public HashtableMsg product_list = new HashtableMsg();          // 查询交易日流水  
    }

}
