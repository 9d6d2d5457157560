 
 

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT7012 基础参数管理
    /// </summary>
    public class ReqT7012 : ReqBase
    {
        /// <summary>
        /// htm_record is written out through its ToString under the name htm_record.
        /// </summary>
        public int oper_flag = 0; 		//操作标志
        public string en_table_name = ""; 		//英文表名
        public HashtableMsg htm_record = new HashtableMsg();  	//表记录--哈希表存放记录
    }
}
