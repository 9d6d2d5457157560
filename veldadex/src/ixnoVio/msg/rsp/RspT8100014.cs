/*
 * Response message returning a settlement serial number and date, both strings that default to
 * empty.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.ixnoVio.msg;

namespace veldadex.ixnoVio.msg.rsp
{
	public class RspT8100014 : RspBase
	{
		public string seq_no = "";								//交收流水号
		public string date = "";								//交收日期
		public RspT8100014():base()
		{
		}
	}
}
