using System;
using System.ComponentModel;
using System.Windows.Forms;

using veldadex.trans.msg;

namespace veldadex.control
{
    /// <summary>
    /// 黄金列表控件。
    /// A details list whose columns are keyed by field name (AddColumns), so cells can be read by
    /// field name and row index (GetCellValue).
    /// </summary>
    public class ListViewGold : ListView
    {
        private string _exceltablename = "";

        public ListViewGold()
            : base()
        {
            this.View = View.Details;
        }

        #region 共用方法

        /// <summary>
        /// 增加数据列
        /// </summary>
        /// <param name="v_almColumnName">列字段名</param>
        /// <param name="v_almColumnText">列标题</param>
        /// <param name="v_almColumnWidth">列宽</param>
        public void AddColumns(ArrayListMsg v_almColumnName, ArrayListMsg v_almColumnText, ArrayListMsg v_almColumnWidth)
        {
            // The three lists are matched by position; columns are appended, so callers clear the
            // old ones first.
            for (int i = 0; i < v_almColumnName.Count; i++)
            {
                ColumnHeader ch = new ColumnHeader();
                ch.Name = v_almColumnName[i] as string;
                ch.Text = v_almColumnText[i] as string;
                ch.Width = Convert.ToInt32(v_almColumnWidth[i]);
                this.Columns.Add(ch);
            }
        }

        /// <summary>
        /// 载入数据，替换原有数据
        /// </summary>
        /// <param name="v_almData">行集合，每行是按列顺序排列的值</param>
        public void AddData(ArrayListMsg v_almData)
        {
            this.BeginUpdate();
            this.Items.Clear();
            foreach (ArrayListMsg almRow in v_almData)
            {
                ListViewItem lvi = new ListViewItem(Convert.ToString(almRow[0]));
                for (int i = 1; i < almRow.Count; i++)
                {
                    lvi.SubItems.Add(Convert.ToString(almRow[i]));
                }
                this.Items.Add(lvi);
            }
            this.EndUpdate();
        }

        /// <summary>
        /// 按列字段名和行号取单元格文本
        /// </summary>
        public string GetCellValue(string v_sColumnName, int v_iRowIndex)
        {
            // An unknown field name or a row shorter than the column gives "".
            int iCol = this.Columns.IndexOfKey(v_sColumnName);
            if (iCol < 0) return "";
            ListViewItem lvi = this.Items[v_iRowIndex];
            if (iCol >= lvi.SubItems.Count) return "";
            return lvi.SubItems[iCol].Text;
        }

        /// <summary>
        /// 设置列对齐方式：1,左对齐  2,居中对齐  3,右对齐
        /// </summary>
        public void SetColumnTextAlign(string v_sColumnName, string v_sAlign)
        {
            ColumnHeader ch = this.Columns[v_sColumnName];
            if (ch == null) return;
            if (v_sAlign == "1") ch.TextAlign = HorizontalAlignment.Left;
            else if (v_sAlign == "2") ch.TextAlign = HorizontalAlignment.Center;
            else if (v_sAlign == "3") ch.TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>
        /// 导出到Excel
        /// </summary>
        /// <param name="v_sTableName">表名称</param>
        public void ToExcel(string v_sTableName)
        {
            // The list is copied into a scratch grid (columns in display order, cells as shown)
            // so the grid exporter writes the file.
            using (DataGridView dgv = new DataGridView())
            {
                dgv.AllowUserToAddRows = false;
                ColumnHeader[] arrHeader = new ColumnHeader[this.Columns.Count];
                foreach (ColumnHeader ch in this.Columns)
                {
                    arrHeader[ch.DisplayIndex] = ch;
                }
                foreach (ColumnHeader ch in arrHeader)
                {
                    DataGridViewColumn col = dgv.Columns[dgv.Columns.Add(ch.Name, ch.Text)];
                    if (ch.Width > col.MinimumWidth) col.Width = ch.Width;
                }
                foreach (ListViewItem lvi in this.Items)
                {
                    object[] arrValue = new object[arrHeader.Length];
                    for (int i = 0; i < arrHeader.Length; i++)
                    {
                        int iSub = arrHeader[i].Index;
                        arrValue[i] = iSub < lvi.SubItems.Count ? lvi.SubItems[iSub].Text : "";
                    }
                    dgv.Rows.Add(arrValue);
                }
                veldadex.comm.ExcelUtil.WriteDataGridViewToExcel(v_sTableName, dgv);
            }
        }

        #endregion

        #region 成员属性

        /// <summary>
        /// Index of the first selected row, -1 when none; setting it selects only that row
        /// (-1 clears the selection).
        /// </summary>
        [Browsable(false)]
        public int SelectedIndex
        {
            get
            {
                if (this.SelectedItems.Count > 0) return this.SelectedItems[0].Index;
                return -1;
            }
            set
            {
                this.SelectedItems.Clear();
                if (value >= 0 && value < this.Items.Count)
                {
                    this.Items[value].Selected = true;
                    this.Items[value].Focused = true;
                }
            }
        }

        /// <summary>
        /// The first selected row, or null.
        /// </summary>
        [Browsable(false)]
        public ListViewItem SelectedItem
        {
            get
            {
                if (this.SelectedItems.Count > 0) return this.SelectedItems[0];
                return null;
            }
        }

        /// <summary>
        /// Index of the first checked row, -1 when none; setting it leaves only that row checked
        /// (-1 unchecks all).
        /// </summary>
        [Browsable(false)]
        public int CheckedIndex
        {
            get
            {
                if (this.CheckedItems.Count > 0) return this.CheckedItems[0].Index;
                return -1;
            }
            set
            {
                foreach (ListViewItem lvi in this.Items)
                {
                    if (lvi.Index != value && lvi.Checked) lvi.Checked = false;
                }
                if (value >= 0 && value < this.Items.Count)
                {
                    this.Items[value].Checked = true;
                }
            }
        }

        /// <summary>
        /// 获取或者设置导出到Excel表格的名称
        /// </summary>
        [Description("获取或者设置导出到Excel表格的名称")]
        public string ExcelTableName
        {
            get
            {
                if (_exceltablename == "")
                    return "数据列表";
                else return _exceltablename;
            }
            set
            {
                _exceltablename = value;
            }
        }

        #endregion
    }
}
