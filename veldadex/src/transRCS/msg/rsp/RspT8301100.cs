/*
 * Response message with hedging position statistics for one product: total position weight, daily
 * traded weight and count, long or short direction, two system average prices, and a task list
 * result set.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using veldadex.trans.msg.rsp;
using veldadex.transRCS.msg;
using veldadex.trans.msg;

namespace veldadex.transRCS.msg.rsp
{
	public class RspT8301100:RspBase
	{
		public string      prod_code		="";
		public string	   exch_code		="";		//交易品种代码               
		public double      expo_weight		=0;     //购销总头寸克重           
		public double      exch_weight		=0 ;    //当日交易克重              
		public int         exch_amount		=0 ;    //交易笔数                 
		public string      exch_direct		="";    //做多做空标志               
		public double      rgs_avrg_price	=0 ;    //系统均价市价            
		public double      rgs_avrg_pricen	=0 ;    //系统均价保本价               
		/// <summary>
		/// Starts as a new instance rather than null.
		/// </summary>
		public HashtableMsg htm_task_list	= new HashtableMsg();//套保统计list结果集
		public RspT8301100():base()
		{
		}
	}
}
