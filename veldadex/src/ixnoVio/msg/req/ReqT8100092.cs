using System.Xml.Serialization;
using System.Windows.Forms;

using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.ixnoVio.msg;

namespace veldadex.ixnoVio.msg.req
{
	/// <summary>
	/// One request type serves several pickup and printing actions chosen by oper_flag; the other
	/// fields matter only for some actions.
	/// </summary>
	public class ReqT8100092 : ReqBase
	{
		/// <summary>
		/// Zero matches none of the listed actions, so callers must always set this.
		/// </summary>
		public int oper_flag = 0;				//    操作标志	int	1－选择服务对象	2－服务对象选择保存	3－查询当前客户最近打印信息	4-保存客户信息	5-打印	6-查询客户已订未提货信息
		public string customer_id = "";			//	  客户号	string (30)	
		public string seq_no = "";				//    成交单号	string (50)
		public string product_id = "";			//	  产品编码	string (30)
		public string courier_id = "";			//    提货人编号	string (20)
		public string is_flag = "";				//    两星级是否返利	string (1)	0－不
		public string start_date = "";			//    开始日期
		public string end_date = "";			//    结束日期
		public ReqT8100092(): base()
		{

		}
	}
}
