/*
 * Response message derived from RspBase that holds one record's string fields, numeric quantities
 * and a HashtableMsg. Strings start empty and numbers start at zero, so any field left unfilled
 * reads as empty or zero.
 */
using System;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

#region 8100060
namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100060 : RspBase
    {
        public String seq_no = "";
        public String product_type = "";
        public String product_name = "";
        public String custom_state = "";
        public String branch_id = "";
        public String product_unit = "";
        public String single_specification = "";
        public Double weight = 0.00;
        public Int32 amount = 0;
        public Double price = 0.00;
        public String pre_recieve_date = "";
        public Double all_money = 0.00;
        public String supplier_id = "";
        public String apply_date = "";//申请日期
        public String customer_confirm_date = "";//客服确认日期
        public String customer_cancel_date = "";//客服取消日期
        /// <summary>
        /// Created with each response, so it starts as an empty table rather than null.
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();
    }

}
#endregion
