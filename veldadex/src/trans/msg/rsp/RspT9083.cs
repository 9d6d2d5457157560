 
/*
 * Warehouse storage-fee response fields filled by MsgBase.Parse. Absent keys keep their defaults.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT9083 : RspBase 
    {
        public int oper_flag = 0; 	    //操作标志
        public string fare_model_id = "";	//仓储费模式ID 
        public string stor_id = ""; 	    //交收仓库代码
        public string stor_name = ""; 	    //交收仓库名称
        public string variety_id = ""; 	    //商品代码
        public string variety_name = ""; 	//商品名称
        public string fare_type_id = ""; 	//费用类型编码
        public string fare_type_name = ""; 	//费用类型名称
        public string fare_mode = ""; 	    //计费方式编码
        public string fare_mode_name = ""; 	//计费方式名称
        /// <summary>
        /// A double that is 0 serialises as "0", so ToString always writes fare_value even when no
        /// fee was set.
        /// </summary>
        public double fare_value = 0; 	    //费用值
        public HashtableMsg htm_wh_fare_info = new HashtableMsg();  //交收仓库费用参数 
    }
}
