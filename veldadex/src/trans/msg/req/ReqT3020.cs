 
 

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT3020 账号与银行账户关系查询
    /// </summary>
    public class ReqT3020 : ReqBase
    {
        /// <summary>
        /// oper_flag is always sent. bank_no and mer_code are sent only when set.
        /// </summary>
        public int oper_flag = 0; //操作标志
        public string bank_no = ""; 	//银行代码
        public string mer_code = ""; 	//商户代码
    }
}
