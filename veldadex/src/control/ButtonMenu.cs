/*
 * Button subclass that only sets its flat style to Standard when it is constructed.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Resources;

namespace veldadex.control
{
    public class ButtonMenu : Button
    {
        public ButtonMenu()
        {
            this.FlatStyle = FlatStyle.Standard;
        }
    }
}
