/*
 * Request body for maintaining published prices: one record as public fields such as aip_type,
 * bourse_price, b_price and s_price, plus alm_pub_price for several rows; strings start empty and
 * numbers at zero.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.aipgold.msg.req
{
	/// <summary>
	/// 关键公布价格维护
    /// 请求类
	/// </summary>
	public class ReqTS602 : ReqBase
	{
        public int oper_flag=0;
        public string aip_type=""; 
        public double bourse_price=0; 
        public double foreign_price=0; 
        public double rate=0; 
        public double reference_price=0; 
        public double b_price=0; 
        public double s_price=0; 
        public string o_term_type=""; 
        public string o_teller_id=""; 
        public string o_date="";

        //保存要维护的数据,每个字段用非我们上送系统的分隔符隔开
        public ArrayListMsg alm_pub_price=new ArrayListMsg();
        public ReqTS602()
        {

		}
	}
}
