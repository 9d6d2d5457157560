/*
 * Date query control: ControlValue returns the picked date as yyyyMMdd text, and on set it turns
 * an empty string into Global.LAST_EXCH_DATE before parsing exactly.
 */
using System.Globalization;

namespace veldadex.control.query
{
	/// <summary>
	/// 日期查询控件，值为空时取上一交易日
	/// </summary>
	public class DateTimeQryImp : veldadex.control.DateTimePickerGold,IQueryControl
	{
		public string ControlValue
		{
			get
			{
				return this.Value.ToString("yyyyMMdd");
			}
			set
			{
				if(value=="")
				{
					value=Global.LAST_EXCH_DATE;
				}
				this.Value = System.DateTime.ParseExact(value,
					"yyyyMMdd", CultureInfo.InvariantCulture.DateTimeFormat);
			}
		}
	}
}
