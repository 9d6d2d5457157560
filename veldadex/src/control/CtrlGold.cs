/*
 * Declares a ToolStripButton subclass with no added behaviour, and a Panel subclass that turns off
 * its border and creates a DataGridViewQuery field for each instance.
 */
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Resources;

namespace veldadex.control
{
    public class ToolButtonGold : ToolStripButton
    {   
        public ToolButtonGold()
           : base()
        {
         
        }
    }
    /// <summary>
    /// 设置面板样式
    /// </summary>
    public class PanelGold : Panel
    {
        public PanelGold()
        {
            base.BorderStyle = BorderStyle.None;
        }
        DataGridViewQuery dgvqResult = new DataGridViewQuery();
    }
}
