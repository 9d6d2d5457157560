 
 

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT3053 客户最低持仓设置
    /// </summary>
    public class ReqT3053 : ReqBase
    {
        /// <summary>
        /// All three ints are always sent, even when they are 0.
        /// </summary>
        public int oper_flag = 0;		//操作标志
        public string branch_id = "";	//机构代码
        public string prod_code = "";	//产品代码
        public int long_short = 0;	//多空标志
        public int min_posi = 0;	//最低持仓数量
    }
}
