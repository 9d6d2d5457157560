/*
 * A date picker used as an end-date query field; ControlValue reads and writes the date as
 * yyyyMMdd text.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using veldadex.comm;

namespace veldadex.control.query
{
	/// <summary>
	/// 查询日期控件（结束日期）
	/// </summary>
	public class DateTimeEndQryImp : veldadex.control.DateTimePickerGold, IQueryControl
	{

		#region IQueryControl 成员
		public string ControlValue
		{
			get
			{
				return this.Value.ToString("yyyyMMdd");
			}
			set
			{
				// Empty text falls back to Global.LAST_EXCH_DATE; text not matching yyyyMMdd
				// exactly makes ParseExact throw.
				if (value == "")
				{
					value = Global.LAST_EXCH_DATE;
				}

				this.Value = DateTime.ParseExact(value,"yyyyMMdd",DateTimeFormatInfo.InvariantInfo);	
			}
		}
		#endregion
	}
}
