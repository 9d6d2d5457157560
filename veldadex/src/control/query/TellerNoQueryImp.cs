/*
 * Text box whose query value is simply its Text, read and written directly with no conversion or
 * trimming.
 */
using System.Windows.Forms;

using veldadex.control;

namespace veldadex.control.query
{
    public class TellerNoQueryImp : TextBoxChar, IQueryControl
    {
        #region IQueryControl 成员

        public string ControlValue
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        #endregion
    }
}
