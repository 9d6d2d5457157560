 
 

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT7001 基础参数下载
    /// </summary>
    public class ReqT7001 : ReqBase
    {
        public int oper_flag = 0;  	//操作标志
        /// <summary>
        /// Several dates go in one field, separated by commas.
        /// </summary>
        public string exch_date = ""; 	//交易日期 	若是多个以逗号分隔
        public string is_down = ""; 	//是否下载
        public string is_import = ""; 	//是否导入
        public string is_match = ""; 	//是否匹配
    }
}
