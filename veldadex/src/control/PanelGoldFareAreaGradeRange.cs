/*
 * Edits the fare range of grid cells in a pop-up panel with three modes, each with a min box and a
 * max box. SetDataGridViewCell is called first. It stores the target row and column, clears the
 * boxes, shows the parent area's limits for that cell in the three labels, and loads the cell text
 * through SetFareModeAndValue. Enter or the confirm button then calls
 * SetDataGridViewCellValueAndExit. That method checks the boxes against those labels and writes
 * text in the layout SetFareModeAndValue parses, to one cell, the selection, a row, a column or
 * the whole grid. Esc hides the panel without writing. Saving depends on the stored target and the
 * label texts from the last SetDataGridViewCell call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex.control
{
    public class PanelGoldFareAreaGradeRange : PanelGold
    {
        public const string FARE_MODE_TAG_BAL = "[金额]:";
        public const string FARE_MODE_TAG_WEIGHT = "[重量]:";
        public const string FARE_MODE_TAG_HAND = "[手数]:";

        public System.Windows.Forms.Label labMatchBal;
        public System.Windows.Forms.Label labMatchWeight;
        public System.Windows.Forms.Label labMatchHand;
        /// <summary>
        /// Each mode has a min/max box pair. The min box's Tag is the mode tag that starts that
        /// mode's segment in the cell text. Parsing and export both read the tag from there.
        /// </summary>
        public TextBoxNumber txtMatchBalFareMinValue;
        public TextBoxNumber txtMatchWeightFareMinValue;
        public TextBoxNumber txtMatchHandFareMinValue;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public TextBoxNumber txtMatchBalFareMaxValue;
        public TextBoxNumber txtMatchWeightFareMaxValue;
        public TextBoxNumber txtMatchHandFareMaxValue;
        /// <summary>
        /// Each label shows the parent area's limit for its mode, either as "(min~max)" or as
        /// "N/A". The save step parses this text back, so the two methods depend on this exact
        /// format.
        /// </summary>
        private veldadex.control.query.LabelQryImp labQryWeightRange;
        private veldadex.control.query.LabelQryImp labQryHandRange;
        private veldadex.control.query.LabelQryImp labQryBalRange;

        public System.Windows.Forms.ToolTip tip;

        private DataGridViewGradeFare dgvFareSetting;

        /// <summary>
        /// The target comes from SetDataGridViewCell, and -1 in either index marks a header. From
        /// these two values the save step chooses whole-grid, column, row, or cell/selection scope.
        /// </summary>
        private int iRowIdx = 0;
        private int iColumnIdx = 0;
        private bool blEntered = false;
        /// <summary>
        /// Any key in a box other than Enter or Esc sets this flag, and OnResetValueChanged clears
        /// it. While it is false, saving only hides the panel and leaves the grid unchanged.
        /// </summary>
        private bool blValueChanged = false;

        public void SetDataGridViewCell(DataGridViewGradeFare v_dgvFareSetting,
            int v_iRowIdx, int v_iColumnIdx)
        {
            // Clearing runs first. A null cell, or cell text that SetFareModeAndValue cannot split
            // into three segments, then shows empty boxes and not the previous cell's values.
            ClearSetting();

            // The indices are stored before the header check below. A header target therefore
            // still reaches the save step's row, column or whole-grid branches.
            dgvFareSetting = v_dgvFareSetting;
            iRowIdx = v_iRowIdx;
            iColumnIdx = v_iColumnIdx;

            string parentBranchId = v_dgvFareSetting.parent_branch_id;

            // The parent limits of the previous cell are reset to N/A first, so a mode with no
            // matching record (or no record at all) is not range-checked on save.
            labQryBalRange.Text = "N/A";
            labQryWeightRange.Text = "N/A";
            labQryHandRange.Text = "N/A";

            // A negative row or column 0 means a header or whole-grid target. There is no product
            // or fare type to look up, so the parent limits stay N/A and the boxes stay as cleared.
            if (v_iRowIdx < 0 || v_iColumnIdx < 1)
            {
                txtMatchBalFareMinValue.Focus();
                return;
            }

            // The column's Name is used as the product code, and the row's fare_type_id cell as
            // the fare type. A parent record is used only when both match; for a column named P
            // and fare type T, only records with prod_code P and fare_type_id T count.
            string strProdCode = v_dgvFareSetting.Columns[v_iColumnIdx].Name;
            string strFareTypeId = Convert.ToString(
                v_dgvFareSetting.Rows[v_iRowIdx].Cells["fare_type_id"].Value);
            string strMinValue;
            string strMaxValue;

            // The parent area's records are kept in htParFareArea by parent branch id. Without an
            // entry the limit labels stay N/A.
            if (null != v_dgvFareSetting.htParFareArea[parentBranchId])
            {
                object[] oFareSetting =
                    (object[])v_dgvFareSetting.htParFareArea[parentBranchId];

                // Matching records are applied in array order. If two records share a mode, the
                // later one sets that mode's label.
                for (int iIdx = 0; iIdx < oFareSetting.Length; ++iIdx)
                {
                    veldadex.trans.msg.rsp.RspT9096 oRspT9096 =
                        (veldadex.trans.msg.rsp.RspT9096)oFareSetting[iIdx];

                    if (oRspT9096.prod_code != strProdCode
                        || oRspT9096.fare_type_id != strFareTypeId)
                    {
                        continue;
                    }

                    strMinValue = oRspT9096.min_value.StartsWith("0")
                        ? "" + oRspT9096.min_value : oRspT9096.min_value;
                    strMaxValue = oRspT9096.max_value.StartsWith("9999999999")
                        ? "" + oRspT9096.max_value : oRspT9096.max_value;

                    // If a record's min and max both equal the undefined constants, the label
                    // shows N/A, and the save step then skips the limit check. Any other pair is
                    // shown in brackets; min 10 and max 500 become "(10~500)".
                    if (oRspT9096.fare_mode == "BAL")
                    {
                        if (strMinValue == Constant.FAREAREA_UNDEFINED_MIN.ToString()
                            && strMaxValue == Constant.FAREAREA_UNDEFINED_MAX.ToString())
                        {
                            labQryBalRange.Text = "N/A";
                        }
                        else
                        {
                            labQryBalRange.Text = "(" + strMinValue + "~" + strMaxValue + ")";
                        }
                    }

                    if (oRspT9096.fare_mode == "WEIGHT")
                    {
                        if (strMinValue == Constant.FAREAREA_UNDEFINED_MIN.ToString()
                            && strMaxValue == Constant.FAREAREA_UNDEFINED_MAX.ToString())
                        {
                            labQryWeightRange.Text = "N/A";
                        }
                        else
                        {
                            labQryWeightRange.Text = "(" + strMinValue + "~" + strMaxValue + ")";
                        }
                    }

                    if (oRspT9096.fare_mode == "HAND")
                    {
                        if (strMinValue == Constant.FAREAREA_UNDEFINED_MIN.ToString()
                            && strMaxValue == Constant.FAREAREA_UNDEFINED_MAX.ToString())
                        {
                            labQryHandRange.Text = "N/A";
                        }
                        else
                        {
                            labQryHandRange.Text = "(" + strMinValue + "~" + strMaxValue + ")";
                        }
                    }
                }
            }

            // The target cell's current text fills the boxes. A null cell leaves them cleared and
            // only puts focus on the first box.
            DataGridViewCell oCell = v_dgvFareSetting.Rows[v_iRowIdx].Cells[v_iColumnIdx];

            if (null == oCell.Value)
            {
                txtMatchBalFareMinValue.Focus();
            }
            else
            {
                SetFareModeAndValue(oCell.Value.ToString());
            }
        }

        /// <summary>
        /// Highlights only the box that got focus: all six boxes go back to Gainsboro, then the
        /// sender turns Ivory.
        /// </summary>
        private void txtFareValue_GotFocus(object sender, EventArgs e)
        {
            txtMatchBalFareMinValue.BackColor = Color.Gainsboro;
            txtMatchWeightFareMinValue.BackColor = Color.Gainsboro;
            txtMatchHandFareMinValue.BackColor = Color.Gainsboro;
            txtMatchBalFareMaxValue.BackColor = Color.Gainsboro;
            txtMatchWeightFareMaxValue.BackColor = Color.Gainsboro;
            txtMatchHandFareMaxValue.BackColor = Color.Gainsboro;

            ((TextBox)sender).BackColor = Color.Ivory;
        }

        /// <summary>
        /// Uses the same highlighting as on focus and then moves focus to the clicked box.
        /// </summary>
        private void txtFareValue_Click(object sender, EventArgs e)
        {
            txtMatchBalFareMinValue.BackColor = Color.Gainsboro;
            txtMatchWeightFareMinValue.BackColor = Color.Gainsboro;
            txtMatchHandFareMinValue.BackColor = Color.Gainsboro;
            txtMatchBalFareMaxValue.BackColor = Color.Gainsboro;
            txtMatchWeightFareMaxValue.BackColor = Color.Gainsboro;
            txtMatchHandFareMaxValue.BackColor = Color.Gainsboro;

            ((TextBox)sender).BackColor = Color.Ivory;
            ((TextBox)sender).Focus();
        }

        /// <summary>
        /// Enter saves through the same path as the confirm button. Esc hides the panel and writes
        /// nothing. Any other key marks the values as changed, and a later save writes to the grid
        /// only when that mark is set.
        /// </summary>
        private void txtFareValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (13/*Enter*/ == e.KeyChar)
            {
                SetDataGridViewCellValueAndExit();
            }
            else if (27/*Esc*/ == e.KeyChar)
            {
                this.Visible = false;
            }
            else
            {
                blValueChanged = true;
            }
        }

        private void OnEntered(object sender, EventArgs e)
        {
            blEntered = true;
        }

        private void OnResetValueChanged(object sender, EventArgs e)
        {
            blValueChanged = false;
        }

        /**
         * 清除設定值。
         */
        public void ClearSetting()
        {
            txtMatchBalFareMinValue.Text = "";
            txtMatchBalFareMaxValue.Text = "";

            txtMatchWeightFareMinValue.Text = "";
            txtMatchWeightFareMaxValue.Text = "";

            txtMatchHandFareMinValue.Text = "";
            txtMatchHandFareMaxValue.Text = "";
        }

        /**
         * 根據V_pgfValue設定值
         */
        public void SetFareModeAndValue(string v_pgfValue)
        {
            txtMatchBalFareMinValue.BackColor = Color.Gainsboro;
            txtMatchWeightFareMinValue.BackColor = Color.Gainsboro;
            txtMatchHandFareMinValue.BackColor = Color.Gainsboro;
            txtMatchBalFareMaxValue.BackColor = Color.Gainsboro;
            txtMatchWeightFareMaxValue.BackColor = Color.Gainsboro;
            txtMatchHandFareMaxValue.BackColor = Color.Gainsboro;

            // RemoveEmptyEntries drops the empty pieces that form between adjacent separators, so
            // only pieces with content are counted.
            string[] strPgfValues = v_pgfValue.Split(new string[] { "    " },
                StringSplitOptions.RemoveEmptyEntries);

            // Any count other than three leaves every box unchanged, for example a cell holding
            // "N/A". When the call comes from SetDataGridViewCell, the boxes stay cleared.
            if (strPgfValues.Length == 3)
            {
                for (int iIdx = 0; iIdx < strPgfValues.Length; ++iIdx)
                {
                    string strFareValue = strPgfValues[iIdx];
                    string strFareValues;
                    int iOffset;

                    // Each segment is tested against all three tags, so the segment order in the
                    // cell text does not matter. The text after the tag is trimmed before the
                    // undefined check.
                    if (-1 != (iOffset = strFareValue.IndexOf(txtMatchBalFareMinValue.Tag.ToString())))
                    {
                        strFareValues = strFareValue.Substring(iOffset
                            + txtMatchBalFareMinValue.Tag.ToString().Length).Trim();

                        // A segment with the undefined marker leaves both boxes of that mode as
                        // they were. Otherwise the text before "~" goes to the min box and the
                        // text after it to the max box; "10~500" fills 10 and 500.
                        if (-1 == strFareValues.IndexOf(Constant.FAREAREA_UNDEFINED))
                        {
                            string[] strFareValuePair = strFareValues.Split(new string[] { "~" },
                                StringSplitOptions.RemoveEmptyEntries);
                            txtMatchBalFareMinValue.Text =
                                (strFareValuePair[0].StartsWith("0")) ? "" + strFareValuePair[0] : strFareValuePair[0];
                            txtMatchBalFareMaxValue.Text =
                                (strFareValuePair[1].StartsWith("9999999999")) ? "" + strFareValuePair[1] : strFareValuePair[1];
                        }
                    }

                    // The weight pair is read the same way, using the weight min box's Tag.
                    if (-1 != (iOffset = strFareValue.IndexOf(txtMatchWeightFareMinValue.Tag.ToString())))
                    {
                        strFareValues = strFareValue.Substring(iOffset
                            + txtMatchWeightFareMinValue.Tag.ToString().Length).Trim();

                        if (-1 == strFareValues.IndexOf(Constant.FAREAREA_UNDEFINED))
                        {
                            string[] strFareValuePair = strFareValues.Split(new string[] { "~" },
                                StringSplitOptions.RemoveEmptyEntries);
                            txtMatchWeightFareMinValue.Text =
                                (strFareValuePair[0].StartsWith("0")) ? "" + strFareValuePair[0] : strFareValuePair[0];
                            txtMatchWeightFareMaxValue.Text =
                                (strFareValuePair[1].StartsWith("9999999999")) ? "" + strFareValuePair[1] : strFareValuePair[1];
                        }
                    }

                    // The hand pair is read the same way, using the hand min box's Tag.
                    if (-1 != (iOffset = strFareValue.IndexOf(txtMatchHandFareMinValue.Tag.ToString())))
                    {
                        strFareValues = strFareValue.Substring(iOffset
                            + txtMatchHandFareMinValue.Tag.ToString().Length).Trim();

                        if (-1 == strFareValues.IndexOf(Constant.FAREAREA_UNDEFINED))
                        {
                            string[] strFareValuePair = strFareValues.Split(new string[] { "~" },
                                StringSplitOptions.RemoveEmptyEntries);
                            txtMatchHandFareMinValue.Text =
                                (strFareValuePair[0].StartsWith("0")) ? "" + strFareValuePair[0] : strFareValuePair[0];
                            txtMatchHandFareMaxValue.Text =
                                (strFareValuePair[1].StartsWith("9999999999")) ? "" + strFareValuePair[1] : strFareValuePair[1];
                        }
                    }
                }
            }

            // The first box ends up highlighted and focused, so the user can type at once. The
            // other five were reset to Gainsboro at the top.
            txtMatchBalFareMinValue.BackColor = Color.Ivory;
            txtMatchBalFareMinValue.Focus();
        }

        /**
         * 回填資料至DataGridViewCell的值
         */
        public void SetDataGridViewCellValueAndExit()
        {
            if (!blValueChanged)
            {
                this.Visible = false;
                return;
            }

            // Stays true only when all three modes end up undefined. In that case nothing is
            // written.
            bool blOnlyContainsDefaultSetting = true;
            // The limits are read back from the labels SetDataGridViewCell filled. A save
            // therefore checks against the parent record of the last target loaded.
            string strBalRange = labQryBalRange.Text;
            string strWeightRange = labQryWeightRange.Text;
            string strHandRange = labQryHandRange.Text;
            string strExportString = "";
            string strUndefined;
            string[] strRangeLimits;

            // If either box of a mode is blank, the whole mode is exported as the undefined
            // marker, even when the other box holds a value.
            if (txtMatchBalFareMinValue.Text.Trim().Length <= 0
                || txtMatchBalFareMaxValue.Text.Trim().Length <= 0)
            {
                strUndefined = veldadex.comm.CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L');
                strUndefined = veldadex.comm.CommUtil.Fill(strUndefined, ' ', 16, 'R');
                strExportString = strExportString + txtMatchBalFareMinValue.Tag
                    + strUndefined + "    ";
            }
            else
            {
                // Parent limits apply only when a parent branch id is set and the label holds a
                // range. With "(10~500)", a min of 5 fails because 5 < 10, and a max of 600 fails
                // because 600 > 500. A max of 0 also fails, because it is rewritten to 9999999999
                // below, which is more than 500.
                if (dgvFareSetting.parent_branch_id != "" && !strBalRange.Contains("N/A"))
                {
                    strRangeLimits = strBalRange.TrimStart('(').TrimEnd(')').Split(
                        new string[] { "~" }, StringSplitOptions.RemoveEmptyEntries);

                    if (Convert.ToDecimal(txtMatchBalFareMinValue.Text.Trim()) < Convert.ToDecimal(strRangeLimits[0])
                        || Convert.ToDecimal(txtMatchBalFareMaxValue.Text.Trim()) > Convert.ToDecimal(strRangeLimits[1])
                        || (Convert.ToDecimal(txtMatchBalFareMaxValue.Text.Trim()) == 0m
                            && 9999999999m > Convert.ToDecimal(strRangeLimits[1])))
                    {
                        veldadex.comm.CommUtil.ShowErrMsg(txtMatchBalFareMinValue.Tag + " is out of the allowed range.");
                        txtMatchBalFareMinValue.Focus();
                        return;
                    }
                }

                // The order check runs after the parent limit check. A min of 50 with a max of 20
                // inside "(10~500)" passes the limit check but is rejected here.
                if (double.Parse(txtMatchBalFareMinValue.Text) > double.Parse(txtMatchBalFareMaxValue.Text))
                {
                    veldadex.comm.CommUtil.ShowErrMsg("The minimum value must not exceed the maximum value.");
                    txtMatchBalFareMinValue.Focus();
                    return;
                }

                // Zero bounds are normalised before export. A min such as 0.00 is written as 0,
                // and a max of 0 is written as 9999999999. So a 0 typed as a max shows as
                // 9999999999 the next time the cell is loaded.
                if (double.Parse(txtMatchBalFareMinValue.Text) == 0d)
                {
                    txtMatchBalFareMinValue.Text = "0";
                }

                if (double.Parse(txtMatchBalFareMaxValue.Text) == 0d)
                {
                    txtMatchBalFareMaxValue.Text = "9999999999";
                }

                blOnlyContainsDefaultSetting = false;
                // Builds one segment: the tag, the min passed through Fill with width 7, "~", the
                // max passed through Fill with width 7, and then the four-space separator
                // SetFareModeAndValue splits on.
                strExportString = strExportString + txtMatchBalFareMinValue.Tag
                    + veldadex.comm.CommUtil.Fill(txtMatchBalFareMinValue.Text, ' ', 7, 'L')
                    + "~"
                    + veldadex.comm.CommUtil.Fill(txtMatchBalFareMaxValue.Text, ' ', 7, 'R')
                    + "    ";
            }

            // The weight pair goes through the same steps as the amount pair, but is checked
            // against the weight label.
            if (txtMatchWeightFareMinValue.Text.Trim().Length <= 0
                || txtMatchWeightFareMaxValue.Text.Trim().Length <= 0)
            {
                strUndefined = veldadex.comm.CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L');
                strUndefined = veldadex.comm.CommUtil.Fill(strUndefined, ' ', 16, 'R');
                strExportString = strExportString + txtMatchWeightFareMinValue.Tag
                    + strUndefined + "    ";
            }
            else
            {
                if (dgvFareSetting.parent_branch_id != "" && !strWeightRange.Contains("N/A"))
                {
                    strRangeLimits = strWeightRange.TrimStart('(').TrimEnd(')').Split(
                        new string[] { "~" }, StringSplitOptions.RemoveEmptyEntries);

                    if (Convert.ToDecimal(txtMatchWeightFareMinValue.Text.Trim()) < Convert.ToDecimal(strRangeLimits[0])
                        || Convert.ToDecimal(txtMatchWeightFareMaxValue.Text.Trim()) > Convert.ToDecimal(strRangeLimits[1])
                        || (Convert.ToDecimal(txtMatchWeightFareMaxValue.Text.Trim()) == 0m
                            && 9999999999m > Convert.ToDecimal(strRangeLimits[1])))
                    {
                        veldadex.comm.CommUtil.ShowErrMsg(txtMatchWeightFareMinValue.Tag + " is out of the allowed range.");
                        txtMatchWeightFareMinValue.Focus();
                        return;
                    }
                }

                if (double.Parse(txtMatchWeightFareMinValue.Text) > double.Parse(txtMatchWeightFareMaxValue.Text))
                {
                    veldadex.comm.CommUtil.ShowErrMsg("The minimum value must not exceed the maximum value.");
                    txtMatchWeightFareMinValue.Focus();
                    return;
                }

                if (double.Parse(txtMatchWeightFareMinValue.Text) == 0d)
                {
                    txtMatchWeightFareMinValue.Text = "0";
                }

                if (double.Parse(txtMatchWeightFareMaxValue.Text) == 0d)
                {
                    txtMatchWeightFareMaxValue.Text = "9999999999";
                }

                blOnlyContainsDefaultSetting = false;
                strExportString = strExportString + txtMatchWeightFareMinValue.Tag
                    + veldadex.comm.CommUtil.Fill(txtMatchWeightFareMinValue.Text, ' ', 7, 'L')
                    + "~"
                    + veldadex.comm.CommUtil.Fill(txtMatchWeightFareMaxValue.Text, ' ', 7, 'R')
                    + "    ";
            }

            // The hand pair goes through the same steps again. Its segment comes last, so neither
            // branch adds a trailing four-space separator.
            if (txtMatchHandFareMinValue.Text.Trim().Length <= 0
                || txtMatchHandFareMaxValue.Text.Trim().Length <= 0)
            {
                strUndefined = veldadex.comm.CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L');
                strUndefined = veldadex.comm.CommUtil.Fill(strUndefined, ' ', 16, 'R');
                strExportString = strExportString + txtMatchHandFareMinValue.Tag
                    + strUndefined;
            }
            else
            {
                if (dgvFareSetting.parent_branch_id != "" && !strHandRange.Contains("N/A"))
                {
                    strRangeLimits = strHandRange.TrimStart('(').TrimEnd(')').Split(
                        new string[] { "~" }, StringSplitOptions.RemoveEmptyEntries);

                    if (Convert.ToDecimal(txtMatchHandFareMinValue.Text.Trim()) < Convert.ToDecimal(strRangeLimits[0])
                        || Convert.ToDecimal(txtMatchHandFareMaxValue.Text.Trim()) > Convert.ToDecimal(strRangeLimits[1])
                        || (Convert.ToDecimal(txtMatchHandFareMaxValue.Text.Trim()) == 0m
                            && 9999999999m > Convert.ToDecimal(strRangeLimits[1])))
                    {
                        veldadex.comm.CommUtil.ShowErrMsg(txtMatchHandFareMinValue.Tag + " is out of the allowed range.");
                        txtMatchHandFareMinValue.Focus();
                        return;
                    }
                }

                if (double.Parse(txtMatchHandFareMinValue.Text) > double.Parse(txtMatchHandFareMaxValue.Text))
                {
                    veldadex.comm.CommUtil.ShowErrMsg("The minimum value must not exceed the maximum value.");
                    txtMatchHandFareMinValue.Focus();
                    return;
                }

                if (double.Parse(txtMatchHandFareMinValue.Text) == 0d)
                {
                    txtMatchHandFareMinValue.Text = "0";
                }

                if (double.Parse(txtMatchHandFareMaxValue.Text) == 0d)
                {
                    txtMatchHandFareMaxValue.Text = "9999999999";
                }

                blOnlyContainsDefaultSetting = false;
                strExportString = strExportString + txtMatchHandFareMinValue.Tag
                    + veldadex.comm.CommUtil.Fill(txtMatchHandFareMinValue.Text, ' ', 7, 'L')
                    + "~"
                    + veldadex.comm.CommUtil.Fill(txtMatchHandFareMaxValue.Text, ' ', 7, 'R');
            }

            // If all three modes are undefined, the panel closes and the grid is left unchanged,
            // even if the cell held ranges before.
            if (blOnlyContainsDefaultSetting)
            {
                this.Visible = false;
                return;
            }

            // The stored indices choose the scope. Both -1 means every cell. Row -1 means the
            // whole column, and column -1 means the whole row. Anything else means the target cell
            // or the current selection. A bulk write happens only after the user answers Yes.
            if (-1 == iRowIdx && -1 == iColumnIdx)
            {
                if (DialogResult.Yes == veldadex.comm.CommUtil.ShowYesNoMsg(
                    "Apply [" + strExportString + "] to all cells?"))
                {
                    for (int iRow = 0; iRow < dgvFareSetting.Rows.Count; ++iRow)
                    {
                        for (int iColumn = 0; iColumn < dgvFareSetting.Columns.Count; ++iColumn)
                        {
                            DataGridViewCell oCell = dgvFareSetting.Rows[iRow].Cells[iColumn];
                            string strColumnName = dgvFareSetting.Columns[iColumn].Name;

                            // The two key columns are skipped, and a cell holding "N/A" keeps that
                            // text. Empty cells and cells with other text are overwritten.
                            if (strColumnName == "fare_type_id" || strColumnName == "fare_type_name")
                            {
                                continue;
                            }

                            if (null == oCell.Value || oCell.Value.ToString() != "N/A")
                            {
                                oCell.Value = strExportString;
                            }
                        }
                    }
                }
            }
            else if (-1 == iRowIdx && iColumnIdx >= 0)
            {
                // Only the N/A check applies here, because only the one stored column is written,
                // across all rows.
                string strColumnName = dgvFareSetting.Columns[iColumnIdx].Name;

                if (DialogResult.Yes == veldadex.comm.CommUtil.ShowYesNoMsg(
                    "Apply to column [" + strColumnName + "]: [" + strExportString + "]?"))
                {
                    for (int iRow = 0; iRow < dgvFareSetting.Rows.Count; ++iRow)
                    {
                        DataGridViewCell oCell = dgvFareSetting.Rows[iRow].Cells[iColumnIdx];

                        if (null == oCell.Value || oCell.Value.ToString() != "N/A")
                        {
                            oCell.Value = strExportString;
                        }
                    }
                }
            }
            else if (-1 == iColumnIdx && iRowIdx >= 0)
            {
                // The prompt names the row by its fare_type_name cell. That cell must hold a
                // value, or ToString fails on null.
                string strRowDesc = dgvFareSetting.Rows[iRowIdx].Cells["fare_type_name"].Value.ToString();

                if (DialogResult.Yes == veldadex.comm.CommUtil.ShowYesNoMsg(
                    "Apply to row [" + strRowDesc + "]: [" + strExportString + "]?"))
                {
                    for (int iColumn = 0; iColumn < dgvFareSetting.Columns.Count; ++iColumn)
                    {
                        DataGridViewCell oCell = dgvFareSetting.Rows[iRowIdx].Cells[iColumn];
                        string strColumnName = dgvFareSetting.Columns[iColumn].Name;

                        if (strColumnName == "fare_type_id" || strColumnName == "fare_type_name")
                        {
                            continue;
                        }

                        if (null == oCell.Value || oCell.Value.ToString() != "N/A")
                        {
                            oCell.Value = strExportString;
                        }
                    }
                }
            }
            else
            {
                // With one selected cell or none, the target cell is written directly, with no
                // prompt and no N/A check. With several, the prompt covers every selected cell,
                // and key columns and N/A cells are skipped as in the other branches.
                if (dgvFareSetting.SelectedCells.Count <= 1)
                {
                    dgvFareSetting.Rows[iRowIdx].Cells[iColumnIdx].Value = strExportString;
                }
                else if (DialogResult.Yes == veldadex.comm.CommUtil.ShowYesNoMsg(
                    "Apply to " + dgvFareSetting.SelectedCells.Count + " selected cells: ["
                    + strExportString + "]?"))
                {
                    foreach (DataGridViewCell oCell in dgvFareSetting.SelectedCells)
                    {
                        string strColumnName = dgvFareSetting.Columns[oCell.ColumnIndex].Name;

                        if (strColumnName == "fare_type_id" || strColumnName == "fare_type_name")
                        {
                            continue;
                        }

                        if (null == oCell.Value || oCell.Value.ToString() != "N/A")
                        {
                            oCell.Value = strExportString;
                        }
                    }
                }
            }

            // Reached after a write or after the user answers No. In both cases the panel hides.
            this.Visible = false;
        }

        /// <summary>
        /// Uses the same save path as pressing Enter in a box, including the early exit when no key
        /// has marked the values as changed.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            SetDataGridViewCellValueAndExit();
        }
    }
}
