/*
 * A text box that refuses a fixed set of symbol characters both while typing and when focus
 * leaves, and can optionally turn typed upper-case letters into lower case. The key filter blocks
 * single keystrokes; the Leave handler also removes the same characters from text that arrived
 * another way, such as pasting.
 */
namespace veldadex.control
{
    using System;
    using System.Text;
    using System.Windows.Forms;

    public class TextBoxChar : TextBoxGold
    {
        private bool _texttolower = false;

        public TextBoxChar()
        {
            this.Leave += new EventHandler(this.TextBoxChar_Leave);
            this.KeyPress += new KeyPressEventHandler(this.TextBoxChar_KeyPress);
        }

        public void TextBoxChar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.IsFaildChar(e.KeyChar))
            {
                // Setting KeyChar to '\0' cancels the keystroke.
                e.KeyChar = '\0';
            }
            // Only ASCII A–Z is lowered, and only when TextToLower is set; text that is already
            // present is not changed.
            if ((e.KeyChar >= 'A') && (e.KeyChar <= 'Z'))
            {
                if (this.TextToLower)
                {
                    e.KeyChar = char.ToLower(e.KeyChar);
                }
            }
        }

        /// <summary>
        /// Rebuilds Text without any character IsFaildChar rejects, e.g. "a#b" becomes "ab".
        /// </summary>
        public void TextBoxChar_Leave(object sender, EventArgs e)
        {
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < this.Text.Length; i++)
            {
                char c = this.Text[i];
                if (!this.IsFaildChar(c))
                {
                    builder.Append(c);
                }
            }
            this.Text = builder.ToString();
        }

        /// <summary>
        /// The ASCII and full-width forms of the caret, bar and similar marks are both listed.
        /// </summary>
        private bool IsFaildChar(char c)
        {
            switch (c)
            {
                case '#':
                case '^':
                case '|':
                case '\'':
                case '∧':
                case '｜':
                case 'ˇ':
                case '¨':
                    return true;
                default:
                    return false;
            }
        }

        public bool TextToLower
        {
            get
            {
                return this._texttolower;
            }
            set
            {
                this._texttolower = value;
            }
        }
    }
}
