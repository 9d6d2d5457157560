using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// 黄金日期控件。
    /// Adds nothing to DateTimePicker; the query controls (DateTimeQryImp and others) derive from
    /// it and read or write the value as yyyyMMdd.
    /// </summary>
    public class DateTimePickerGold : DateTimePicker
    {
        public DateTimePickerGold()
            : base()
        {

        }
    }
}
