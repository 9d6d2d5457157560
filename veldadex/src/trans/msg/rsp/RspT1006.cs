using veldadex.comm;
using System;

//品种信息查询 响应
namespace veldadex.trans.msg.rsp
{
    public class RspT1006 : RspBase
    {
        public int oper_flag = 0;	//操作标志
        public String stor_id = "";	//库点编码
        public String stor_name = "";	//库点名称
        public String addr = "";	//库点地址
        public String tel = "";	//库点电话
        public String fax = "";	//库点传真
        public String link_man = "";	//联系人
        public String zip_code = "";	//邮政编码
        public String use_variety_type = "";	//品种范围是否受限
        public String is_take = "";	//是否支持两头取货
        public String city_code = "";	//地市代码

        /// <summary>
        /// Starts as an empty table, so readers need no null check before looking at rows.
        /// </summary>
        public HashtableMsg htm_stor_info = new HashtableMsg(); //html形式的表格数据
    }
}
