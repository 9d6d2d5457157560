/*
 * An account-number text box that works as a query control, exposing its Text unchanged as
 * ControlValue for reading and writing.
 */
namespace veldadex.control.query
{
	/// <summary>
	/// AcctNoQueryImp 的摘要说明。
	/// </summary>
	public class AcctNoQueryImp:TextBoxAcctNo,IQueryControl
	{

		#region IQueryControl 成员

		public string ControlValue
		{
			get{return this.Text;}
			set{this.Text=value;}
		}

		#endregion

		public AcctNoQueryImp()
		{
		}

	}
}
