 
 

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT5010 查询请求
    /// </summary>
    public class ReqT5010:ReqBase
    {
        /// <summary>
        /// oper_flag is always sent. Empty search criteria are omitted.
        /// </summary>
        public int oper_flag = 0; //操作标志
        public string sheet_no = ""; //提货单号
        public string cust_id = ""; //客户代码
        public string start_date = ""; //入库起始日期
        public string end_date = ""; //入库截止日期
    }
}
