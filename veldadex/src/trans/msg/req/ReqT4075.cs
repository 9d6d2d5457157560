using veldadex.comm;
using System;

//T4075	查询委托单
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// Only entr_amt is numeric. trigger_value, entr_price_offset and the other numeric-looking
    /// values are strings, so the caller chooses their text format. All strings start empty and
    /// oper_flag starts at 0.
    /// </summary>
    public class ReqT4075 : ReqBase
    {
        public int oper_flag = 0;	//操作标志
        public String seq_no = "";	// seq_no       序列号     
        public String acct_no = "";	// acct_no      账户号     
        public String cust_id = "";	// cust_id      客户编号     
        public String order_send_type = "";	// order_send_type          订单送出类型    
        public String exch_code = "";	// exch_code    交易所代码     
        public String prod_code = "";	// prod_code    产品代码     
        public String trigger_price_type = "";	// trigger_price_type               触发价格类型    
        public String operation = "";	// operation    运算符     
        public String trigger_value = "";	// trigger_value      触发水平     
        public String entr_price_type = "";	// entr_price_type          委托单价格类型    
        public String entr_price_offset_type = "";	// entr_price_offset_type                 委托单价格偏差基准价    
        public String entr_price_offset = "";	// entr_price_offset          委托单价格偏差     
        public int entr_amt = 0;	// entr_amt     委托单手数     
        public String due_date = "";	// due_date     截止日期     
        public String send_stat = "";	// send_stat    送出状态     
        public String amt_type = "";	// amt_type     手数类型     
    }
}
