/*
 * Response message derived from RspBase whose fields start at zero or empty; prices are held as
 * doubles, and two collection fields are created empty when the object is built.
 */
using veldadex.trans.msg;

namespace veldadex.aipgold.msg.rsp
{
	/// <summary>RspTS602 的摘要说明。</summary>
	public class RspTS602 : veldadex.trans.msg.rsp.RspBase
	{
        public int oper_flag = 0;
        public string exch_date = "";
        public string seq = "";
        public string type_name = "";
        public string aip_type = "";
        public double bourse_price = 0;
        public double foreign_price = 0;
        public double rate = 0; //折算率,
        public double reference_price = 0; //参考价,
        public double b_price = 0; //参考买价,
        public double s_price = 0; //参考卖价,
        public string o_term_type = "";
        public string o_teller_id = "";
        public string o_date = "";
        /// <summary>
        /// Both collections are built along with the object, so they are non-null unless something
        /// later assigns null to them.
        /// </summary>
        public ArrayListMsg alm_pub_price=new ArrayListMsg();
        public HashtableMsg htm_pub_price = new HashtableMsg();


		public RspTS602()
		{
		}
	}
}
