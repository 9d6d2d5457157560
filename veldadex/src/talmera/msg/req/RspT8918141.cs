/*
 * Response class derived from RspBase, declared in a req namespace, with customer-type, fund
 * range, fare model, grade and yield fields plus one table.
 */
using veldadex.trans;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;


namespace veldadex.talmera.msg.req
{
	public class RspT8918141:RspBase
	{
		public string cust_type_name="";
		public double start_fund=0;
		public double end_fund=0;
		public string legal_m_fare_model_id="";
		public string single_m_fare_model_id="";
		public string single_grade="";
		public string legal_grade="";
		public double start_exch_bal=0;
		public double start_yield=0;
		public double win_peoples=0;
		public string cust_type_id="";
		public string match_no="";
		/// <summary>
		/// The field is named after its own type, which C# permits; it starts as an empty
		/// HashtableMsg.
		/// </summary>
		public HashtableMsg HashtableMsg=new HashtableMsg();
		public RspT8918141()
		{ 
         
		}
	}
}
