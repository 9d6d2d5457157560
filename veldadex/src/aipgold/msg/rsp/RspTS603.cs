/*
 * Response message derived from RspBase with an operation flag, price fields held as doubles
 * starting at zero, and one hashtable collection.
 */
using veldadex.trans.msg;

namespace veldadex.aipgold.msg.rsp
{
	/// <summary>RspTS603 的摘要说明。</summary>
	public class RspTS603:veldadex.trans.msg.rsp.RspBase
	{
        public int oper_flag = 0;//=	操作标志
        public string aip_type = "";
        public double bourse_price = 0;
        public double foreign_price = 0;
        public double rate = 0; //折算率,
        public double reference_price = 0; //参考价,
        public double b_price = 0; //参考买价,
        public double s_price = 0; //参考卖价,
        /// <summary>
        /// Created with the object, so it starts empty rather than null.
        /// </summary>
        public HashtableMsg htm_pub_price=new HashtableMsg();
	
		public RspTS603()
		{
		}
	}
}
