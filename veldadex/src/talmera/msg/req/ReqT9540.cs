/*
 * Request message for a trade on a customer account: its type, its weight as text and its price.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.talmera.msg;

namespace veldadex.talmera.msg.req
{
	public class ReqT9540:ReqBase
	{
		public string acct_no="";		//    客户账户	 string (20)
		public string prod_code="";	//	交易品种代码（作废）
		public string exch_type="";	//    交易类型        string (1)	B-买入，S-卖出，R-交收
		public string volume="";		//    交易克重	string (20)
		public double price=0;			//    交易价格
		/// <summary>
		/// No base call is written, so ReqBase's parameterless constructor runs implicitly.
		/// </summary>
		public ReqT9540()
		{

		}
	}
}
