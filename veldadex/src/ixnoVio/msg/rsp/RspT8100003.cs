/*
 * Response message carrying sale pricing and quantities: quote, two discount figures, price, total
 * and paid amounts, and sold and picked-up counts. Every field defaults to zero.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.ixnoVio.msg;

namespace veldadex.ixnoVio.msg.rsp
{
	public class RspT8100003 : RspBase
	{
		public double	product_quote = 0;											//产品报价
		public double	favorable = 0;   											//优惠金额
		public double	sale_price = 0;   											//销售价格
		public double	all_money = 0;   											//总金额
		public double	sall_money = 0;   											//实付金额
		public int		sale_num = 0;												//销售数量
		/// <summary>
		/// This count is separate from sale_num, and nothing here ties the two together.
		/// </summary>
		public int		pickup_num = 0;   											//提货数量
		public double	favorable_money = 0;			   							//优惠费用
		public RspT8100003():base()
		{
		}
	}
}
