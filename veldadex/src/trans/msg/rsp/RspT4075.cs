/*
 * A response describing one condition order application. It holds identifiers, trigger settings,
 * the entrust price type and offset, quantity, validity, and send status and time. It also records
 * who opened and last modified it, from which terminal and when. Nearly every value is a string,
 * including prices and offsets.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT4075:RspBase
    {
        public int oper_flag = 0;                   //操作成功标志
        public string app_code = "";                //申请单号
        public string exch_date = "";               //交易日期
        public string seq_no = "";                  //序号
        public string acct_no = "";                 //客户账号
        public string cust_id = "";                 //客户编号
        public string order_send_type = "";         //订单下传方式
        public string exch_code = "";               //买卖类型
        public string prod_code = "";               //交易品种
        public string trigger_price_type = "";      //触发价类型
        public string operation = "";               //触发区间
        /// <summary>
        /// The trigger value is text, so it must be parsed before any numeric comparison.
        /// </summary>
        public string trigger_value = "";           //触发价
        public string entr_price_type = "";         //委托价类型
        public string entr_price_offset_type = "";  //委托偏移方式
        public string entr_price_offset = "";       //委托价偏移量
        /// <summary>
        /// The entrust amount is the only integer quantity here; the price fields around it stay
        /// strings.
        /// </summary>
        public int entr_amt = 0;     //委托量
        public string due_date = "";                //单据有效期
        public string send_stat = "";               //下传状态
        public string o_term_type = "";             //开单终端类型
        public string o_teller_id = "";             //开单用户号
        public string o_time = "";                  //开单时间
        public string m_term_type = "";             //修改终端类型
        public string m_teller_id = "";             //修改操作员号
        public string m_time = "";                  //修改时间
        public string send_time = "";               //下传时间
        public string memo = "";                    //备注
        public string amt_type = "";                //数量单位
        /// <summary>
        /// The condition order detail table, created empty rather than null.
        /// </summary>
        public HashtableMsg htm_condition_order = new HashtableMsg();
    }
}
