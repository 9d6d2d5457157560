/*
 * A read-only grid docked to fill its parent. It has a fixed 20-pixel column header height and a
 * 35-pixel row header width, centred cells and no user row adding, deleting or resizing. Row
 * height comes from Global.GFlowHeight, and configuration autosave is off.
 */
using System.Windows.Forms;

namespace veldadex.control
{
    public class DataGridViewTrans : DataGridViewGold
    {
        public DataGridViewTrans()
        {
            AutoSaveConfig = false;

            ColumnHeadersHeight = 20;
            RowHeadersWidth = 35;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowTemplate.Height = Global.GFlowHeight;
            this.Dock = DockStyle.Fill;
            this.ReadOnly = true;
        }

    }
}
