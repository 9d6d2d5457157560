using System;
using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// 资金账号输入框
    /// </summary>
    public class TextBoxAcctNo : TextBoxChar
    {
        public TextBoxAcctNo()
        {
            // Account numbers are limited to 10 characters, and the IME is off so only direct
            // keyboard input is accepted.
            this.MaxLength = 10;
            this.ImeMode = ImeMode.Off;
            this.Leave += new EventHandler(this.TextBoxAcctNo_Leave);
        }

        /// <summary>
        /// On leaving the box, surrounding whitespace is trimmed and the text is lower-cased, so
        /// queries always get the normalized form.
        /// </summary>
        public void TextBoxAcctNo_Leave(object sender, EventArgs e)
        {
            this.Text = this.Text.Trim();
            if (this.Text.Length > 0)
                this.Text = this.Text.ToLower();
        }

        private bool m_bValidateInput = false;
        /// <summary>
        /// Designer setting kept with the box; nothing in the box reads it.
        /// </summary>
        public bool ValidateInput
        {
            get { return m_bValidateInput; }
            set { m_bValidateInput = value; }
        }
    }

}
