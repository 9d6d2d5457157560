using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// The main form's strip of shortcut buttons. The buttons, layout and colour all come from
    /// MainForm's designer, so this adds nothing to ToolStrip.
    /// </summary>
    public class RunToolStripForm : ToolStrip
    {
        public RunToolStripForm()
            : base()
        {

        }
    }
}
