 
/*
 * City and delivery-warehouse response fields filled by name. htm_code_list starts non-null and
 * stays that way if the reply omits it.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT1007 : RspBase 
    {
        public int oper_flag = 0;      //操作标志
        public string city_code = ""; 	  //城市代码
        public string city_name = ""; 	  //城市名称
        public string all_stor_id = ""; 	  //城市设置的仓库
        public string stor_id_default = ""; 	  //交收仓库默认值
        public HashtableMsg htm_code_list = new HashtableMsg();  //交收仓库代码
    }
}
