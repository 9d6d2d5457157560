/*
 * A response for one warehouse in/out record: sheet and instruction numbers, trading and movement
 * date and time, customer, store and variety, amounts and fee, agent and certificate, who recorded
 * and reviewed it, and a detail table.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT5032:RspBase
    {
        public int oper_flag = 0;                   //操作成功标志
        public string sheet_no = "";                //仓单编码
        public string exch_date = "";               //交易日
        public string inout_date = "";              //出入库日期
        public string inout_time = "";              //出入库时间
        public string cust_id = "";                 //客户编号
        public string stor_id = "";                 //库点编号
        public string variety_id = "";              //品种编号
        /// <summary>
        /// Standard lots are a whole long count, while the actual quantity and the fee below are
        /// doubles and can hold fractions.
        /// </summary>
        public long std_amt = 0;     //标准手数
        public double real_amt = 0;                 //实际出入量
        public double inout_fee = 0;                //出入费用
        public string deputy_name = "";             //代理人
        public string cert_type_id = "";            //证件类型
        public string cert_num = "";                //证件号码
        public string record_name = "";             //录单员
        public string check_name = "";              //审核员
        public string edit_flag = "";               //修改标志
        public string sheet_c_no = "";              //出库指令号
        /// <summary>
        /// The outbound flow detail table, created empty rather than null.
        /// </summary>
        public HashtableMsg htm_stor_out_flow_detail = new HashtableMsg();
    }
}
