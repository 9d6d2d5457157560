/*
 * A start-date query picker. Its ControlValue exchanges dates as yyyyMMdd strings using invariant
 * culture.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace veldadex.control.query
{
    /// <summary>
    /// 起始日期
    /// </summary>
    public class DateTimeStartQryImpSelectThreeYears : DateTimePickerGold, IQueryControl
    {
        public string ControlValue
        {
            get
            {
                return this.Value.ToString("yyyyMMdd");
            }

            set
            {
                // An empty value falls back to Global.LAST_EXCH_DATE. Any string that is not
                // exactly eight digits in year, month, day order makes ParseExact throw.
                if ("" == value)
                {
                    value = Global.LAST_EXCH_DATE;
                }
                this.Value = DateTime.ParseExact(value, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
            }
        }

    }
}
