 
 

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT5032 查询请求
    /// </summary>
    public class ReqT5032 : ReqBase
    {
        /// <summary>
        /// oper_flag is always sent. Empty search criteria are omitted.
        /// </summary>
        public int oper_flag = 0; 	//操作标志
        public string sheet_c_no = ""; 	//申请号码
        public string cust_id = ""; 	//客户代码
        public string start_date = ""; 	//起始日期
        public string end_date = ""; 	//截止日期
    }
}
