/*
 * A text box that filters raw window messages so that typed characters and pasted text must be
 * numbers or letters according to CommUtil.IsNumberOrLetter. It exposes its text through
 * IQueryControl.ControlValue, and messages that pass go on to TextBoxChar, so its own symbol
 * filter and lower-casing still apply.
 */
namespace veldadex.control.query
{
    using System.Windows.Forms;

    /// <summary>
    /// 全角半角不接受特殊字符基础类
    /// </summary>
    public class CharDBCBase : TextBoxChar , IQueryControl 
    {
        public CharDBCBase()
        {
        }
        
        private const int WM_CHAR = 0x0102;
        /// <summary>
        /// 770 is the Win32 WM_PASTE code (0x0302), as 0x0102 is WM_CHAR.
        /// </summary>
        private const int WM_PASTE = 770;
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // A paste is dropped entirely when its text fails the check; clipboard data without a
            // text format is passed on unchanged.
            if (m.Msg == CharDBCBase.WM_PASTE)
            {
                IDataObject o = Clipboard.GetDataObject();
                if (o.GetDataPresent(DataFormats.Text))
                {
                    string str = (string)o.GetData(DataFormats.Text);
                    if (!veldadex.comm.CommUtil.IsNumberOrLetter(str))
                    {
                        return;
                    }
                }
            }
            if (m.Msg == CharDBCBase.WM_CHAR)
            {
                char c = (char)(int)m.WParam;
                // The period is rejected before the checks below, so the later c != '.' test never
                // sees it.
                if (c == '.')
                {
                    return;
                }
                bool isControlKey;
                // Ctrl+V, Ctrl+X, Ctrl+Z and Ctrl+C arrive as these control characters and must
                // not be filtered, or the clipboard shortcuts would stop working.
                switch (c)
                {           
                    case '\x0016':
                    case '\x0018':
                    case '\x001a':
                    case '\x0003':
                        isControlKey = true;
                        break;
                    default:
                        isControlKey = false;
                        break;
                }
                // Backspace is let through as well so that deleting still works.
                if (!isControlKey && (c != '.') && (c != '\b'))
                {
                    if (!veldadex.comm.CommUtil.IsNumberOrLetter(c.ToString()))
                    {
                        return;
                    }
                }
            }
            // Returning before this line swallows the message, so the character never reaches the
            // control.
            base.WndProc(ref m);
        }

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
