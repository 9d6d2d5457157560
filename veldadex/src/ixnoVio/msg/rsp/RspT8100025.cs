/*
 * Response message for a paged settlement query: a serial number and dates, the settlement list,
 * and paging counters for the current page and the whole result.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.ixnoVio.msg;

namespace veldadex.ixnoVio.msg.rsp
{
	public class RspT8100025 : RspBase
	{
		public string seq_no = "";								//交收流水号
		public string date = "";								//交收日期
		public string exch_date = "";							//交收时间	
		public HashtableMsg trade_list = new HashtableMsg();	//交收列表
		/// <summary>
		/// Defaults to 1, unlike the other counters, which default to 0.
		/// </summary>
		public int	page_num = 1;                              //页码
		public int  page_count = 0;                            //每页记录数
		public int  return_count = 0;							//本页返回记录数
		public int  all_page_num =0;                            //总页数
		public int  all_count=0;                                //总记录数

		public RspT8100025():base()
		{
		}
	}
}
