 
 

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT9013 请求报文
    /// </summary>
    public class ReqT9013 : ReqBase
    {
        /// <summary>
        /// oper_flag is always sent. branch_id is sent only when non-empty.
        /// </summary>
        public int oper_flag = 0;	//操作标志
        public string branch_id = "";	//机构号
    }
}
