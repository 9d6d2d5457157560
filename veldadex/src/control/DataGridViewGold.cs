/*
 * Extends the WinForms DataGridView with shared styling from Global, an optional leading check-box
 * column named chkColumn, drawn row numbers, a right-click menu, a sort that keeps a 合计 row last,
 * and a column layout kept in an ini file. Columns are meant to be added through AddColumn, which
 * creates the check-box column and attaches the shared menu. Rows are filled from ArrayListMsg
 * lists through the AddData and AppendRowData methods, and selected columns can be passed through
 * a formatter found by reflection. The right-click handler stores the clicked cell in fields that
 * the menu handler reads later, so every menu action works on the cell last right-clicked. The
 * layout getters feed SaveConfigInfo, and LoadConfigInfo feeds stored values back through the
 * matching setters.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Reflection;
using System.Resources;

using veldadex.trans.msg;
using veldadex.comm;

namespace veldadex.control
{    
    /// <summary>
    /// The m_ fields back the row-number and ini configuration properties. The underscore fields
    /// back the check-box, selection, menu and export properties.
    /// </summary>
    public class DataGridViewGold : DataGridView
    {
		#region Custom member

        /// <summary>
        /// Base name of the ini file kept in the config folder beside the executable. While it is
        /// empty, LoadConfigInfo and SaveConfigInfo do nothing.
        /// </summary>
        private string m_sConfigName = "";
        /// <summary>
        /// Tested by the width and default-style handlers before they save. LoadConfigInfo turns it
        /// off while it runs and restores it in finally.
        /// </summary>
        private bool m_bIsAutoSaveConfig = true;
        /// <summary>
        /// Offset added to every drawn row number. For example, with 100 the row at index 0 is
        /// drawn as 101.
        /// </summary>
        private int m_iStartRowNum = 0;
        /// <summary>
        /// When false, RowPostPaint draws no numbers.
        /// </summary>
        private bool m_bIsViewRowNum = true;
        private bool m_bIsDispInvRowColor = true; 

        /// <summary>
        /// AddColumn reads this only while chkColumn does not exist yet. It must therefore be set
        /// before the first AddColumn call, or the grid never gets a check-box column.
        /// </summary>
        private bool _checkboxes = false;
        /// <summary>
        /// When false, the Leave handler deselects every row as focus leaves the grid.
        /// </summary>
        private bool _leaveChecked = true;
        /// <summary>
        /// Read when AddColumn runs and when the menu is first built. It decides whether the three
        /// copy items exist and whether the menu is attached to cells and the grid as well as to
        /// headers.
        /// </summary>
        private bool _showContextMenuStrip = true;
        private bool _isShowCancel = true;
        /// <summary>
        /// Row index last checked in single-select mode. It stays -1 until a check-box click, and
        /// Rows.Clear does not reset it, so after a reload it still holds the earlier index.
        /// </summary>
        private int _selectedindex =-1;
        /// <summary>
        /// While empty, ExcelTableName returns its built-in default title.
        /// </summary>
        private string _exceltablename = "";
        
        #endregion

        /// <summary>
        /// Styles are applied and every handler is wired before any column exists. The menu's click
        /// handler is attached here, but its items are only created on the first right-click.
        /// </summary>
        public DataGridViewGold()
            : base()
        {
            // Font and colours come from shared Global values, so every grid of this type starts
            // with the same look.
            this.DefaultCellStyle.Font = Global.GGridFont;

            this.DefaultCellStyle.BackColor = Global.GGridBackColor;

            this.DefaultCellStyle.ForeColor = Global.GGrigForeColor;
            this.AlternatingRowsDefaultCellStyle.BackColor = Global.GGridInvRowBackColor;

            // RowPostPaint centres the number in a box exactly RowHeadersWidth wide, and the user
            // cannot drag that width.
            this.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // Full-row selection is the starting mode. The cell-copy item switches the grid to
            // CellSelect, and the row-copy item switches it back.
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The sort, width and style handlers connect sorting and layout changes to the
            // row-colour and ini-saving code below.
            this.Sorted += new System.EventHandler(this.DataGridViewGold_Sorted);
            this.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.DataGridViewGold_ColumnWidthChanged);
            // Wired after the default style has been set above, so those initial settings do not
            // trigger a save.
            this.DefaultCellStyleChanged += new System.EventHandler(this.DataGridViewGold_DefaultCellStyleChanged);
            this.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.DataGridViewGold_RowPostPaint);
            this.SortCompare += new DataGridViewSortCompareEventHandler(this.DataGridViewGold_SortCompare);

            this.CellContentClick += new DataGridViewCellEventHandler(this.DataGridViewGold_CellContentClick);
            this.CellMouseDown += new DataGridViewCellMouseEventHandler(DataGridViewGold_CellMouseDown);

            // One ContextMenuStrip instance serves headers, cells and the grid itself. It is a
            // field initialised before this constructor body runs, so it can be wired here.
            cms.ItemClicked += new ToolStripItemClickedEventHandler(cms_ItemClicked);

            this.Leave+=new EventHandler(DataGridViewGold_Leave);

            //允许移动列顺序
            AllowUserToOrderColumns = true;
            //禁止调整行高
            AllowUserToResizeRows = false;
			//为文本过多的单元格设置自动换行模式
            RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }


        /// <summary>
        /// Only clears Selected on rows. Check-box values in chkColumn are left untouched.
        /// </summary>
        void DataGridViewGold_Leave(object sender, EventArgs e)
        {
            if (!_leaveChecked)
            {
                for (int i = 0; i < Rows.Count; i++)
                {
                    Rows[i].Selected = false;
                } 
            }   
        }
        /// <summary>
        /// 全选，全不选
        /// </summary>
        /// <param name="b"></param>
        public void CheckAll(bool b)
        {
            // Does nothing when the grid has no chkColumn. It does not change _selectedindex, so
            // CheckedRowIndex keeps its last value after CheckAll(false).
            if (Columns["chkColumn"] != null)
            {
                foreach (DataGridViewRow dgvr in Rows)
                {
                    dgvr.Cells["chkColumn"].Value = b;
                }
            }
        }

        /// <summary>
        /// 获取或设置一个值,该值指示DataGridView是否显示复选框
        /// </summary>
        [Description("获取或设置一个值,该值指示DataGridView是否显示复选框")]
        public bool CheckBoxes
        {
            get { return _checkboxes; }
            set { _checkboxes = value; }
        }

        /// <summary>
        /// Designer setting kept with the grid; nothing in the grid reads it.
        /// </summary>
        public bool isShowCancel
        {
            get { return _isShowCancel; }
            set { _isShowCancel = value; }
        }

        /// <summary>
        /// Changing this after columns were added or the menu was built has no effect on them,
        /// because it is read only at those points.
        /// </summary>
        public bool ShowContextMenuStrip
        {
            get { return _showContextMenuStrip; }
            set { _showContextMenuStrip = value; }
        }

        /// <summary>
        /// 获取或设置一个值,该值指示DataGridView焦点离开，是否保留记录选中
        /// </summary>
        [Description("获取或设置一个值,该值指示DataGridView焦点离开，是否保留记录选中")]
        public bool LeaveChecked
        {
            get { return _leaveChecked; }
            set { _leaveChecked = value; }
        }

        /// <summary>
        /// 获取列表的当前或者刷新前所勾选的行从零开始的索引(MultiSelect=false时有效),只读属性
        /// </summary>
        [Description("获取列表的当前或者刷新前所勾选的行从零开始的索引(MultiSelect=false时有效),只读属性")]
        public int CheckedRowIndex
        {
            // Returns the stored index rather than scanning the column. It reflects the last
            // check-box click, not values set through CheckAll or by code.
            get
            {
                return _selectedindex;
            }
        }
        /// <summary>
        /// 获取列表的当前或者刷新前所勾选的行从零开始的索引的集合(MultiSelect=true时有效),只读属性
        /// </summary>
        [Description("获取列表的当前或者刷新前所勾选的行从零开始的索引的集合(MultiSelect=true时有效),只读属性")]
        public ArrayListMsg CheckedRowIndexs
        {
            // Scans chkColumn on every call and collects the indexes of rows whose cell holds
            // true; a null cell counts as unchecked. For example, with rows 0 and 2 checked it
            // returns [0, 2]. Because it indexes chkColumn by name, that column must exist.
            get
            {
                ArrayListMsg alm = new ArrayListMsg();
                foreach (DataGridViewRow dgvr in Rows)
                {
                    if (dgvr.Cells["chkColumn"].Value != null && (bool)dgvr.Cells["chkColumn"].Value)
                    {
                        alm.Add(dgvr.Index);
                    }
                }
                return alm;
            }
        }
        /// <summary>
        /// 获取或者设置导出到Excel表格的名称
        /// </summary>
        [Description("获取或者设置导出到Excel表格的名称")]
        public string ExcelTableName
        {
            // A stored empty string yields the default title 数据列表.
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

        /// <summary>
        /// Cell of the last right-click, written in CellMouseDown and read by every menu action. A
        /// row of -1 means the click landed on a column header.
        /// </summary>
        int _currColumnIndex = -1;
        int _currRowIndex = -1;

        /// <summary>
        /// Header back colour taken by AddColumn from the column it just added, so it ends up as
        /// the last column's colour. The freeze action uses it to restore headers it had greyed.
        /// </summary>
        Color c;
        /// <summary>
        /// The items are created once, on the first right-click; after that only the text of the
        /// first item changes.
        /// </summary>
        ContextMenuStrip cms = new ContextMenuStrip();

        /// <summary>
        /// 点击复选框列,切换行的勾选状态
        /// </summary>
        private void DataGridViewGold_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to clicks in chkColumn. With MultiSelect each click toggles that row,
            // treating an empty cell as unchecked. Without it, the click clears the column in
            // every row, checks just this row and records its index, so the column acts like a
            // radio group.
            if (Columns[e.ColumnIndex].Name == "chkColumn")
            {
                if (MultiSelect)
                {
                    if (Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        // The cast relies on the cell holding a bool, which is the case once this
                        // handler or CheckAll has set it.
                        Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !(bool)Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    }
                    else
                    {
                        Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                    }
                }
                else
                {
                    for (int i = 0; i < Rows.Count; i++)
                    {
                        Rows[i].Cells[e.ColumnIndex].Value = false;
                    }
                    Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                    _selectedindex = e.RowIndex;
                }
            }
        }

        /// <summary>
        /// 鼠标按下弹出菜单
        /// </summary>
        private void DataGridViewGold_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Accepts right-clicks on a column header (row -1) or on a data cell. The column test
            // excludes the row-header column and the top-left corner.
            if (e.Button == MouseButtons.Right && e.RowIndex >= -1 && e.ColumnIndex > -1)
            {
                //判断是否已冻结
                bool b = Columns[e.ColumnIndex].Frozen;
                // Both indexes are stored even for a header click so that the freeze and export
                // actions know the column.
                _currColumnIndex = e.ColumnIndex;
                _currRowIndex = e.RowIndex;
                // CurrentCell is only moved for a data cell, since a header click has row -1 and
                // cannot index Rows.
                if (_currColumnIndex > -1 && _currRowIndex > -1)
                {
                    CurrentCell = Rows[e.RowIndex].Cells[e.ColumnIndex];
                }

                // Items are built once. Frozen and Import always sit at positions 0 and 1, and the
                // copy items at 2 to 4 exist only if ShowContextMenuStrip was true at that moment.
                // cms_ItemClicked matches on these Name values, not on the texts.
                if (cms.Items.Count == 0)
                {
                    cms.Items.Clear();
                    if (b)
                    {
                        cms.Items.Add("解冻列");
                    }
                    else
                    {
                        cms.Items.Add("冻结列");
                    }
                    cms.Items[0].Name = "Frozen";
                    cms.Items.Add("导出到表格");
                    cms.Items[1].Name = "Import";

                    if (ShowContextMenuStrip)
                    {
                        cms.Items.Add("复制整行数据");
                        cms.Items[2].Name = "CopyRowData";

                        cms.Items.Add("复制整列数据");
                        cms.Items[3].Name = "CopyColData";

                        cms.Items.Add("复制单元格内数据");
                        cms.Items[4].Name = "CopyRowColData";
                    }
                }
                else
                {
                    // On later clicks, only the first item's text is refreshed to suit the newly
                    // clicked column.
                    if (b)
                    {
                        cms.Items[0].Text = "解冻列";
                    }
                    else
                    {
                        cms.Items[0].Text = "冻结列";
                    }
                }
            }
        }

        /// <summary>
        /// 右键点击事件
        /// </summary>
        private void cms_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //冻结列
            if (e.ClickedItem.Name == "Frozen")
            {
                // Every column is unfrozen and its header reset to c, and then the clicked column
                // gets the opposite of its old state. The grid itself freezes all columns
                // displayed to the left of a frozen column. For example, right-clicking unfrozen
                // column 2 gives b false, so column 2 is frozen and headers 0 to 2 turn LightGray.
                bool b = Columns[_currColumnIndex].Frozen;
                // Header visual styles must be off for the LightGray header colour to show. They
                // are turned back on when unfreezing, which is when b is true.
                EnableHeadersVisualStyles = b;

                foreach (DataGridViewColumn mCol in Columns)
                {
                    mCol.Frozen = false;
                    mCol.HeaderCell.Style.BackColor = c;
                }
                Columns[_currColumnIndex].Frozen = !b;

                for (int i = 0; i < _currColumnIndex + 1; i++)
                {
                    Columns[i].HeaderCell.Style.BackColor = b ? c : Color.LightGray;
                }
            }
            // Exports the whole grid under ExcelTableName, whichever cell was clicked.
            if (e.ClickedItem.Name == "Import")
            {
                ToExcel(ExcelTableName);
            }

            // Copies the raw Value of the clicked cell. The clipboard is cleared first, so after a
            // header click it is simply left empty.
            if (e.ClickedItem.Name == "CopyRowColData")
            {
                Clipboard.Clear();
                if (_currColumnIndex > -1 && _currRowIndex > -1)
                {
                    // The grid stays in CellSelect after this action until the row copy or other
                    // code switches it back.
                    SelectionMode = DataGridViewSelectionMode.CellSelect;
                    Rows[_currRowIndex].Cells[_currColumnIndex].Selected = true;
                    Clipboard.SetDataObject(Rows[_currRowIndex].Cells[_currColumnIndex].Value);
                }
            }

            if (e.ClickedItem.Name == "CopyRowData")
            {
                // Joins the values of visible columns in collection order with commas, then drops
                // the last character. For example, visible values A, 5 and null build "A,5,,",
                // which is trimmed to "A,5,".
                string s = "";
                Clipboard.Clear();
                if (_currRowIndex > -1)
                {
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    Rows[_currRowIndex].Selected = true;
                    for (int i = 0; i < ColumnCount; i++)
                    {
                        if (Columns[i].Visible)
                        {
                            s +=Rows[_currRowIndex].Cells[i].Value+",";
                        }
                    }
                    // This needs at least one visible column, because one character is always
                    // removed from s.
                    s = s.Substring(0, s.Length - 1);
                    Clipboard.SetDataObject(s);
                }
            }

            if (e.ClickedItem.Name == "CopyColData")
            {
                // Unlike the row copy, this ignores column visibility and selects nothing. It
                // writes one value per line with a trailing newline, so values 1 and 2 give
                // "1\n2\n".
                string s = "";
                Clipboard.Clear();
                if (_currColumnIndex > -1 && Rows.Count > 0)
                {
                    for (int i = 0; i < Rows.Count; i++)
                    {
                        s +=Rows[i].Cells[_currColumnIndex].Value+"\n";
                    }
                    Clipboard.SetDataObject(s);
                }
            }
        }

        /// <summary>
        /// 点击列头排序，合计项始终在最后
        /// </summary>
        private void DataGridViewGold_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Values are compared as trimmed strings, with null treated as empty. A row whose
            // column-0 cell reads 合计 is first placed after every other row. Its result flips with
            // SortOrder because the grid reverses SortResult for descending sorts, which keeps
            // that row last in both directions.
            string iVal = (e.CellValue1 == null ? "" : e.CellValue1.ToString().Trim());
            string jVal = (e.CellValue2 == null ? "" : e.CellValue2.ToString().Trim());
            string s = "";
            string z = "";
            // The 合计 marker is always read from the cell at column index 0, whatever column is
            // being sorted.
            if (Rows[e.RowIndex1].Cells[0].Value != null)
                s = Rows[e.RowIndex1].Cells[0].Value.ToString();
            if (Rows[e.RowIndex2].Cells[0].Value != null)
                z = Rows[e.RowIndex2].Cells[0].Value.ToString();
            if (s == "合计")
            {
                if (this.SortOrder == SortOrder.Ascending) e.SortResult = 1;
                else e.SortResult = -1;
            }
            else if (z == "合计")
            {
                if (this.SortOrder == SortOrder.Ascending) e.SortResult = -1;
                else e.SortResult = 1;
            }
            else
            //0 值相等 1 i比j大 -1 i比j小
            if (iVal.StartsWith("-") && !jVal.StartsWith("-")) e.SortResult = -1;
            else if (!iVal.StartsWith("-") && jVal.StartsWith("-")) e.SortResult = 1;
            else if (iVal.Length == jVal.Length)
            {
                if (iVal.StartsWith("-") && jVal.StartsWith("-"))
                {//负数
                    // Equal-length negatives reverse the string order. For example, "-3" against
                    // "-5" compares as -1, so the result is 1 and -3 sorts after -5.
                    e.SortResult = String.Compare(iVal, jVal) == 1 ? -1 : 1;
                }
                else
                {//正数
                    e.SortResult = String.Compare(iVal, jVal);
                }

            }
            else
            {
                if (iVal.StartsWith("-") && jVal.StartsWith("-"))//负数
                {
                    // For example, "-12" against "-9" is longer and so gives -1, putting -12 below
                    // -9. In the positive branch, "12" against "9" gives 1.
                    e.SortResult = (iVal.Length > jVal.Length && iVal.Length > 0) ? -1 : 1;
                }
                else
                {//正数
                    e.SortResult = (iVal.Length > jVal.Length && iVal.Length > 0) ? 1 : -1;
                }
            }
            // Without Handled set, the grid ignores SortResult and falls back to its own
            // comparison.
            e.Handled = true;
        }
        /// <summary>
        /// 数据记录自动添加行号
        /// </summary>
        private void DataGridViewGold_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The number comes from the row's current position plus 1 plus StartRowNum. It is
            // painted rather than stored, so it follows the displayed order after sorting.
            if (m_bIsViewRowNum)
            {
                Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
                    e.RowBounds.Location.Y,
                    RowHeadersWidth,
                    e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics,
                    (m_iStartRowNum + e.RowIndex + 1).ToString(),
                    RowHeadersDefaultCellStyle.Font,
                    rectangle,
                    RowHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            }
        }

        /// <summary>
        /// 点击列头排序
        /// </summary>
        private void DataGridViewGold_Sorted(object sender, System.EventArgs e)
        {
            // Runs after each header-click sort; the data-loading methods also call
            // SetInvRowBackColor once per batch.
            this.SetInvRowBackColor();
        }
        private void DataGridViewGold_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Runs on every column width change, including widths set by code, so each change
            // rewrites the ini file. Auto-save is off while LoadConfigInfo runs.
            if (AutoSaveConfig) SaveConfigInfo();
        }

        /// <summary>
        /// Follows the same auto-save rule as the width handler.
        /// </summary>
        private void DataGridViewGold_DefaultCellStyleChanged(object sender, EventArgs e)
        {
            if (AutoSaveConfig) SaveConfigInfo();
        }

		#region DataGridView Setting & Operation

        /// <summary>
        /// 增加数据列
        /// </summary>
        /// <param name="v_sColumnName">列字段名</param>
        /// <param name="v_sColumnText">列文本</param>
        public void AddColumn(string v_sColumnName, string v_sColumnText)
        {
            // The check-box column is created on the first AddColumn call when CheckBoxes is true,
            // and inserted at index 0 so it stays first. Later calls find it and skip this step.
            if (this.Columns["chkColumn"] == null)
            {
                if (this._checkboxes)
                {
                    DataGridViewCheckBoxColumn mChkBox = new DataGridViewCheckBoxColumn();
                    mChkBox.Name = "chkColumn";
                    mChkBox.HeaderText = "";
                    mChkBox.Width = 25;
                    Columns.Insert(0, mChkBox);
                }
            }
            // v_sColumnName becomes the key that every lookup here and every ini entry relies on.
            Columns.Add(v_sColumnName, v_sColumnText);
            // The header always gets the menu, so freeze and export remain available even when
            // ShowContextMenuStrip is false. Mono only shows a control's own menu, so the grid
            // gets it too; with ShowContextMenuStrip false the grid keeps the menu it has.
            Columns[v_sColumnName].HeaderCell.ContextMenuStrip = cms;
            if (ShowContextMenuStrip)
            {
                Columns[v_sColumnName].ContextMenuStrip = cms;
                ContextMenuStrip = cms;
            }
            // Each call overwrites c, so after several calls it holds the header colour of the
            // last column added.
            c = Columns[v_sColumnName].HeaderCell.Style.BackColor;
        }

        /// <summary>
        /// 增加数据列
        /// </summary>
        /// <param name="v_almColumnName">数组列字段名</param>
        /// <param name="v_almColumnText">数组列文本</param>
        public void AddColumn(ArrayListMsg v_almColumnName, ArrayListMsg v_almColumnText)
        {
            // Names are paired with texts by position. If the two lists differ in length, no
            // column is added at all.
            if (v_almColumnName.Count == v_almColumnText.Count)
            {
                for (int i = 0; i < v_almColumnName.Count; i++)
                {
                    AddColumn(v_almColumnName[i] as string, v_almColumnText[i] as string);
                }
            }
        }
        /// <summary>
        /// 增加数据列
        /// </summary>
        /// <param name="v_almColumns">列属性集合[["columname","columntext"],["columname","columntext"],...]</param>
        public void AddColumn(ArrayListMsg v_almColumns)
        {
            // Each element must itself be a list holding the name at 0 and the header text at 1.
            foreach (ArrayListMsg alm in v_almColumns)
            {
                AddColumn(alm[0] as string, alm[1] as string);
            }
        }

        /// <summary>
        /// 获取列字段名称集合
        /// </summary>
        /// <returns>数组</returns>
        public ArrayListMsg GetColumnNames()
        {
            // Lists names in collection order, including chkColumn when present. SaveConfigInfo
            // stores this as EnColumnNames, and LoadConfigInfo pairs the stored widths and
            // alignments with it by position.
            ArrayListMsg mRes = new ArrayListMsg();
            foreach (DataGridViewColumn item in Columns)
            {
                mRes.Add(item.Name);
            }
            return mRes;
        }

        /// <summary>
        /// 获取列字段文本集合
        /// </summary>
        /// <returns>数组</returns>
        public ArrayListMsg GetColumnTexts()
        {
            ArrayListMsg mRes = new ArrayListMsg();
            foreach (DataGridViewColumn item in Columns)
            {
                mRes.Add(item.HeaderText);
            }
            return mRes;
        }

        /// <summary>
        /// 设置列字段宽度集合
        /// </summary>
        /// <param name="v_almColumnName">字段名称集合</param>
        /// <param name="v_almColumnWidth">字段宽度集合</param>
        public void SetColumnWidth(ArrayListMsg v_almColumnName, ArrayListMsg v_almColumnWidth)
        {
            // Unknown names are skipped, and lists of different length change nothing. Each width
            // is parsed as a short and never set below the column's MinimumWidth; for example, "3"
            // on a column with minimum 5 gives 5.
            if (v_almColumnName.Count == v_almColumnWidth.Count)
            {
                for (int i = 0; i < v_almColumnName.Count; i++)
                {
                    DataGridViewColumn mCol = Columns[v_almColumnName[i] as string];
                    if (mCol != null) mCol.Width = Math.Max(mCol.MinimumWidth, short.Parse(v_almColumnWidth[i] as string));
                }
            }
        }
        /// <summary>
        /// 获取列字段宽度集合
        /// </summary>
        /// <returns>数组</returns>
        public ArrayListMsg GetColumnWidths()
        {
            // Widths are stored as strings so that SetColumnWidth can parse them back with
            // short.Parse.
            ArrayListMsg mRes = new ArrayListMsg();
            foreach (DataGridViewColumn item in Columns)
            {
                mRes.Add("" + item.Width);
            }
            return mRes;
        }

        /// <summary>
        /// 获取所有记录值集合
        /// </summary>
        /// <returns>数组</returns>
        public ArrayListMsg GetRowDatas()
        {
            // Each row yields a list of raw cell values in column-collection order, including
            // chkColumn when present.
            ArrayListMsg mRes = new ArrayListMsg();
            foreach (DataGridViewRow item in Rows)
            {
                ArrayListMsg alm = new ArrayListMsg();
                foreach (DataGridViewCell dc in item.Cells)
                    alm.Add(dc.Value);
                mRes.Add(alm);
            }
            return mRes;
        }

        /// <summary>
        /// 获取选定记录集合
        /// </summary>
        /// <returns>数组</returns>
        public ArrayListMsg GetSelectedRowsDatas(bool v_bIsSelected)
        {
            // With true it returns the selected rows, and with false the unselected ones.
            ArrayListMsg mRes = new ArrayListMsg();
            foreach (DataGridViewRow item in Rows)
            {
                if (item.Selected == v_bIsSelected)
                {
                    ArrayListMsg alm = new ArrayListMsg();
                    foreach (DataGridViewCell dc in item.Cells)
                        alm.Add(dc.Value);
                    mRes.Add(alm);
                }
            }
            return mRes;
        }

        /// <summary>
        /// 清除选定记录集合
        /// </summary>
        public void ClearSelectedRows(bool v_bIsSelected)
        {
            // Walks from the last row down, so removing a row does not shift the indexes still to
            // be visited. With false it removes every unselected row.
            for (int i = Rows.Count - 1; i >= 0; i--)
            {
                if (Rows[i].Selected == v_bIsSelected) Rows.Remove(Rows[i]);
            }
        }

        /// <summary>
        /// 禁止排序字段
        /// </summary>
        /// <param name="v_bIsStor">是否禁止排序 true 禁止 | false 允许 </param>

        public void ForbidSortColumn(bool v_bIsStor)
        {
            // Passing false leaves sort modes as they are; it does not make columns sortable
            // again. Only columns that exist now are affected.
            if (v_bIsStor)
            {
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    this.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
        }

        /// <summary>
        /// 设置列显示集合
        /// </summary>
        /// <param name="v_almColumnName">字段名称集合</param>
        public void SetColumnsDisplay(ArrayListMsg v_almColumnName, bool vVisible)
        {
            // Unknown names are ignored, and unlisted columns keep their visibility, unlike
            // SetColumnVisiable, which hides every column first.
            for (int i = 0; i < v_almColumnName.Count; i++)
            {
                DataGridViewColumn mCol = Columns[v_almColumnName[i] as string];
                if (mCol != null) mCol.Visible = vVisible;
            }
        }
        //设置列对齐方式
        public void SetColumnAlign(ArrayListMsg v_almColumnName, ArrayListMsg v_almColumnAlign)
        {
            // The codes are "1" left, "2" centre and "3" right, all vertically centred. Any other
            // code leaves the column unchanged, and lists of different length change nothing.
            if (v_almColumnName.Count == v_almColumnAlign.Count)
            {
                for (int i = 0; i < v_almColumnName.Count; i++)
                {
                    DataGridViewColumn mCol = Columns[v_almColumnName[i] as string];
                    if (mCol != null)
                    {
                        string mAAlign =v_almColumnAlign[i] as string;
                        if (mAAlign == "1") mCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        else if (mAAlign == "2") mCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        else if (mAAlign == "3") mCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }
            }
        }
        /// <summary>
        /// 设置对齐方式
        /// </summary>
        /// <param name="v_almColumnName">列字段</param>
        /// <param name="sColumnAlign">对齐方式：1,左对齐  2,居中对齐  3,右对齐</param>
        public void SetColumnAlign(ArrayListMsg v_almColumnName, string sColumnAlign)
        {
            
                // One code is applied to every listed column, using the same mapping as the list
                // overload.
                for (int i = 0; i < v_almColumnName.Count; i++)
                {
                    DataGridViewColumn mCol = Columns[v_almColumnName[i] as string];
                    if (mCol != null)
                    {
                        if (sColumnAlign == "1") mCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        else if (sColumnAlign == "2") mCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        else if (sColumnAlign == "3") mCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }
            
        }
        /// <summary>
        /// 获取列字段对齐方式集合
        /// </summary>
        /// <returns>数组</returns>
        public ArrayListMsg GetColumnAligns()
        {
            // Maps each column back to the same codes. Any other alignment, including the unset
            // default, is saved as "1", so a column never aligned comes back from the ini file as
            // left-aligned.
            ArrayListMsg mRes = new ArrayListMsg();
            foreach (DataGridViewColumn item in Columns)
            {
                if (item.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleLeft)
                    mRes.Add("1");
                else if (item.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter)
                    mRes.Add("2");
                else if (item.DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight)
                    mRes.Add("3");
                else
                    mRes.Add("1");
            }
            return mRes;
        }

        /// <summary>
        /// 设置可视列名集合
        /// </summary>
        /// <param name="v_almColumnVisible">数组列字段名</param>
        public void SetColumnVisiable(ArrayListMsg v_almColumnVisible)
        {
            // Hides every column, chkColumn included, and then shows only the listed names. A
            // listed name that is not found stays hidden, and an empty list leaves the whole grid
            // hidden.
            DataGridViewColumn mCol;
            foreach (object item in this.Columns)
            {
                mCol = (DataGridViewColumn)item;
                mCol.Visible = false;
            }

            foreach (string s in v_almColumnVisible)
            {
                mCol = this.Columns[s];
                if (mCol != null) mCol.Visible = true;
            }
        }

        /// <summary>
        /// 获取可视列列名集合
        /// </summary>
        /// <returns>数组[columname,columname,...]</returns>
        public ArrayListMsg GetColumnVisiable()
        {
            ArrayListMsg mRes = new ArrayListMsg();
            foreach (DataGridViewColumn item in Columns)
            {
                if (item.Visible)
                    mRes.Add(item.Name);
            }
            return mRes;
        }

        /// <summary>
        /// 设置列名顺序
        /// </summary>
        /// <param name="v_htmColumnsIndex">HashtableMsg类型消息 key=columnname,value=index</param>
        public void SetColumnIndex(HashtableMsg v_htmColumnsIndex)
        {
            // Reads the table stored as entry 0 of the message and sets each column's DisplayIndex
            // from it, skipping empty values. Setting one DisplayIndex shifts other columns, so
            // values are applied in collection order and a later assignment can move a column
            // placed earlier.
            if (v_htmColumnsIndex.Count > 0)
            {
                foreach (DataGridViewColumn item in Columns)
                {
                    string sIndex = v_htmColumnsIndex[0][item.Name].ToString();
                    if (sIndex.Length > 0)
                    {
                        item.DisplayIndex = short.Parse(sIndex);
                    }
                }
            }
        }

        /// <summary>
        /// 获取列名顺序
        /// </summary>
        /// <returns>HashtableMsg类型消息 key=columnname,value=index</returns>
        public HashtableMsg GetColumnIndex()
        {
            // Builds one Hashtable mapping each name to its DisplayIndex and wraps it as the
            // single entry of the message, which is why SetColumnIndex reads entry 0.
            HashtableMsg mRes = new HashtableMsg();
            System.Collections.Hashtable htm = new System.Collections.Hashtable();
            for (int i = 0; i < this.Columns.Count; i++)
            {
                DataGridViewColumn col = this.Columns[i];
                htm.Add(col.Name, col.DisplayIndex);
            }
            mRes.Add(htm);

            return mRes;
        }

        /// <summary>
        /// 动态设置底色
        /// </summary>
        public void SetInvRowBackColor()
        {
        }

        /// <summary>
        /// 导出到Excel
        /// </summary>
        /// <param name="v_sTableName">表名称</param>
        public void ToExcel(string v_sTableName)
        {
            ExcelUtil.WriteDataGridViewToExcel(v_sTableName, this);
        }

		#endregion

		#region DataGridView Configuration

        public string ConfigName
        {
            get { return m_sConfigName; }
            // A null value is ignored, so m_sConfigName never becomes null through this setter.
            set
            {
                if (value != null)
                    m_sConfigName = value;
            }
        }
        public bool AutoSaveConfig
        {
            get
            {
                return m_bIsAutoSaveConfig;
            }

            set
            {
                m_bIsAutoSaveConfig = value;
            }
        }

        public int StartRowNum
        {
            get
            {
                return m_iStartRowNum;
            }
            set
            {
                m_iStartRowNum = value;
            }
        }

        public bool IsViewRowNum
        {
            get
            {
                return m_bIsViewRowNum;
            }
            set
            {
                m_bIsViewRowNum = value;
            }
        }
        public bool IsDispInvRowColor
        {
            set
            {
                m_bIsDispInvRowColor = value;
            }
            get
            {
                return m_bIsDispInvRowColor;
            }
        }

        /// <summary>
        /// 弹出列头选择
        /// </summary>
        public void SetColumnVisiable()
        {
            // Shows a modal chooser listing every column, chkColumn included, with its header text
            // and current visibility. Each check change shows or hides the column at once. Closing
            // the window saves the layout whatever AutoSaveConfig says, and any exception is
            // logged rather than thrown.
            try
            {
                Form mfrm = new Form();//配置列头
                mfrm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                mfrm.StartPosition = FormStartPosition.CenterParent;
                mfrm.Size = new Size(220, 405);
                mfrm.Text = "表格字段显示设置";

                CheckedListBoxGold clbColumns = new CheckedListBoxGold();
                clbColumns.HorizontalScrollbar = true;
                clbColumns.Size = new Size(205, 375);
                clbColumns.Location = new Point(mfrm.Location.X + 5, mfrm.Location.Y + 5);
                clbColumns.CheckOnClick = true;

                foreach (DataGridViewColumn item in Columns)
                {
                    clbColumns.AddItem(item.Name, item.HeaderText, item.Visible);
                }
                //窗体关闭事件
                mfrm.FormClosed += (sender, e) =>
                {
                    SaveConfigInfo();
                };

                clbColumns.ItemCheck += delegate(object sender, ItemCheckEventArgs e)
                {
                    // The item's ItemValue serves as the key for the column lookup.
                    ComboBoxCharItem mItem = clbColumns.Items[e.Index] as ComboBoxCharItem;
                    DataGridViewColumn mCol = Columns[mItem.ItemValue];
                    if (mCol != null)
                    {
                        // ItemCheck fires before the check state changes, so NewValue is used
                        // rather than the current state.
                        if (e.NewValue == CheckState.Checked) mCol.Visible = true;
                        else mCol.Visible = false;
                    }
                };
                mfrm.Controls.Add(clbColumns);
                mfrm.ShowDialog();
            }
            catch (Exception Ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(Ex));
            }
        }

        /// <summary>
        /// 载入数据(需初始化列集合,不宜使用绑定)
        /// </summary>
        /// <param name="v_almColumnName">数组列字段名</param>
        /// <param name="v_almData">数组集合["0","a"],["1","b"],...</param>
        public void AddData(ArrayListMsg v_almColumnName, ArrayListMsg v_almData)
        {
            // Clears the rows before appending, whereas AddDataAfter keeps the existing rows.
            Rows.Clear();
            AppendData(v_almColumnName, v_almData);
        }

        /// <summary>
        /// 载入数据(需初始化列集合,不宜使用绑定)
        /// </summary>
        /// <param name="v_almColumnName">数组列字段名</param>
        /// <param name="v_almData">数组集合["0","a"],["1","b"],...</param>
        public void AddDataAfter(ArrayListMsg v_almColumnName, ArrayListMsg v_almData)
        {
            AppendData(v_almColumnName, v_almData);
        }

        /// <summary>
        /// 载入数据(需初始化列集合,不宜使用绑定)
        /// </summary>
        /// <param name="v_almColumnName">数组列字段名</param>
        /// <param name="v_almData">数组集合["0","a"],["1","b"],...</param>
        /// <param name="v_almFormatColumn">数组需要格式化列字段名["3","4"]</param>
        /// <param name="sClassName">格式化处理类名</param>
        /// <param name="sMethodName">格式化处理方法名</param>
        public void AddData(ArrayListMsg v_almColumnName, ArrayListMsg v_almData, ArrayListMsg v_almFormatColumn, string sClassName, string sMethodName)
        {
            // Formatting is done cell by cell inside AppendRowData, which resolves the class and
            // method again for each formatted cell.
            Rows.Clear();
            foreach (ArrayListMsg item in v_almData)
            {
                AppendRowData(v_almColumnName, item, v_almFormatColumn, sClassName, sMethodName, false);
            }
            SetInvRowBackColor();
        }

        /// <summary>
        /// 载入数据(需初始化列集合,不宜使用绑定)
        /// </summary>
        /// <param name="v_almColumnName">数组列字段名</param>
        /// <param name="v_almData">数组集合["0","a"],["1","b"],...</param>
        /// <param name="v_almFormatColumn">数组需要格式化列字段名["3","4"]</param>
        /// <param name="sClassName">格式化处理类名</param>
        /// <param name="sMethodName">格式化处理方法名，静态方法 (string, int)</param>
        /// <param name="iDigits">小数位数，作为格式化方法的第二个参数</param>
        public void AddData(ArrayListMsg v_almColumnName, ArrayListMsg v_almData, ArrayListMsg v_almFormatColumn, string sClassName, string sMethodName, int iDigits)
        {
            Rows.Clear();
            // The formatter is resolved once, before the loop, as a method taking (string, int).
            // It is invoked with a null target, so it must be static, and Type.GetType needs a
            // name it can resolve, normally namespace-qualified.
            MethodInfo mi = Type.GetType(sClassName).GetMethod(sMethodName, new Type[] { typeof(string), typeof(int) });
            foreach (ArrayListMsg item in v_almData)
            {
                DataGridViewRow dr = AppendRowData(v_almColumnName, item, false);
                foreach (string Format in v_almFormatColumn)
                {
                    DataGridViewColumn col = Columns[Format];
                    if (col != null)
                    {
                        // Convert.ToString turns a null cell into an empty string before trimming.
                        // For example, with iDigits 2 each listed cell is passed as (value, 2).
                        dr.Cells[col.Index].Value = mi.Invoke(null, new object[] { Convert.ToString(dr.Cells[col.Index].Value).Trim(), iDigits });
                    }
                }
            }
            SetInvRowBackColor();
        }

        /// <summary>
        /// 载入数据(需初始化列集合,不宜使用绑定)
        /// </summary>
        /// <param name="v_almColumnName">数组列字段名</param>
        /// <param name="v_almData">数组集合["0","a"],["1","b"],...</param>
        /// <param name="v_almFormatColumn">数组需要格式化列字段名["3","4"]</param>
        /// <param name="sClassName">格式化处理类名</param>
        /// <param name="sMethodName">格式化处理方法名</param>
        public void AddDataAfter(ArrayListMsg v_almColumnName, ArrayListMsg v_almData, ArrayListMsg v_almFormatColumn, string sClassName, string sMethodName)
        {
            // Appends without clearing, formatting through AppendRowData in the same way as the
            // clearing overload.
            foreach (ArrayListMsg item in v_almData)
            {
                AppendRowData(v_almColumnName, item, v_almFormatColumn, sClassName, sMethodName, false);
            }
            SetInvRowBackColor();
        }

        /// <summary>
        /// 加入数据
        /// </summary>
        /// <param name="v_almColumnName">数组列字段名</param>
        /// <param name="v_almData">数组集合["0","a"],["1","b"],...</param>
        public void AppendData(ArrayListMsg v_almColumnName, ArrayListMsg v_almData)
        {
            // Each row is appended by AppendRowData, and SetInvRowBackColor runs once after the
            // whole batch.
            foreach (ArrayListMsg item in v_almData)
            {
                AppendRowData(v_almColumnName, item, false);
            }
            SetInvRowBackColor();
        }
        /// <summary>
        /// 添加行数据
        /// </summary>
        /// <param name="v_almColumnName">列名集合</param>
        /// <param name="v_almRowData">数据集合</param>
        /// <param name="v_bIsFirst">是否插入最前</param>
        public DataGridViewRow AppendRowData(ArrayListMsg v_almColumnName, ArrayListMsg v_almRowData, bool v_bIsFirst)
        {
            // Adds a blank row, or inserts it at index 0 when v_bIsFirst is true, then copies
            // values by position: the i-th name picks the column and the i-th value fills it.
            // Names not in the grid are skipped, and non-string values become null through the as
            // cast. For example, names [id, nm] with row ["7", "x"] fill id with 7 and nm with x.
            int mCurRow = 0;
            if (v_bIsFirst)
            {
                Rows.Insert(mCurRow, 1);
            }
            else
            {
                mCurRow = Rows.Add();
            }
            DataGridViewRow dr = Rows[mCurRow];
            for (int i = 0; i < v_almColumnName.Count; i++)
            {
                DataGridViewColumn col = Columns[v_almColumnName[i] as string];
                if (col != null)
                {
                    dr.Cells[col.Index].Value = v_almRowData[i] as string;
                }
            }
            return dr;
        }
        /// <summary>
        /// 添加行数据
        /// </summary>
        /// <param name="v_almColumnName">列名集合</param>
        /// <param name="v_almRowData">数据集合</param>
        /// <param name="v_almFormatColumn">数组需要格式化列字段名["3","4"]</param>
        /// <param name="sClassName">格式化处理类名</param>
        /// <param name="sMethodName">格式化处理方法名</param>
        /// <param name="v_bIsFirst">是否插入最前</param>
        public DataGridViewRow AppendRowData(ArrayListMsg v_almColumnName, ArrayListMsg v_almRowData, ArrayListMsg v_almFormatColumn, string sClassName, string sMethodName, bool v_bIsFirst)
        {
            int mCurRow = 0;
            if (v_bIsFirst)
            {
                Rows.Insert(mCurRow, 1);
            }
            else
            {
                mCurRow = Rows.Add();
            }
            DataGridViewRow dr = Rows[mCurRow];
            for (int i = 0; i < v_almColumnName.Count; i++)
            {
                DataGridViewColumn col = Columns[v_almColumnName[i] as string];
                if (col != null)
                {
                    bool bFormat = false;
                    // A linear search decides whether this column is in the format list. Only
                    // columns that are also named in v_almColumnName can be formatted.
                    foreach (string Format in v_almFormatColumn)
                    {
                        if (col.Name == Format)
                        {
                            bFormat = true;
                            break;
                        }
                    }
                    if (bFormat)
                    {
                        //通过像工厂模式获取格式化类对象
                        Type type = Type.GetType(sClassName);
                        object o = null;
                        // GetMethod looks up by name alone, so the method must not be overloaded,
                        // and it is invoked with a single trimmed string argument.
                        MethodInfo mi = type.GetMethod(sMethodName);
                        // For an instance method a new formatter instance is created for every
                        // formatted cell, so the formatter cannot keep state between cells; a
                        // static method (CommUtil.FormatFund) is called without one.
                        if (!mi.IsStatic) o = Activator.CreateInstance(type);
                        dr.Cells[col.Index].Value = mi.Invoke(o, new object[] { Convert.ToString(v_almRowData[i]).Trim() });
                    }
                    else dr.Cells[col.Index].Value = v_almRowData[i] as string;
                }
            }
            return dr;
        }

        #endregion

		#region DataGridView Config(.ini file)
        /// <summary>
        /// 载入配置
        /// </summary>
        public void LoadConfigInfo()
        {
            // The caller's flag is kept here, and finally puts it back even when applying a
            // setting throws.
            bool mAutoSave = m_bIsAutoSaveConfig;
            m_bIsAutoSaveConfig = false;
            try
            {
                if (m_sConfigName != null && m_sConfigName.Length > 0)
                {
                    // The path is the config folder under the executable's folder plus ConfigName
                    // and .ini; SaveConfigInfo builds the same path.
                    string mFilePath = Application.StartupPath + "\\config\\" + m_sConfigName + ".ini";

                    //读取配置信息
                    string mEnColumnNames = CommUtil.ReadIniValue("App", "EnColumnNames", "", mFilePath);
                    string mCnColumnNames = CommUtil.ReadIniValue("App", "CnColumnNames", "", mFilePath);
                    string mColumnWidths = CommUtil.ReadIniValue("App", "ColumnWidths", "", mFilePath);
                    string mColumnAligns = CommUtil.ReadIniValue("App", "ColumnAligns", "", mFilePath);
                    string mColumnsVisiables = CommUtil.ReadIniValue("App", "ColumnsVisiables", "", mFilePath);
                    string mColumnIndexs = CommUtil.ReadIniValue("App", "ColumnIndexs", "", mFilePath);
                    // Widths and alignments are matched by the stored column names, not by the
                    // current column order, so they still apply after columns move, as long as the
                    // names match.
                    ArrayListMsg mColumnNames = new ArrayListMsg(mEnColumnNames);
                    // Each setting is applied only when its key holds text. Visibility is applied
                    // before display order.
                    if (mColumnWidths.Length > 0) SetColumnWidth(mColumnNames, new ArrayListMsg(mColumnWidths));
                    if (mColumnAligns.Length > 0) SetColumnAlign(mColumnNames, new ArrayListMsg(mColumnAligns));
                    if (mColumnsVisiables.Length > 0) SetColumnVisiable(new ArrayListMsg(mColumnsVisiables));
                    if (mColumnIndexs.Length > 0) SetColumnIndex(new HashtableMsg(mColumnIndexs));
                }
            }
            catch (Exception Ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(Ex));
            }
            finally
            {
                m_bIsAutoSaveConfig = mAutoSave;
            }
        }
        /// <summary>
        /// 保存配置
        /// </summary>
        public void SaveConfigInfo()
        {
            try
            {
                // Writes all six keys on every call, rebuilding each list from the current
                // columns. If one write throws, the exception is logged and the remaining keys are
                // not written.
                if (m_sConfigName != null && m_sConfigName.Length > 0)
                {
                    string mFilePath = Application.StartupPath + "\\config\\" + m_sConfigName + ".ini";

                    CommUtil.WriteIniValue("App", "EnColumnNames", GetColumnNames().ToString(), mFilePath);
                    CommUtil.WriteIniValue("App", "CnColumnNames", GetColumnTexts().ToString(), mFilePath);
                    CommUtil.WriteIniValue("App", "ColumnWidths", GetColumnWidths().ToString(), mFilePath);
                    CommUtil.WriteIniValue("App", "ColumnAligns", GetColumnAligns().ToString(), mFilePath);
                    CommUtil.WriteIniValue("App", "ColumnsVisiables", GetColumnVisiable().ToString(), mFilePath);
                    CommUtil.WriteIniValue("App", "ColumnIndexs", GetColumnIndex().ToString(), mFilePath);

                }
            }
            catch (Exception Ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(Ex));
            }
        }

		#endregion
    }
}
