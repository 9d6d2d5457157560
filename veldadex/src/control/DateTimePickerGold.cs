using System.Drawing;
using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// 黄金日期控件。
    /// Gives the drop-down calendar a font it draws its days in; the query controls
    /// (DateTimeQryImp and others) derive from it and read or write the value as yyyyMMdd.
    /// </summary>
    public class DateTimePickerGold : DateTimePicker
    {
        public DateTimePickerGold()
            : base()
        {
            // Mono's drop-down calendar draws no row whose text is taller than the row it sizes from
            // its font: at a dialog's default 8.25pt it shows no day numbers and no weekday row. It
            // draws them at 7.25pt, the embedded screens' font (BaseForm), which their boxes pass on anyway.
            this.CalendarFont = new Font(Control.DefaultFont.FontFamily, 7.25F);
        }
    }
}
