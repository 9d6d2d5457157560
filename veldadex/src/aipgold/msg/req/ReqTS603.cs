/*
 * Request body for the published-price query: the price fields of ReqTS602 without the operator
 * details, a start_date and end_date pair, and a condition table; strings start empty and numbers
 * at zero.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.aipgold.msg.req
{
	/// <summary>
	/// 关键公布价格查询
    /// 请求类
	/// </summary>
	public class ReqTS603 : ReqBase
	{
        public int oper_flag=0;
        public string aip_type=""; 
        public double bourse_price=0; 
        public double foreign_price=0; 
        public double rate=0; 
        public double reference_price=0; 
        public double b_price=0; 
        public double s_price=0;
        public string start_date="";
        public string end_date="";
        
        //HashtableMsg里存放查询条件
        public HashtableMsg htm_pub_price= new HashtableMsg();
        public ReqTS603():base()
		{

		}
	}
}
