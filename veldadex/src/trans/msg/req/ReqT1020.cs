/*
 * Customer query request made only of public fields on a ReqBase subclass; oper_flag starts at 0
 * and every string starts empty.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 客户资金、库存、持仓查询 请求（各 qry_ 标志选择要查的部分）
    /// </summary>
    public class ReqT1020 : ReqBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        /// <summary>
        /// The seven qry_ fields are independent strings, each left empty unless set.
        /// </summary>
        public string qry_cust_info = "";
        public string qry_fund = "";
        public string qry_storage = "";
        public string qry_forward = "";
        public string qry_defer = "";
        public string qry_surplus = "";
        public string qry_large = "";
    }
}
