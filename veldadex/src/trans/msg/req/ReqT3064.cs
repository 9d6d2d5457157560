 
 

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT3064 强行平仓提示信息查询
    /// </summary>
    public class ReqT3064 : ReqBase
    {
        /// <summary>
        /// oper_flag is always sent. The empty filters are omitted.
        /// </summary>
        public int oper_flag = 0; 	//操作标志
        public string branch_id = ""; 	//二级机构代码
        public string begin_time = ""; 	//强平开始日期
        public string end_time = ""; 	//强平结束日期
        public string acct_no = ""; 	//账户号
        public string tip_type = ""; 	//提示类型
    }
}
