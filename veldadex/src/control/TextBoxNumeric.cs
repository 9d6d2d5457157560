using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// 整数输入框。
    /// Only the digits 0-9 can be typed, so callers can read the text with Convert.ToInt32
    /// (quantities, broker and account numbers). Control keys such as backspace still pass.
    /// </summary>
    public class TextBoxNumeric : TextBoxGold
    {
        public TextBoxNumeric()
            : base()
        {
            this.KeyPress += new KeyPressEventHandler(TextBoxNumeric_KeyPress);
        }

        private void TextBoxNumeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Codes below 32 are editing keys (backspace 8, Ctrl+C 3, Ctrl+V 22); any other
            // non-digit becomes '\0' and is dropped.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar > 31)
                e.KeyChar = '\0';
        }
    }
}
