/*
 * Hosts a pop-up editor for fare cells in a DataGridViewFare or DataGridViewFareMem grid. The
 * editor has three numeric boxes, and the one with an Ivory background is the active one.
 * SetDataGridViewCell stores the target grid and the row and column indices, then clears the
 * boxes. It loads any existing cell text through SetFareModeAndValue, which finds whichever box's
 * Tag prefixes the text and puts the remainder into that box. Later, Enter or a click on the
 * weight box calls SetDataGridViewCellValueAndExit. That method builds the active box's Tag plus
 * its value and writes it to one cell, the selected cells, a row, a column or the whole grid,
 * depending on the stored indices, then hides the panel. SetDataGridViewCell must run first,
 * because the write returns at once unless exactly one grid reference is set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using veldadex.comm;


namespace veldadex.control
{
    /// <summary>
    /// 资金查询
    /// </summary>
    public class PanelGoldFare : PanelGold
    {
        /// <summary>
        /// 资金金额标签
        /// </summary>
        public const string FARE_MODE_TAG_BAL = "[金额]:";
        /// <summary>
        /// 资金重量标签
        /// </summary>
        public const string FARE_MODE_TAG_WEIGHT = "[重量]:";
        /// <summary>
        /// 资金手数标签
        /// </summary>
        public const string FARE_MODE_TAG_HAND = "[手数]:";

        public System.Windows.Forms.Label labMatchBal;
        public System.Windows.Forms.Label labMatchWeight;
        public System.Windows.Forms.Label labMatchHand;
        public TextBoxNumber txtMatchBalFareValue;
        public TextBoxNumber txtMatchWeightFareValue;
        public TextBoxNumber txtMatchHandFareValue;
        public ToolTip tip;

        /// <summary>
        /// Only one of this field and dgvFareSettingMem is non-null at a time.
        /// SetDataGridViewCellValueAndExit returns without writing if both or neither are set.
        /// </summary>
        DataGridViewFare dgvFareSetting = null;
        DataGridViewFareMem dgvFareSettingMem = null;
        /// <summary>
        /// A value of -1 stands for a whole row or column. Row -1 selects a column, column -1
        /// selects a row, and both -1 selects every cell.
        /// </summary>
        int iRowIdx_dgvFare = -1;
        int iColumnIdx_dgvFare = -1;
        /// <summary>
        /// When false, the next commit hides the panel without writing. Any key press other than
        /// Enter or Esc sets it back to true.
        /// </summary>
        bool unCheck = true;
        bool bIsClick = false;

        #region 公用方法
        /// <summary>
        /// 设置单元格位置
        /// </summary>
        /// <param name="v_dgvFareSetting"></param>
        /// <param name="v_iRowIdx"></param>
        /// <param name="v_iColumnIdx"></param>
        public void SetDataGridViewCell(DataGridViewFare v_dgvFareSetting, int v_iRowIdx, int v_iColumnIdx)
        {
            DataGridViewCell dgvCell;
            bool b;

            ClearSetting();

            // dgvFareSetting is assigned and a dgvFareSettingMem reference from an earlier call
            // is cleared, so SetDataGridViewCellValueAndExit writes to this grid.
            dgvFareSetting = v_dgvFareSetting;
            dgvFareSettingMem = null;
            iRowIdx_dgvFare = v_iRowIdx;
            iColumnIdx_dgvFare = v_iColumnIdx;

            // A negative row or a column below 1 reads no cell, so the boxes stay empty and the
            // amount box gets focus. The indices are still stored, so a later commit can target a
            // whole row, a whole column or the whole grid.
            if (v_iRowIdx < 0 || v_iColumnIdx < 1)
            {
                txtMatchBalFareValue.Focus();
            }
            else
            {
                dgvCell = v_dgvFareSetting.Rows[v_iRowIdx].Cells[v_iColumnIdx];
                // A cell holding null is treated like a missing cell, and focus goes to the amount
                // box.
                b = (dgvCell == null || dgvCell.Value == null);

                if (!b)
                {
                    SetFareModeAndValue(dgvCell.Value.ToString());
                }
                else
                {
                    txtMatchBalFareValue.Focus();
                }
            }
        }

        /// <summary>
        /// 设置单元格位置
        /// </summary>
        /// <param name="v_dgvFareSetting"></param>
        /// <param name="v_iRowIdx"></param>
        /// <param name="v_iColumnIdx"></param>
        public void SetDataGridViewCell(DataGridViewFareMem v_dgvFareSetting, int v_iRowIdx, int v_iColumnIdx)
        {
            DataGridViewCell dgvCell;
            bool b;

            ClearSetting();

            // dgvFareSettingMem is assigned and a dgvFareSetting reference from an earlier call
            // is cleared in the same way.
            dgvFareSettingMem = v_dgvFareSetting;
            dgvFareSetting = null;
            iRowIdx_dgvFare = v_iRowIdx;
            iColumnIdx_dgvFare = v_iColumnIdx;

            // The same rules apply as in the DataGridViewFare overload. The only difference is
            // which grid field is kept.
            if (v_iRowIdx < 0 || v_iColumnIdx < 1)
            {
                txtMatchBalFareValue.Focus();
            }
            else
            {
                dgvCell = v_dgvFareSetting.Rows[v_iRowIdx].Cells[v_iColumnIdx];
                b = (dgvCell == null || dgvCell.Value == null);

                if (!b)
                {
                    SetFareModeAndValue(dgvCell.Value.ToString());
                }
                else
                {
                    txtMatchBalFareValue.Focus();
                }
            }
        }

        /// <summary>
        /// 金额事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMatchBalFareValue_Click(object sender, EventArgs e)
        {
            TextBox txtFare;

            // Every box is first reset to Gainsboro, and then only the sender is marked Ivory.
            // This keeps exactly one box marked, and that mark is what
            // SetDataGridViewCellValueAndExit uses to choose the active box.
            txtMatchBalFareValue.BackColor = Color.Gainsboro;

            txtMatchWeightFareValue.BackColor = Color.Gainsboro;
            txtMatchHandFareValue.BackColor = Color.Gainsboro;

            txtFare = (TextBox)sender;
            txtFare.BackColor = Color.Ivory;
        }

        /// <summary>
        /// 重量事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtWeightCalValue_GotFocus(object sender, EventArgs e)
        {
            TextBox txtFare;

            // This does the same as the click handler, then also gives focus to the sender.
            txtMatchBalFareValue.BackColor = Color.Gainsboro;

            txtMatchWeightFareValue.BackColor = Color.Gainsboro;
            txtMatchHandFareValue.BackColor = Color.Gainsboro;

            txtFare = (TextBox)sender;
            txtFare.BackColor = Color.Ivory;
            txtFare.Focus();
        }

        /// <summary>
        /// 保存表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelGoldFare_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool bValue;

            // Enter ('\r') commits the value. Esc (27) hides the panel without writing anything.
            bValue = (e.KeyChar == '\r');
            if (bValue)
            {
                this.SetDataGridViewCellValueAndExit();
            }
            else
            {
                bValue = (e.KeyChar == (char)27);
                if (bValue)
                {
                    this.Visible = false;
                }
                else
                {
                    // Any other key re-arms the write, undoing a false value set by
                    // txtMatchHandFareValue_Click.
                    unCheck = true;
                }
            }
        }

        /// <summary>
        /// 点击标记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMatchBal_Click(object sender, EventArgs e)
        {
            bIsClick = true;
        }

        /// <summary>
        /// 保存表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMatchWeightFareValue_Click(object sender, EventArgs e)
        {
            // A click on the weight box commits straight away, using whichever box is currently
            // Ivory.
            this.SetDataGridViewCellValueAndExit();
        }

        /// <summary>
        /// 取消检查标记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMatchHandFareValue_Click(object sender, EventArgs e)
        {
            // After this, the next commit only hides the panel, unless a key press in between
            // resets the flag.
            unCheck = false;
        }
        #endregion

        #region 设置方法

        /// <summary>
        /// 清除输入值
        /// </summary>
        public void ClearSetting()
        {
            // Only the text is cleared here. Background colours are left for SetFareModeAndValue
            // or the click handlers to set.
            txtMatchBalFareValue.Text = "";
            txtMatchWeightFareValue.Text = "";
            txtMatchHandFareValue.Text = "";
        }

        /// <summary>
        /// 设置模式和值
        /// </summary>
        /// <param name="v_pgfValue"></param>
        public void SetFareModeAndValue(string v_pgfValue)
        {
            int iIndex;
            bool bValue;

            // All boxes start inactive, so that at most one ends up Ivory.
            txtMatchBalFareValue.BackColor = Color.Gainsboro;
            txtMatchWeightFareValue.BackColor = Color.Gainsboro;
            txtMatchHandFareValue.BackColor = Color.Gainsboro;

            // The Tags are tried in order: amount, weight, then hand. The first Tag found wins.
            // Each box's Tag must be non-null, or ToString throws. For example, if the amount Tag
            // were "[金额]:" and the input "[金额]:   12.5", IndexOf returns 0. The substring then
            // starts at 5, the Tag length, and trimming gives "12.5". Any text before the Tag is
            // ignored.
            iIndex = v_pgfValue.IndexOf(txtMatchBalFareValue.Tag.ToString());
            bValue = (iIndex == -1);
            if (!bValue)
            {
                txtMatchBalFareValue.BackColor = Color.Ivory;
                txtMatchBalFareValue.Text = v_pgfValue.Substring(iIndex + txtMatchBalFareValue.Tag.ToString().Length).Trim();
                txtMatchBalFareValue.Focus();
                // The loaded value is selected, so typing replaces it.
                txtMatchBalFareValue.Select(0, txtMatchBalFareValue.Text.Length);

                return;
            }

            iIndex = v_pgfValue.IndexOf(txtMatchWeightFareValue.Tag.ToString());
            bValue = (iIndex == -1);
            if (!bValue)
            {
                txtMatchWeightFareValue.BackColor = Color.Ivory;
                txtMatchWeightFareValue.Text = v_pgfValue.Substring(iIndex + txtMatchWeightFareValue.Tag.ToString().Length).Trim();
                txtMatchWeightFareValue.Focus();
                txtMatchWeightFareValue.Select(0, txtMatchWeightFareValue.Text.Length);

                return;
            }

            iIndex = v_pgfValue.IndexOf(txtMatchHandFareValue.Tag.ToString());
            bValue = (iIndex == -1);
            if (!bValue)
            {
                txtMatchHandFareValue.BackColor = Color.Ivory;
                txtMatchHandFareValue.Text = v_pgfValue.Substring(iIndex + txtMatchHandFareValue.Tag.ToString().Length).Trim();
                txtMatchHandFareValue.Focus();
                txtMatchHandFareValue.Select(0, txtMatchHandFareValue.Text.Length);

                return;
            }

            // If no Tag matches, the amount box becomes the active one and keeps its current text,
            // which is empty after ClearSetting.
            txtMatchBalFareValue.BackColor = Color.Ivory;
            txtMatchBalFareValue.Focus();
        }

        /// <summary>
        /// 获取模式和值
        /// </summary>
        /// <param name="v_pgfValue"></param>
        public string[] GetFareModeAndValue(string v_pgfValue)
        {
            int iIndex;
            string[] strValue;
            bool bValue;

            // The Tag search is the same as in SetFareModeAndValue, but this method only reads the
            // string and changes no control.
            iIndex = v_pgfValue.IndexOf(txtMatchBalFareValue.Tag.ToString());
            bValue = (iIndex == -1);
            if (!bValue)
            {
                // The first element holds the string returned by n9WF8XdIL for this mode. The
                // second holds the trimmed text after the Tag. The method returns null when no Tag
                // is present.
                strValue = new string[2];
                strValue[0] = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(123754);
                strValue[1] = v_pgfValue.Substring(iIndex + txtMatchBalFareValue.Tag.ToString().Length).Trim();
                return strValue;
            }

            iIndex = v_pgfValue.IndexOf(txtMatchWeightFareValue.Tag.ToString());
            bValue = (iIndex == -1);
            if (!bValue)
            {
                strValue = new string[2];
                strValue[0] = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(123760);
                strValue[1] = v_pgfValue.Substring(iIndex + txtMatchWeightFareValue.Tag.ToString().Length).Trim();
                return strValue;
            }

            iIndex = v_pgfValue.IndexOf(txtMatchHandFareValue.Tag.ToString());
            bValue = (iIndex == -1);
            if (!bValue)
            {
                strValue = new string[2];
                strValue[0] = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(123766);
                strValue[1] = v_pgfValue.Substring(iIndex + txtMatchHandFareValue.Tag.ToString().Length).Trim();
                return strValue;
            }

            return null;
        }

        /// <summary>
        /// 输入值总结
        /// </summary>
        public void SetDataGridViewCellValueAndExit()
        {
            DataGridView dgvFare;
            TextBox txtFareValue;
            string strValue;
            string strName;
            string strMsg;
            DialogResult Result;
            int iIndex;
            int jIndex;
            bool bValue;
            DataGridViewCell dgvCell;

            // The grid written to is the one chosen by the last SetDataGridViewCell call.
            if (this.dgvFareSetting != null && this.dgvFareSettingMem == null)
            {
                dgvFare = this.dgvFareSetting;
            }
            else if (this.dgvFareSetting == null && this.dgvFareSettingMem != null)
            {
                dgvFare = this.dgvFareSettingMem;
            }
            else
            {
                return;
            }

            // 当前输入框
            if (txtMatchBalFareValue.BackColor == Color.Ivory)
            {
                txtFareValue = txtMatchBalFareValue;
            }
            else if (txtMatchWeightFareValue.BackColor == Color.Ivory)
            {
                txtFareValue = txtMatchWeightFareValue;
            }
            else
            {
                txtFareValue = txtMatchHandFareValue;
            }

            // An empty box or a cleared unCheck flag ends the edit without writing a value.
            bValue = (txtFareValue.Text.Trim().Length <= 0 || !unCheck);
            if (bValue)
            {
                // 清空单元格
                if (txtFareValue.Text.Trim().Length == 0 && iRowIdx_dgvFare > -1 && iColumnIdx_dgvFare > -1)
                {
                    dgvCell = dgvFare.Rows[iRowIdx_dgvFare].Cells[iColumnIdx_dgvFare];
                    dgvCell.Value = string.Empty;
                }

                this.Visible = false;
                return;
            }

            // double.Parse throws on text that isn't a number, so the box must hold numeric input.
            // A value equal to zero is replaced by the string from n9WF8XdIL(123772) before it is
            // stored.
            bValue = (double.Parse(txtFareValue.Text) == 0d);
            if (bValue)
            {
                txtFareValue.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(123772);
            }

            // The stored form is the box's Tag followed by its text passed through CommUtil.Fill
            // with ' ', 7 and 'L'. This is the form SetFareModeAndValue parses back.
            strValue = string.Concat(txtFareValue.Tag, veldadex.comm.CommUtil.Fill(txtFareValue.Text, ' ', 7, 'L'));

            // The whole grid is written only after a Yes from ShowYesNoMsg. Two columns, found by
            // name, are skipped. A cell whose current text equals a specific string is also left
            // unchanged; null cells are always written.
            if (iRowIdx_dgvFare == -1 && iColumnIdx_dgvFare == -1)
            {
                // 全部单元格
                Result = veldadex.comm.CommUtil.ShowYesNoMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(123784) + strValue + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(123824));
                if (Result == DialogResult.Yes)
                {
                    for (iIndex = 0; iIndex < dgvFare.Rows.Count; iIndex++)
                    {
                        for (jIndex = 0; jIndex < dgvFare.Columns.Count; jIndex++)
                        {
                            dgvCell = dgvFare.Rows[iIndex].Cells[jIndex];
                            strName = dgvFare.Columns[jIndex].Name;
                            if (strName == EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(123832) ||
                                strName == EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(123856))
                            {
                                continue;
                            }
                            if (dgvCell.Value == null || dgvCell.Value.ToString() != EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(123884))
                            {
                                dgvCell.Value = strValue;
                            }
                        }
                    }
                }
            }
            else if (iRowIdx_dgvFare == -1 && iColumnIdx_dgvFare >= 0)
            {
                // 整列
                strName = dgvFare.Columns[iColumnIdx_dgvFare].Name;
                // For a column target, the confirmation names the column. Every row of that column
                // is written except cells holding the compared string. No column is skipped by
                // name in this case.
                strMsg = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(123896) + strName +
                    EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(123928) + strValue +
                    EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(123958);
                Result = veldadex.comm.CommUtil.ShowYesNoMsg(strMsg);
                if (Result == DialogResult.Yes)
                {
                    for (iIndex = 0; iIndex < dgvFare.Rows.Count; iIndex++)
                    {
                        dgvCell = dgvFare.Rows[iIndex].Cells[iColumnIdx_dgvFare];
                        if (dgvCell.Value == null || dgvCell.Value.ToString() != EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(123966))
                        {
                            dgvCell.Value = strValue;
                        }
                    }
                }
            }
            else if (iColumnIdx_dgvFare == -1 && iRowIdx_dgvFare >= 0)
            {
                // 整行
                strName = dgvFare.Rows[iRowIdx_dgvFare].Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(124002)].Value.ToString();
                // For a row target, the label comes from a named cell in that row, whose Value
                // must be non-null or ToString throws. The loop across the row then skips two
                // named columns and the compared string, as in the whole-grid case.
                strMsg = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(124030) + strName +
                    EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(124062) + strValue +
                    EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(124092);
                Result = veldadex.comm.CommUtil.ShowYesNoMsg(strMsg);
                if (Result == DialogResult.Yes)
                {
                    for (jIndex = 0; jIndex < dgvFare.Columns.Count; jIndex++)
                    {
                        dgvCell = dgvFare.Rows[iRowIdx_dgvFare].Cells[jIndex];
                        strName = dgvFare.Columns[jIndex].Name;
                        if (strName == EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(124100) ||
                            strName == EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(124124))
                        {
                            continue;
                        }
                        if (dgvCell.Value == null || dgvCell.Value.ToString() != EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(124152))
                        {
                            dgvCell.Value = strValue;
                        }
                    }
                }
            }
            else
            {
                // 选中单元格
                if (dgvFare.SelectedCells.Count <= 1)
                {
                    // With at most one selected cell, the recorded cell is written directly, with
                    // no confirmation and no column or content check.
                    dgvCell = dgvFare.Rows[iRowIdx_dgvFare].Cells[iColumnIdx_dgvFare];
                    dgvCell.Value = strValue;
                }
                else
                {
                    // With several cells selected, the count is shown for confirmation. Every
                    // selected cell is then written, not only the recorded one. Two named columns
                    // and cells holding the compared string are skipped.
                    strMsg = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(124164) + dgvFare.SelectedCells.Count +
                        EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(124186) + strValue +
                        EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(124216);
                    Result = veldadex.comm.CommUtil.ShowYesNoMsg(strMsg);
                    if (Result == DialogResult.Yes)
                    {
                        foreach (DataGridViewCell dgvSelCell in dgvFare.SelectedCells)
                        {
                            strName = dgvFare.Columns[dgvSelCell.ColumnIndex].Name;
                            if (strName == EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(124224) ||
                                strName == EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(124248))
                            {
                                continue;
                            }
                            if (dgvSelCell.Value == null || dgvSelCell.Value.ToString() != EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(124276))
                            {
                                dgvSelCell.Value = strValue;
                            }
                        }
                    }
                }
            }

            // The panel hides on every path that reaches this point, including a No answer to a
            // confirmation.
            this.Visible = false;
        }
        #endregion
    }
}
