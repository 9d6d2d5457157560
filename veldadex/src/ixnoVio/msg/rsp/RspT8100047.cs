/*
 * Response message carrying a single product custody fee figure, which defaults to zero.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.ixnoVio.msg;

namespace veldadex.ixnoVio.msg.rsp
{
	public class RspT8100047 : RspBase
	{
		public double safekeepcost = 0;								//产品托管手续费	
		public RspT8100047(): base()
		{
		}
	}
}
