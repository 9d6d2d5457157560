/*
 * Date picker used as a query control that exchanges its value as an eight-digit yyyyMMdd string,
 * parsed with the invariant culture.
 */
using System;
using System.Windows.Forms;
using veldadex.control;
using veldadex.comm;
using veldadex.dbcache;
using System.Globalization;

namespace veldadex.control.query
{
	/// <summary>
	/// 日期控件（查询控件）
	/// </summary>
	public class DateTimeQueryImp : DateTimePickerGold, IQueryControl
	{
		#region IQueryControl
		/// <summary>
		/// 获取或设置控件的值
		/// 针对外部查询功能提供的查询值
		/// </summary>
		public string ControlValue
		{
			get 
			{
				return this.Value.ToString("yyyyMMdd");
			}
			set 
			{   
                // An empty string falls back to Global.GExchDate, which must therefore also be
                // yyyyMMdd. Any other format makes ParseExact throw FormatException, and a null
                // value throws ArgumentNullException.
                if (value == "")
                {
                    value = Global.GExchDate ;    
                }
                this.Value = DateTime.ParseExact(value, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
			}
		}
		#endregion
	}
}
