/*
 * A text box query control limited to 20 characters with the input method editor turned off; its
 * IQueryControl value is the box's text, read and written directly.
 */
using System.Windows.Forms;
using veldadex.control;
using veldadex.control.query;

namespace veldadex.aipgold.control.query
{
    public class TxtAipOrderNoQryImp : TextBoxChar, IQueryControl
    {
        public TxtAipOrderNoQryImp()
        {
            base.MaxLength = 20;
            this.ImeMode = ImeMode.Off;
        }

        #region IQueryControl 成员

        public string ControlValue
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        #endregion
    }
}
