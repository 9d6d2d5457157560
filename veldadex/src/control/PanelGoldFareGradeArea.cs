/*
 * Provides a pop-up panel for editing the grid cells that hold fare intervals, where each interval
 * has a lower and upper bound for three calculation modes. SetDataGridViewCell records the target
 * row and column and calls SetFareModeAndValue, which parses the cell's existing text into six
 * text boxes. Key presses in the boxes set a changed flag. Enter or leaving the panel calls
 * SetDataGridViewCellValueAndExit, which rebuilds the text from the boxes and writes it to one
 * cell, a selection, a row, a column or the whole grid, depending on the stored indices. Escape
 * hides the panel without writing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using veldadex.comm;

namespace veldadex.control
{
    /// <summary>
    /// 运费档自定义面板
    /// </summary>
    public class PanelGoldFareGradeArea : PanelGold
    {
        #region 重量\金额档模式标签【勿删】
        /// <summary>
        /// Label strings for the three modes; the parser and builder below find and write segments
        /// using the text boxes' Tag strings.
        /// </summary>
        public const string FARE_MODE_TAG_BAL = "[金额]:";
        public const string FARE_MODE_TAG_WEIGHT = "[重量]:";
        public const string FARE_MODE_TAG_HAND = "[手数]:";
        #endregion

        #region 控件属性
        /// <summary>
        /// Designer controls: a min and max box per mode (amount, weight, hand count); the min
        /// box's Tag is used as that mode's segment label.
        /// </summary>
        public Label labMatchBal;
        public Label labMatchWeight;
        public Label labMatchHand;
        public TextBoxNumber txtMatchBalFareMinValue;
        public TextBoxNumber txtMatchWeightFareMinValue;
        public TextBoxNumber txtMatchHandFareMinValue;
        public Label label1;
        public Label label2;
        public Label label3;
        public TextBoxNumber txtMatchBalFareMaxValue;
        public TextBoxNumber txtMatchWeightFareMaxValue;
        public TextBoxNumber txtMatchHandFareMaxValue;
        public ToolTip tip;
        #endregion

        #region 变量
        /// <summary>
        /// 上、下限值之间的分隔符
        /// </summary>
        private const string FARE_VALUE_DELIMITER = "～";

        /// <summary>
        /// 不允许修改的运费区间值
        /// </summary>
        private const string FARE_VALUE_FULL = "100%";

        /// <summary>
        /// Grid set by SetDataGridViewCell and written back to by SetDataGridViewCellValueAndExit.
        /// </summary>
        private DataGridViewGradeFare dgvFareSetting;

        /// <summary>
        /// Target indices kept from SetDataGridViewCell even when negative; -1 in either one
        /// selects the whole-row, whole-column or whole-grid branch when the value is written back.
        /// </summary>
        private int rowID, columnID;
        /// <summary>
        /// isValueChanged is set by any key other than Enter or Escape and is cleared whenever
        /// visibility changes, so a commit with no typing only hides the panel.
        /// </summary>
        private bool isMouseEnter = false, isValueChanged = false;
        #endregion

        #region 方法
        /// <summary>
        /// 设置资料网格中的单元格
        /// </summary>
        /// <param name="v_dgvFareSetting">资料网格</param>
        /// <param name="v_iRowIdx">行索引</param>
        /// <param name="v_iColumnIdx">列索引</param>
        public void SetDataGridViewCell(DataGridViewGradeFare v_dgvFareSetting, int v_iRowIdx, int v_iColumnIdx)
        {
            // Entry point: it clears the boxes first, so a cell that fails to parse opens as all
            // blanks instead of keeping values from the previous cell.
            DataGridViewCell dgvcTemp;//资料网格单元格临时变量
            this.ClearSetting();//清空本面板中的值设置

            // Grid and indices are saved before the early returns, so a header-level call such as
            // (-1, -1) still controls how the value is written back.
            this.dgvFareSetting = v_dgvFareSetting;//设置当前所作用的网格
            this.rowID = v_iRowIdx;
            this.columnID = v_iColumnIdx;

            // A negative row or a column index below 1 means there is no single data cell to read,
            // so the panel opens empty; e.g. (-1, 3) opens blank and later fills column 3.
            if (v_iRowIdx < 0 || v_iColumnIdx < 1)
            {
                this.txtMatchBalFareMinValue.Focus();//令【匹配最小金额】值设置框获得焦点
                return;
            }

            dgvcTemp = v_dgvFareSetting.Rows[v_iRowIdx].Cells[v_iColumnIdx];
            // An empty cell likewise opens with blank boxes.
            if (dgvcTemp.Value == null)
            {
                this.txtMatchBalFareMinValue.Focus();
                return;
            }

            // Parsing also resets the highlight and moves focus to the amount minimum box.
            this.SetFareModeAndValue(dgvcTemp.Value.ToString());
        }

        /// <summary>
        /// 文本框获得焦点时发生事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_GotFocus(object sender, EventArgs e)
        {
            // Highlighting: every box is reset to Gainsboro before the focused one turns Ivory, so
            // only one box is highlighted at a time.
            this.txtMatchBalFareMinValue.BackColor = Color.Gainsboro;
            this.txtMatchWeightFareMinValue.BackColor = Color.Gainsboro;
            this.txtMatchHandFareMinValue.BackColor = Color.Gainsboro;
            this.txtMatchBalFareMaxValue.BackColor = Color.Gainsboro;
            this.txtMatchWeightFareMaxValue.BackColor = Color.Gainsboro;
            this.txtMatchHandFareMaxValue.BackColor = Color.Gainsboro;
            ((TextBox)sender).BackColor = System.Drawing.Color.Ivory;
        }

        /// <summary>
        /// 点击文本框时发生事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Click(object sender, EventArgs e)
        {
            // Same highlighting as on focus, then the clicked box takes focus explicitly.
            this.txtMatchBalFareMinValue.BackColor = Color.Gainsboro;
            this.txtMatchWeightFareMinValue.BackColor = Color.Gainsboro;
            this.txtMatchHandFareMinValue.BackColor = Color.Gainsboro;
            this.txtMatchBalFareMaxValue.BackColor = Color.Gainsboro;
            this.txtMatchWeightFareMaxValue.BackColor = Color.Gainsboro;
            this.txtMatchHandFareMaxValue.BackColor = Color.Gainsboro;
            ((TextBox)sender).BackColor = System.Drawing.Color.Ivory;
            ((TextBox)sender).Focus();
        }

        /// <summary>
        /// 按键时发生事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits through the same path as leaving the panel.
            if (e.KeyChar == '\r')
            {//回车：保存设置
                SetDataGridViewCellValueAndExit();
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {//ESC：放弃设置
                // Hiding raises VisibleChanged, which clears isValueChanged, so nothing typed is
                // written.
                this.Visible = false;
            }
            else
            {//其他按键：值已修改
                // Any other character, including backspace, counts as an edit even if the text
                // ends up the same.
                this.isValueChanged = true;
            }
        }

        /// <summary>
        /// 鼠标进入时发生事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelGoldFareGradeArea_MouseEnter(object sender, EventArgs e)
        {
            // Sets the flag on mouse entry; nothing else in this class reads it.
            this.isMouseEnter = true;
        }

        /// <summary>
        /// 当可见性发生变化时发生事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelGoldFareGradeArea_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on both show and hide, so each new editing session starts as unchanged.
            this.isValueChanged = false;
        }

        /// <summary>
        /// 焦点离开时发生事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelGoldFareGradeArea_Leave(object sender, EventArgs e)
        {
            // Leaving the panel saves the edit just like Enter does, unless no key was typed.
            SetDataGridViewCellValueAndExit();
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 清空值设置
        /// </summary>
        public void ClearSetting()
        {
            // Clears only the text; the target grid and indices remain until the next
            // SetDataGridViewCell call.
            this.txtMatchBalFareMinValue.Text = string.Empty;
            this.txtMatchBalFareMaxValue.Text = string.Empty;
            this.txtMatchWeightFareMinValue.Text = string.Empty;
            this.txtMatchWeightFareMaxValue.Text = string.Empty;
            this.txtMatchHandFareMinValue.Text = string.Empty;
            this.txtMatchHandFareMaxValue.Text = string.Empty;
        }

        /// <summary>
        /// 设置运费计算模式（金额、重量、手数）的上、下限值
        /// </summary>
        /// <param name="v_pgfValue">值</param>
        public void SetFareModeAndValue(string v_pgfValue)
        {
            // Fills the boxes from a stored interval string; it does not clear them first and
            // relies on the caller for that.
            string[] arrFareValue;//按计算模式拆分后的运费区间值
            string[] arrModeValue;//计算模式的上、下限值
            string modeValue;//计算模式值
            int idx;//查找结果索引

            // All boxes go back to unhighlighted before parsing; the amount minimum box is
            // highlighted again at the end.
            this.txtMatchBalFareMinValue.BackColor = Color.Gainsboro;
            this.txtMatchWeightFareMinValue.BackColor = Color.Gainsboro;
            this.txtMatchHandFareMinValue.BackColor = Color.Gainsboro;
            this.txtMatchBalFareMaxValue.BackColor = Color.Gainsboro;
            this.txtMatchWeightFareMaxValue.BackColor = Color.Gainsboro;
            this.txtMatchHandFareMaxValue.BackColor = Color.Gainsboro;

            // Only text that splits into exactly three non-empty segments is parsed; anything else
            // leaves the boxes as they are.
            arrFareValue = v_pgfValue.Split(new string[] { Constant.FAREAREA_DELIMITER }, StringSplitOptions.RemoveEmptyEntries);
            if (arrFareValue.Length == 3)
            {
                // Each segment is checked against all three labels, so the order of segments does
                // not matter.
                foreach (string fareValue in arrFareValue)
                {
                    #region 设置金额计算模式
                    idx = fareValue.IndexOf(this.txtMatchBalFareMinValue.Tag.ToString());
                    if (idx != -1)
                    {
                        // Takes the text after the label and trims the padding added when the
                        // value was written.
                        modeValue = fareValue.Substring(idx + this.txtMatchBalFareMinValue.Tag.ToString().Length).Trim();
                        // A segment marked as undefined leaves both boxes for that mode empty.
                        if (modeValue.IndexOf(Constant.FAREAREA_UNDEFINED) == -1)
                        {
                            // Splits on "～" into lower and upper bounds; a leading "." gets a zero
                            // in front, so ".5～10" fills "0.5" and "10".
                            arrModeValue = modeValue.Split(new string[] { FARE_VALUE_DELIMITER }, StringSplitOptions.RemoveEmptyEntries);
                            this.txtMatchBalFareMinValue.Text = arrModeValue[0].StartsWith(".") ? "0" + arrModeValue[0] : arrModeValue[0];
                            this.txtMatchBalFareMaxValue.Text = arrModeValue[1].StartsWith(".") ? "0" + arrModeValue[1] : arrModeValue[1];
                        }
                    }
                    #endregion

                    #region 设置重量计算模式
                    idx = fareValue.IndexOf(this.txtMatchWeightFareMinValue.Tag.ToString());
                    if (idx != -1)
                    {
                        modeValue = fareValue.Substring(idx + this.txtMatchWeightFareMinValue.Tag.ToString().Length).Trim();
                        if (modeValue.IndexOf(Constant.FAREAREA_UNDEFINED) == -1)
                        {
                            arrModeValue = modeValue.Split(new string[] { FARE_VALUE_DELIMITER }, StringSplitOptions.RemoveEmptyEntries);
                            this.txtMatchWeightFareMinValue.Text = arrModeValue[0].StartsWith(".") ? "0" + arrModeValue[0] : arrModeValue[0];
                            this.txtMatchWeightFareMaxValue.Text = arrModeValue[1].StartsWith(".") ? "0" + arrModeValue[1] : arrModeValue[1];
                        }
                    }
                    #endregion

                    #region 设置手数计算模式
                    idx = fareValue.IndexOf(this.txtMatchHandFareMinValue.Tag.ToString());
                    if (idx != -1)
                    {
                        modeValue = fareValue.Substring(idx + this.txtMatchHandFareMinValue.Tag.ToString().Length).Trim();
                        if (modeValue.IndexOf(Constant.FAREAREA_UNDEFINED) == -1)
                        {
                            arrModeValue = modeValue.Split(new string[] { FARE_VALUE_DELIMITER }, StringSplitOptions.RemoveEmptyEntries);
                            this.txtMatchHandFareMinValue.Text = arrModeValue[0].StartsWith(".") ? "0" + arrModeValue[0] : arrModeValue[0];
                            this.txtMatchHandFareMaxValue.Text = arrModeValue[1].StartsWith(".") ? "0" + arrModeValue[1] : arrModeValue[1];
                        }
                    }
                    #endregion
                }
            }

            this.txtMatchBalFareMinValue.BackColor = System.Drawing.Color.Ivory;
            this.txtMatchBalFareMinValue.Focus();
        }

        /// <summary>
        /// 将设置后的运费区间写入网格并隐藏面板
        /// </summary>
        public void SetDataGridViewCellValueAndExit()
        {
            // Builds the interval text from the boxes, checks it, writes it to the target cells
            // and hides the panel.
            DataGridViewCell dgvcTemp;//资料网格单元格临时变量
            bool isAllUndefined = true;//是否全部为未定义值
            string fareValue = string.Empty;//运费区间值
            string undefinedValue;//未定义值显示格式
            string msg;//提示框信息
            string rowName;//行名称
            DialogResult result;//对话框结果

            // When nothing was typed, the panel hides without touching the grid.
            if (!this.isValueChanged)
            {//值未修改
                this.Visible = false;
                return;
            }

            #region 金额计算模式
            // If either box for a mode is blank, the whole mode is written as the undefined
            // marker, padded by CommUtil.Fill to widths 11 and then 16.
            if (this.txtMatchBalFareMinValue.Text.Trim().Length <= 0 || this.txtMatchBalFareMaxValue.Text.Trim().Length <= 0)
            {
                undefinedValue = CommUtil.Fill(CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L'), ' ', 16, 'R');
                fareValue = fareValue + this.txtMatchBalFareMinValue.Tag + undefinedValue + Constant.FAREAREA_DELIMITER;
            }
            else
            {
                // Double.Parse throws on text that is not a number. When min is greater than max,
                // the error is shown and the method returns with the panel still visible and
                // nothing written.
                if (Double.Parse(this.txtMatchBalFareMinValue.Text) > Double.Parse(this.txtMatchBalFareMaxValue.Text))
                {
                    CommUtil.ShowErrMsg("金额下限值不能大于上限值！");
                    return;
                }
                // Any zero form such as "0.00" is rewritten as "0" before use; this edit to the
                // box stays even if a later mode fails validation.
                if (Double.Parse(this.txtMatchBalFareMinValue.Text) == 0d)
                {
                    this.txtMatchBalFareMinValue.Text = "0";
                }
                if (Double.Parse(this.txtMatchBalFareMaxValue.Text) == 0d)
                {
                    this.txtMatchBalFareMaxValue.Text = "0";
                }
                // At least one mode has a real range, so the result may be written.
                isAllUndefined = false;
                // Segment format: label, min padded to 7, "～", max padded to 7, then the segment
                // delimiter.
                fareValue = fareValue + this.txtMatchBalFareMinValue.Tag + CommUtil.Fill(this.txtMatchBalFareMinValue.Text, ' ', 7, 'L')
                    + FARE_VALUE_DELIMITER + CommUtil.Fill(this.txtMatchBalFareMaxValue.Text, ' ', 7, 'R') + Constant.FAREAREA_DELIMITER;
            }
            #endregion

            #region 重量计算模式
            // Weight mode follows the same rules as amount mode.
            if (this.txtMatchWeightFareMinValue.Text.Trim().Length <= 0 || this.txtMatchWeightFareMaxValue.Text.Trim().Length <= 0)
            {
                undefinedValue = CommUtil.Fill(CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L'), ' ', 16, 'R');
                fareValue = fareValue + this.txtMatchWeightFareMinValue.Tag + undefinedValue + Constant.FAREAREA_DELIMITER;
            }
            else
            {
                if (Double.Parse(this.txtMatchWeightFareMinValue.Text) > Double.Parse(this.txtMatchWeightFareMaxValue.Text))
                {
                    CommUtil.ShowErrMsg("重量下限值不能大于上限值！");
                    return;
                }
                if (Double.Parse(this.txtMatchWeightFareMinValue.Text) == 0d)
                {
                    this.txtMatchWeightFareMinValue.Text = "0";
                }
                if (Double.Parse(this.txtMatchWeightFareMaxValue.Text) == 0d)
                {
                    this.txtMatchWeightFareMaxValue.Text = "0";
                }
                isAllUndefined = false;
                fareValue = fareValue + this.txtMatchWeightFareMinValue.Tag + CommUtil.Fill(this.txtMatchWeightFareMinValue.Text, ' ', 7, 'L')
                    + FARE_VALUE_DELIMITER + CommUtil.Fill(this.txtMatchWeightFareMaxValue.Text, ' ', 7, 'R') + Constant.FAREAREA_DELIMITER;
            }
            #endregion

            #region 手数计算模式
            // Hand-count mode follows the same rules, but its segment is last and gets no trailing
            // delimiter, giving three segments separated by two delimiters, which is the count
            // SetFareModeAndValue expects.
            if (this.txtMatchHandFareMinValue.Text.Trim().Length <= 0 || this.txtMatchHandFareMaxValue.Text.Trim().Length <= 0)
            {
                undefinedValue = CommUtil.Fill(CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L'), ' ', 16, 'R');
                fareValue = fareValue + this.txtMatchHandFareMinValue.Tag + undefinedValue + Constant.FAREAREA_DELIMITER;
            }
            else
            {
                if (Double.Parse(this.txtMatchHandFareMinValue.Text) > Double.Parse(this.txtMatchHandFareMaxValue.Text))
                {
                    CommUtil.ShowErrMsg("手数下限值不能大于上限值！");
                    return;
                }
                if (Double.Parse(this.txtMatchHandFareMinValue.Text) == 0d)
                {
                    this.txtMatchHandFareMinValue.Text = "0";
                }
                if (Double.Parse(this.txtMatchHandFareMaxValue.Text) == 0d)
                {
                    this.txtMatchHandFareMaxValue.Text = "0";
                }
                isAllUndefined = false;
                fareValue = fareValue + this.txtMatchHandFareMinValue.Tag + CommUtil.Fill(this.txtMatchHandFareMinValue.Text, ' ', 7, 'L')
                    + FARE_VALUE_DELIMITER + CommUtil.Fill(this.txtMatchHandFareMaxValue.Text, ' ', 7, 'R');
            }
            #endregion

            #region 全部为未定义值
            // If all three modes are blank, nothing is written, so an empty panel never erases
            // cells.
            if (isAllUndefined)
            {
                this.Visible = false;
                return;
            }
            #endregion

            // Both indices at -1 means the whole grid. After a yes/no confirmation, every cell is
            // filled except the two match-mode name columns and cells whose value is exactly
            // "100%".
            if (this.rowID == -1 && this.columnID == -1)
            {
                #region 设置整个网格
                result = CommUtil.ShowYesNoMsg("确定将全部运费区间设置为“" + fareValue + "”吗？");
                if (result == DialogResult.Yes)
                {
                    // Rows and columns both start at 0; the match-mode columns are excluded only
                    // by the name check.
                    for (int idx = 0; idx < this.dgvFareSetting.Rows.Count; idx++)
                    {
                        for (int col = 0; col < this.dgvFareSetting.Columns.Count; col++)
                        {
                            dgvcTemp = this.dgvFareSetting.Rows[idx].Cells[col];
                            if (this.dgvFareSetting.Columns[col].Name != Constant.FAREAREA_MATCHMODE_CN
                                && this.dgvFareSetting.Columns[col].Name != Constant.FAREAREA_MATCHMODE_USD
                                && (dgvcTemp.Value == null || dgvcTemp.Value.ToString() != FARE_VALUE_FULL))
                            {
                                dgvcTemp.Value = fareValue;
                            }
                        }
                    }
                }
                #endregion
            }
            else if (this.rowID == -1 && this.columnID >= 0)
            {
                #region 设置整列
                msg = "确定将“" + this.dgvFareSetting.Columns[this.columnID].Name + "”列的运费区间设置为“" + fareValue + "”吗？";
                result = CommUtil.ShowYesNoMsg(msg);
                if (result == DialogResult.Yes)
                {
                    for (int idx = 0; idx < this.dgvFareSetting.Rows.Count; idx++)
                    {
                        dgvcTemp = this.dgvFareSetting.Rows[idx].Cells[this.columnID];
                        // Like the row, grid and selection branches, this branch skips the
                        // match-mode columns. FARE_VALUE_FULL cells are also protected here.
                        if (this.dgvFareSetting.Columns[this.columnID].Name != Constant.FAREAREA_MATCHMODE_CN
                            && this.dgvFareSetting.Columns[this.columnID].Name != Constant.FAREAREA_MATCHMODE_USD
                            && (dgvcTemp.Value == null || dgvcTemp.Value.ToString() != FARE_VALUE_FULL))
                        {
                            dgvcTemp.Value = fareValue;
                        }
                    }
                }
                #endregion
            }
            else if (this.columnID == -1 && this.rowID >= 0)
            {
                #region 设置整行
                // The row's label comes from the cell in the column named by
                // FAREAREA_MATCHMODE_CN.
                rowName = this.dgvFareSetting.Rows[this.rowID].Cells[Constant.FAREAREA_MATCHMODE_CN].Value.ToString();
                msg = "确定将“" + rowName + "”行的运费区间设置为“" + fareValue + "”吗？";
                result = CommUtil.ShowYesNoMsg(msg);
                if (result == DialogResult.Yes)
                {
                    for (int col = 0; col < this.dgvFareSetting.Columns.Count; col++)
                    {
                        dgvcTemp = this.dgvFareSetting.Rows[this.rowID].Cells[col];
                        if (this.dgvFareSetting.Columns[col].Name != Constant.FAREAREA_MATCHMODE_CN
                            && this.dgvFareSetting.Columns[col].Name != Constant.FAREAREA_MATCHMODE_USD
                            && (dgvcTemp.Value == null || dgvcTemp.Value.ToString() != FARE_VALUE_FULL))
                        {
                            dgvcTemp.Value = fareValue;
                        }
                    }
                }
                #endregion
            }
            else if (this.dgvFareSetting.SelectedCells.Count <= 1)
            {
                #region 设置当前单元格
                // rowID and columnID are both non-negative here, since every case with a -1 was
                // handled above.
                dgvcTemp = this.dgvFareSetting.Rows[this.rowID].Cells[this.columnID];
                dgvcTemp.Value = fareValue;
                #endregion
            }
            else
            {
                #region 设置选中的单元格
                // With several cells selected, one confirmation covers them all, and the message
                // shows the selection count.
                msg = "确定将选中的" + this.dgvFareSetting.SelectedCells.Count + "个单元格的运费区间设置为“" + fareValue + "”吗？";
                result = CommUtil.ShowYesNoMsg(msg);
                if (result == DialogResult.Yes)
                {
                    // Each selected cell is filtered by its own column's name and by the "100%"
                    // value, so mixed selections across columns are handled.
                    foreach (DataGridViewCell selectedCell in this.dgvFareSetting.SelectedCells)
                    {
                        if (this.dgvFareSetting.Columns[selectedCell.ColumnIndex].Name != Constant.FAREAREA_MATCHMODE_CN
                            && this.dgvFareSetting.Columns[selectedCell.ColumnIndex].Name != Constant.FAREAREA_MATCHMODE_USD
                            && (selectedCell.Value == null || selectedCell.Value.ToString() != FARE_VALUE_FULL))
                        {
                            selectedCell.Value = fareValue;
                        }
                    }
                }
                #endregion
            }

            // Reached after any confirmation, whether accepted or declined, so declining hides the
            // panel and discards the edit without writing.
            this.Visible = false;
        }
        #endregion
    }
}
