/*
 * A response describing one take-delivery sheet. It holds two sheet numbers, the account, customer
 * and store, application dates and amount, and sheet status. It also records the person taking
 * delivery and their certificate, cancellation details, the pickup split, back-office and review
 * status, and who opened and reviewed it, plus a detail table.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT5010:RspBase
    {
        public int oper_flag = 0;                   //操作成功标志
        public string local_sheet_no = "";
        public string sheet_no = "";                //取货单编码
        public string acct_no = "";                 //交易账号
        public string cust_id = "";                 //客户编号
        public string stor_id = "";                 //库点编码
        public string app_date = "";                //申请日
        public string app_exch_date = "";           //申请交易日
        public string app_record = "";              //申请录单员
        public string app_start_date = "";          //申请取货开始日期
        public string app_end_date = "";            //申请取货结束日期
        public string app_bank_take_date = "";      //客户申请的银行提取时间
        /// <summary>
        /// Quantities in this message are long counts, while dates and statuses stay strings with
        /// no enforced format.
        /// </summary>
        public long app_amount = 0;                 //申请提货量
        public string stat = "";                    //单据状态
        public string take_man = "";                //提货人
        public string cert_type_id = "";            //证件类型
        public string cert_num = "";                //证件号码
        public string cancel_date = "";             //撤消日
        public string cancel_time = "";             //撤消时间
        public string cancel_exch_date = "";        //撤消交易日
        public string cancel_record = "";           //撤消录单员
        public string variety_id = "";              //仓单品种号 
        /// <summary>
        /// Self-pickup and resale quantities are separate long fields, both 0 until filled.
        /// </summary>
        public long self_draw = 0;                  //自提量
        public long trade_draw = 0;                 //转卖量
        public string draw_type = "";               //提货方式
        public string b_stat = "";                  //后台状态
        public string check_stat = "";              //审核状态
        public string edit_flag = "";               //修改标志
        public string o_term_type = "";             //开单终端类型
        public string o_teller_id = "";             //开单操作员号
        public string o_date = "";                  //开单日期
        public string c_term_type = "";             //审核终端类型
        public string c_teller_id = "";             //审核操作员号
        public string c_date = "";                  //审核日期
        /// <summary>
        /// The sheet detail table, created empty rather than null.
        /// </summary>
        public HashtableMsg htm_take_sheet_detail = new HashtableMsg();            
    }
}
