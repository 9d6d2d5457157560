/*
 * Text box limited to ten characters, with the input method editor switched off.
 */
using System.Windows.Forms;
using veldadex.comm;

namespace veldadex.control
{
    public class TextBoxCustID : TextBoxChar
    {
        
        public TextBoxCustID()
        {
           MaxLength = 10;
           this.ImeMode = ImeMode.Off;
        }
    }
}
