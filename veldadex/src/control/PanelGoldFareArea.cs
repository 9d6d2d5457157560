/*
 * Lets the user edit one fare rule for a DataGridViewFare as up to three min–max ranges, for
 * amount, weight and hand count, each held in a pair of number boxes. SetDataGridViewCell stores
 * the grid and the clicked row and column, clears the boxes and, when a real cell with a value was
 * clicked, parses that cell's text back into the boxes through SetFareModeAndValue and
 * SetFareAreaValue. Typing sets a flag, and Enter or the confirm handler then runs
 * SetDataGridViewCellValueAndExit. That method checks each range, builds one fare string and
 * writes it to a cell, a row, a column, the whole grid or the selection, depending on the stored
 * indices, then hides the panel. Escape hides it without writing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using veldadex.comm;
using System.Data.Common;

namespace veldadex.control
{
    /// <summary>
    /// 制定费率设置框
    /// </summary>
    public class PanelGoldFareArea : PanelGold
    {

        #region 频繁使用的字符常量定义
        /// <summary>
        /// Mode prefixes of the stored fare text. Nothing in this class reads these constants:
        /// parsing and writing both use the min box's Tag as the mode label, so those Tags must
        /// match the prefixes already stored in the grid.
        /// </summary>
        public const string FARE_MODE_TAG_BAL = "[金额]:";
        public const string FARE_MODE_TAG_WEIGHT = "[重量]:";
        public const string FARE_MODE_TAG_HAND = "[手数]:";
        #endregion

        #region 控件定义
        public Label labMatchBal;
        public Label labMatchWeight;
        public Label labMatchHand;
        /// <summary>
        /// Each mode has a min box and a max box. Only the min box's Tag is read, both to find the
        /// mode's segment when loading and to label the segment when saving.
        /// </summary>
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

        #region 成员变量
        // 当前场费率表格控件
        DataGridViewFare dgvFareArea;
        // 当前表格控件选中当前行
        int mi_iCurRowIndex;
        // 当前表格控件选中列
        int mi_iCurColumnIndex;
        bool mb_isMouseEnter = false;
        // 是否有按键输入
        bool mb_isKeyInput = false;
        #endregion

        #region 事件响应
        /// <summary>
        /// Must run before SetDataGridViewCellValueAndExit, because it supplies the grid and the
        /// indices that method uses to choose where to write. A row of -1 or a column of -1 marks a
        /// header click, and those values later select the whole-table, whole-column or whole-row
        /// modes.
        /// </summary>
        public void SetDataGridViewCell(DataGridViewFare v_dgvFareSetting, int v_iRowIdx, int v_iColumnIdx)
        {

            DataGridViewCell _dgvCell;

            #region 费率模式设置
            // Boxes are cleared first, so any mode whose segment is missing or undefined in the
            // cell text stays empty after parsing.
            ClearSetting();

            dgvFareArea = v_dgvFareSetting;
            mi_iCurRowIndex = v_iRowIdx;
            mi_iCurColumnIndex = v_iColumnIdx;

            // The indices are stored before this check, so a header click, or a click on column 0,
            // still shows an empty form. A later save then uses these same indices.
            if (mi_iCurRowIndex < 0 || mi_iCurColumnIndex < 1)
            {
                txtMatchBalFareMinValue.Focus();
                return;
            }

            _dgvCell = dgvFareArea.Rows[mi_iCurRowIndex].Cells[mi_iCurColumnIndex];

            if (_dgvCell.Value == null)
            {
                txtMatchBalFareMinValue.Focus();
                return;
            }

            SetFareModeAndValue(_dgvCell.Value.ToString());
            #endregion

        }

        /// <summary>
        /// Only one box looks active at a time: all six are reset to the idle colour and then the
        /// box that raised the event is tinted. The sender must be a TextBox or the cast throws.
        /// </summary>
        private void txtFocus(object sender, EventArgs e)
        {
            #region 设置高亮颜色
            txtMatchBalFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchWeightFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchHandFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchBalFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchWeightFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchHandFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;

            ((TextBox)sender).BackColor = System.Drawing.Color.Ivory;
            #endregion
        }

        /// <summary>
        /// On leaving, the box stays highlighted until the next box takes focus.
        /// </summary>
        private void txtLeave(object sender, EventArgs e)
        {
            txtMatchBalFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchWeightFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchHandFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchBalFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchWeightFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchHandFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;

            ((TextBox)sender).BackColor = System.Drawing.Color.Ivory;
        }

        /// <summary>
        /// Enter saves and closes, and Escape closes without saving. Any other character counts as
        /// an edit, which SetDataGridViewCellValueAndExit needs before it will write anything.
        /// </summary>
        private void txtMatchFareAreaKeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case (char)Keys.Return:
                    //登记费率并关闭控件
                    SetDataGridViewCellValueAndExit();
                    break;
                case (char)Keys.Escape:
                    //关闭控件
                    this.Visible = false;
                    break;
                default:
                    // Set on any key other than Enter or Escape, even if the box ignores the
                    // character, so the flag means "a key was pressed" rather than "the text
                    // changed".
                    mb_isKeyInput = true;
                    break;
            }
        }

        private void FareAreaMouseEnter(object sender, EventArgs e)
        {
            mb_isMouseEnter = true;
        }

        private void ResetKeyInput(object sender, EventArgs e)
        {
            // Clearing this flag makes the next Enter or confirm just close the panel and leave
            // the grid unchanged.
            mb_isKeyInput = false;
        }

        private void FareAreaConfirm(object sender, EventArgs e)
        {
            SetDataGridViewCellValueAndExit();
        }
        #endregion

        #region 成员事件函数
        /// <summary>
        /// 恢复初始值
        /// </summary>
        public void ClearSetting()
        {
            txtMatchBalFareMinValue.Text = "";
            txtMatchBalFareMaxValue.Text = "";
            txtMatchWeightFareMinValue.Text = "";
            txtMatchWeightFareMaxValue.Text = "";
            txtMatchHandFareMinValue.Text = "";
            txtMatchHandFareMaxValue.Text = "";
        }

        /// <summary>
        /// 根据*:*-*变量初始化费率模式与费率值
        /// </summary>
        /// <param name="v_pgfValue">*:*-*,可以为[金额]:0.001-0.002 或 [重量]:1-300 或[手数]:10-</param>
        public void SetFareModeAndValue(string v_pgfValue)
        {
            // Colours are reset here as well as by the focus handlers, because this method is
            // called while the panel may still show the highlight from its last use.
            string[] _pgfAreas;

            txtMatchBalFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchWeightFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchHandFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchBalFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchWeightFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchHandFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;

            // The cell text is split into segments. Only an exact count of three is loaded; any
            // other count leaves the boxes as ClearSetting left them.
            _pgfAreas = v_pgfValue.Split(new string[] { "" }, StringSplitOptions.RemoveEmptyEntries);

            //费率组由金额、重量、手数三段组成
            if (_pgfAreas.Length == 3)
            {
                for (int i = 0; i < _pgfAreas.Length; i++)
                {
                    // Each segment is offered to all three box pairs. SetFareAreaValue fills only
                    // the pair whose min-box Tag occurs in that segment, so segment order does not
                    // matter.
                    SetFareAreaValue(_pgfAreas[i], txtMatchBalFareMinValue, txtMatchBalFareMaxValue);
                    SetFareAreaValue(_pgfAreas[i], txtMatchWeightFareMinValue, txtMatchWeightFareMaxValue);
                    SetFareAreaValue(_pgfAreas[i], txtMatchHandFareMinValue, txtMatchHandFareMaxValue);
                }
            }

            // Ends with the first amount box active and focused, matching the early returns in
            // SetDataGridViewCell.
            txtMatchBalFareMinValue.BackColor = System.Drawing.Color.Ivory;
            txtMatchBalFareMinValue.Focus();
        }

        /// <summary>
        /// 从费率段中取出对应模式的费率区间并显示
        /// </summary>
        private void SetFareAreaValue(string v_pgfArea, TextBox v_txtMin, TextBox v_txtMax)
        {
            int _iTagIdx;
            string _pgfRange;
            string[] _pgfValues;

            // Locates the mode label inside the segment. With no match, this pair is left as it
            // is.
            _iTagIdx = v_pgfArea.IndexOf(v_txtMin.Tag.ToString());

            if (_iTagIdx == -1)
            {
                return;
            }

            // Takes the text after the label. For example, if the Tag were "[重量]:" (5 characters)
            // at index 0 of "[重量]:1-300", the substring would start at index 5 and give "1-300".
            _pgfRange = v_pgfArea.Substring(_iTagIdx + v_txtMin.Tag.ToString().Length).Trim();

            //未定义的区间不显示
            if (_pgfRange.IndexOf(Constant.FAREAREA_UNDEFINED) != -1)
            {
                // An undefined range leaves both boxes empty, because they were cleared before
                // parsing.
                return;
            }

            // Two parts are expected after the split. With only one, the upper bound is shown blank.
            _pgfValues = _pgfRange.Split(new string[] { "" }, StringSplitOptions.RemoveEmptyEntries);

            v_txtMin.Text = _pgfValues[0].StartsWith("") ? "" + _pgfValues[0] : _pgfValues[0];
            v_txtMax.Text = _pgfValues.Length < 2 ? "" : (_pgfValues[1].StartsWith("") ? "" + _pgfValues[1] : _pgfValues[1]);
        }
        #endregion





        #region 数据登记区域

        /// <summary>
        /// 登记费率信息
        /// </summary>
        public void SetDataGridViewCellValueAndExit()
        {
            TextBox t_BalMin = null;
            TextBox t_BalMax = null;
            TextBox t_WeightMin = null;
            TextBox t_WeightMax = null;
            TextBox t_HandMin = null;
            TextBox t_HandMax = null;

            bool b_allUndefined = true;

            string tUndefined = null;
            string tContent = "";
            string tMsg = "";
            string tRowName = null;

            DataGridViewCell _dgvCell;

            DialogResult _dr;

            //没有输入时直接关闭
            if (!mb_isKeyInput)
            {
                this.Visible = false;
                return;
            }

            t_BalMin = txtMatchBalFareMinValue;
            t_BalMax = txtMatchBalFareMaxValue;
            t_WeightMin = txtMatchWeightFareMinValue;
            t_WeightMax = txtMatchWeightFareMaxValue;
            t_HandMin = txtMatchHandFareMinValue;
            t_HandMax = txtMatchHandFareMaxValue;

            #region 金额区间
            // A range is saved only when both ends are filled. If either box is blank, the mode is
            // written as the padded undefined marker instead, at widths 11 and then 16 via
            // CommUtil.Fill.
            if (t_BalMin.Text.Trim().Length <= 0 || t_BalMax.Text.Trim().Length <= 0)
            {
                tUndefined = CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L');
                tUndefined = CommUtil.Fill(tUndefined, ' ', 16, 'R');

                tContent = tContent + t_BalMin.Tag + tUndefined + "";
            }
            else
            {
                // double.Parse throws a FormatException on text that is not numeric in the current
                // culture. If min is greater than max (for example 5 and 3), an error is shown and
                // the method returns while the panel stays visible and the grid stays untouched,
                // so the user can correct it.
                if (double.Parse(t_BalMin.Text) > double.Parse(t_BalMax.Text))
                {
                    CommUtil.ShowErrMsg("");
                    return;
                }

                // A zero bound has its box text replaced before formatting, so the stored segment
                // and the visible box both show the replacement rather than "0".
                if (double.Parse(t_BalMin.Text) == 0d)
                {
                    t_BalMin.Text = "";
                }

                if (double.Parse(t_BalMax.Text) == 0d)
                {
                    t_BalMax.Text = "";
                }

                b_allUndefined = false;

                // 登记格式
                tContent = tContent + t_BalMin.Tag + CommUtil.Fill(t_BalMin.Text, ' ', 7, 'L') + "-" + CommUtil.Fill(t_BalMax.Text, ' ', 7, 'R') + "";
            }
            #endregion

            #region 重量区间
            // Same rules as the amount range: blank means undefined, min above max stops the save,
            // and zero bounds are replaced.
            if (t_WeightMin.Text.Trim().Length <= 0 || t_WeightMax.Text.Trim().Length <= 0)
            {
                tUndefined = CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L');
                tUndefined = CommUtil.Fill(tUndefined, ' ', 16, 'R');

                tContent = tContent + t_WeightMin.Tag + tUndefined + "";
            }
            else
            {
                if (double.Parse(t_WeightMin.Text) > double.Parse(t_WeightMax.Text))
                {
                    CommUtil.ShowErrMsg("");
                    return;
                }

                if (double.Parse(t_WeightMin.Text) == 0d)
                {
                    t_WeightMin.Text = "";
                }

                if (double.Parse(t_WeightMax.Text) == 0d)
                {
                    t_WeightMax.Text = "";
                }

                b_allUndefined = false;

                // 登记格式
                tContent = tContent + t_WeightMin.Tag + CommUtil.Fill(t_WeightMin.Text, ' ', 7, 'L') + "-" + CommUtil.Fill(t_WeightMax.Text, ' ', 7, 'R') + "";
            }
            #endregion

            #region 手数区间
            // Same rules again for hand count. This last segment gets no trailing text appended.
            if (t_HandMin.Text.Trim().Length <= 0 || t_HandMax.Text.Trim().Length <= 0)
            {
                tUndefined = CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L');
                tUndefined = CommUtil.Fill(tUndefined, ' ', 16, 'R');

                tContent = tContent + t_HandMin.Tag + tUndefined + "";
            }
            else
            {
                if (double.Parse(t_HandMin.Text) > double.Parse(t_HandMax.Text))
                {
                    CommUtil.ShowErrMsg("");
                    return;
                }

                if (double.Parse(t_HandMin.Text) == 0d)
                {
                    t_HandMin.Text = "";
                }

                if (double.Parse(t_HandMax.Text) == 0d)
                {
                    t_HandMax.Text = "";
                }

                b_allUndefined = false;

                // 登记格式
                tContent = tContent + t_HandMin.Tag + CommUtil.Fill(t_HandMin.Text, ' ', 7, 'L') + "-" + CommUtil.Fill(t_HandMax.Text, ' ', 7, 'R');
            }
            #endregion

            //三个区间都未设置时不登记
            if (b_allUndefined)
            {
                this.Visible = false;
                return;
            }

            // A (-1, -1) click fills the whole grid after confirmation. It skips columns that fail
            // the two column-name checks and cells whose current value equals the excluded text,
            // and null cells are written.
            if (mi_iCurRowIndex == -1 && mi_iCurColumnIndex == -1)
            {
                #region 整表登记
                _dr = CommUtil.ShowYesNoMsg(String.Concat("", tContent, ""));

                if (_dr == DialogResult.Yes)
                {
                    for (int i = 0; i < dgvFareArea.Rows.Count; i++)
                    {
                        for (int j = 0; j < dgvFareArea.Columns.Count; j++)
                        {
                            _dgvCell = dgvFareArea.Rows[i].Cells[j];

                            if (dgvFareArea.Columns[j].Name != "" && dgvFareArea.Columns[j].Name != ""
                                && (_dgvCell.Value == null || _dgvCell.Value.ToString() != ""))
                            {
                                _dgvCell.Value = tContent;
                            }
                        }
                    }
                }
                #endregion
            }
            else if (mi_iCurRowIndex == -1 && mi_iCurColumnIndex >= 0)
            {
                #region 整列登记
                tMsg = String.Concat(new string[] { "", dgvFareArea.Columns[mi_iCurColumnIndex].Name, "", tContent, "" });

                _dr = CommUtil.ShowYesNoMsg(tMsg);

                if (_dr == DialogResult.Yes)
                {
                    for (int i = 0; i < dgvFareArea.Rows.Count; i++)
                    {
                        _dgvCell = dgvFareArea.Rows[i].Cells[mi_iCurColumnIndex];

                        if (_dgvCell.Value == null || _dgvCell.Value.ToString() != "")
                        {
                            _dgvCell.Value = tContent;
                        }
                    }
                }
                #endregion
            }
            else if (mi_iCurColumnIndex == -1 && mi_iCurRowIndex >= 0)
            {
                #region 整行登记
                tRowName = dgvFareArea.Rows[mi_iCurRowIndex].Cells[""].Value.ToString();

                tMsg = String.Concat(new string[] { "", tRowName, "", tContent, "" });

                _dr = CommUtil.ShowYesNoMsg(tMsg);

                if (_dr == DialogResult.Yes)
                {
                    for (int j = 0; j < dgvFareArea.Columns.Count; j++)
                    {
                        _dgvCell = dgvFareArea.Rows[mi_iCurRowIndex].Cells[j];

                        if (dgvFareArea.Columns[j].Name != "" && dgvFareArea.Columns[j].Name != ""
                            && (_dgvCell.Value == null || _dgvCell.Value.ToString() != ""))
                        {
                            _dgvCell.Value = tContent;
                        }
                    }
                }
                #endregion
            }
            else if (dgvFareArea.SelectedCells.Count <= 1)
            {
                #region 单元格登记
                dgvFareArea.Rows[mi_iCurRowIndex].Cells[mi_iCurColumnIndex].Value = tContent;
                #endregion
            }
            else
            {
                #region 选中单元格登记
                // Several cells selected: after one confirmation that states the count, each
                // selected cell is written, subject to the same column-name and value filters as
                // the table and row modes.
                tMsg = String.Concat(new object[] { "", dgvFareArea.SelectedCells.Count, "", tContent, "" });

                _dr = CommUtil.ShowYesNoMsg(tMsg);

                if (_dr == DialogResult.Yes)
                {
                    foreach (DataGridViewCell _dgvSelCell in dgvFareArea.SelectedCells)
                    {
                        if (dgvFareArea.Columns[_dgvSelCell.ColumnIndex].Name != "" && dgvFareArea.Columns[_dgvSelCell.ColumnIndex].Name != ""
                            && (_dgvSelCell.Value == null || _dgvSelCell.Value.ToString() != ""))
                        {
                            _dgvSelCell.Value = tContent;
                        }
                    }
                }
                #endregion
            }

            // Reached after any write, and also after the user answers No to a confirmation, so
            // declining closes the panel without changes.
            this.Visible = false;
        }

        #endregion

    }
}
