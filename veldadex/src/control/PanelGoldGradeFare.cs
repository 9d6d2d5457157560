/*
 * Edits one fare entry in a grid cell, where the entry is a mode prefix (a text box's Tag string)
 * followed by a number. SetDataGridViewCell records the target grid, row and column, and
 * SetFareModeAndValue finds the prefix in the cell text. It loads the number into the matching box
 * and marks that box as active by painting it Ivory. The Ivory colour is the shared state that
 * tells SetDataGridViewCellValueAndExit which mode to write back; it builds the prefix plus number
 * and writes it to a cell, a selection, a row, a column or the whole grid, depending on which
 * target index is -1. The pressEnter flag gates that write, so input is committed only after a
 * typed key and otherwise the panel just closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using veldadex.comm;

namespace veldadex.control
{
    /// <summary>
    /// 分级费率的输入面板。
    /// </summary> 
    public class PanelGoldGradeFare : PanelGold
    {
        /// <summary>
        /// 金额模式下选择
        /// </summary>
        public const string FARE_MODE_TAG_BAL = "[金额]:";
        /// <summary>
        /// 重量模式下选择
        /// </summary>
        public const string FARE_MODE_TAG_WEIGHT = "[重量]:";
        /// <summary>
        /// 手数模式下选择
        /// </summary>
        public const string FARE_MODE_TAG_HAND = "[手数]:";

        /// <summary>
        /// 余额显示Label
        /// </summary>
        public Label labMatchBal;
        /// <summary>
        /// 重量显示Label
        /// </summary>
        public Label labMatchWeight;
        /// <summary>
        /// 手数显示Label
        /// </summary>
        public Label labMatchHand;

        /// <summary>
        /// 金额输入
        /// </summary>
        public TextBoxNumber txtMatchBalFareValue;
        /// <summary>
        /// 重量输入
        /// </summary>
        public TextBoxNumber txtMatchWeightFareValue;
        /// <summary>
        /// 手数输入
        /// </summary>
        public TextBoxNumber txtMatchHandFareValue;

        /// <summary>
        /// TipMsg提示
        /// </summary>
        public ToolTip tip;

        /// <summary>
        /// 费率明细Grid对象
        /// </summary>
        private DataGridViewGradeFare m_dgvFareSetting = null;

        /// <summary>
        /// 费率明细Grid会员部分对象
        /// </summary>
        private DataGridViewFareMem m_dgvFareSettingMem = null;

        /// <summary>
        /// 目标行
        /// </summary>
        private int m_iTargetRow;

        /// <summary>
        /// 目标列
        /// </summary>
        private int m_iTargetColumn;

        /// <summary>
        /// 格式化标志
        /// </summary>
        private bool m_flagFormatValue = false;

        /// <summary>
        /// 是否有按键输入
        /// </summary>
        private bool pressEnter = false;

        /// <summary>
        /// Esc键关闭中
        /// </summary>
        private bool m_bEscClosing = false;

        /// <summary>
        /// 設定數據
        /// </summary>
        /// <param name="v_dgvFareSetting"></param>
        /// <param name="v_iRowIdx"></param>
        /// <param name="v_iColumnIdx"></param>
        public void SetDataGridViewCell(DataGridViewGradeFare v_dgvFareSetting, int v_iRowIdx, int v_iColumnIdx)
        {
            // Only the box texts are cleared here; box colours are set later by
            // SetFareModeAndValue, and not at all on the early-return path below.
            ClearSetting();

            m_dgvFareSetting = v_dgvFareSetting;
            // Exactly one grid field is kept non-null so SetDataGridViewCellValueAndExit knows
            // which grid to write; this overload drops the member grid.
            m_dgvFareSettingMem = null;

            //設定目的とする行列
            m_iTargetRow = v_iRowIdx;

            // A row or column of -1 is stored as is and later selects the column-wide, row-wide or
            // whole-grid write instead of a single cell.
            m_iTargetColumn = v_iColumnIdx;

            //数据为空抵挡 + Key值为空时的抵挡
		    if(v_iRowIdx < 0 || v_iColumnIdx < 1 || null == this.m_dgvFareSetting.Rows[v_iRowIdx].Cells[v_iColumnIdx].Value)
            {
				// The short-circuit checks keep Rows[-1] from being indexed. For example, row -1
				// with column 3 stops here with the amount box focused, and the stored -1 later
				// sends the commit down the column path; column 0 also stops here because the
				// guard needs at least 1.
				txtMatchBalFareValue.Focus();	
                return;
            }

            // The cell holds the tagged entry, a prefix followed by the number, which
            // SetFareModeAndValue splits back into mode and value.
            string strValue = this.m_dgvFareSetting.Rows[v_iRowIdx].Cells[v_iColumnIdx].Value.ToString();
            //更新Fare
            this.SetFareModeAndValue(strValue);
        }

        /// <summary>
        /// 設定數據
        /// </summary>
        /// <param name="v_dgvFareSetting"></param>
        /// <param name="v_iRowIdx"></param>
        /// <param name="v_iColumnIdx"></param>
        public void SetDataGridViewCell(DataGridViewFareMem v_dgvFareSetting, int v_iRowIdx, int v_iColumnIdx)
        {
            ClearSetting();

            m_dgvFareSettingMem = v_dgvFareSetting;
            // Mirrors the other overload: the grade grid is dropped so the member grid becomes the
            // only write target.
            m_dgvFareSetting = null;

            //設定目的とする行列
            m_iTargetRow = v_iRowIdx;

            m_iTargetColumn = v_iColumnIdx;

            //数据为空抵挡 + Key值为空时的抵挡
            if (v_iRowIdx < 0 || v_iColumnIdx < 1 || null == this.m_dgvFareSettingMem.Rows[v_iRowIdx].Cells[v_iColumnIdx].Value)
            {
				// Same guard as the other overload, so a null cell or an out-of-range index leaves
				// an empty panel with the amount box focused.
				txtMatchBalFareValue.Focus();	
                return;
            }

            string strValue = this.m_dgvFareSettingMem.Rows[v_iRowIdx].Cells[v_iColumnIdx].Value.ToString();
            //更新Fare
            this.SetFareModeAndValue(strValue);
        }

        /// <summary>
        /// 获得焦点时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // All three boxes go grey and then the sender turns Ivory, so after this handler only
            // the sender carries the colour the commit uses to pick the mode.
            this.txtMatchBalFareValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMatchWeightFareValue.BackColor = System.Drawing.Color.Gainsboro;
			this.txtMatchHandFareValue.BackColor = System.Drawing.Color.Gainsboro;
            ((System.Windows.Forms.TextBox)sender).BackColor = System.Drawing.Color.Ivory;
        }

        /// <summary>
        /// 鼠标进入时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_MouseEnter(object sender, EventArgs e)
        {
            // Hovering acts like focusing: it makes the hovered box the active mode and also moves
            // keyboard focus into it.
            this.txtMatchBalFareValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMatchWeightFareValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMatchHandFareValue.BackColor = System.Drawing.Color.Gainsboro;
            ((System.Windows.Forms.TextBox)sender).BackColor = System.Drawing.Color.Ivory;
            ((System.Windows.Forms.TextBox)sender).Focus();
        }

        /// <summary>
        /// 按键时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key 27 is Esc and 13 is Enter.
            if ((e.KeyChar == 27))
            {
                //ESC
                m_bEscClosing = true;
                // The flag is raised only around the hide, so a Leave event fired while the panel
                // is hidden sees it and skips the commit; Esc therefore closes without writing.
                this.Visible = false;
                m_bEscClosing = false;
            }
            else if ((e.KeyChar == (char)13))
            {
                // Enter commits from the active box, though whether anything is written still
                // depends on pressEnter.
                SetDataGridViewCellValueAndExit();
            }
            else
            {
                // Any other key counts as typed input and lets the next commit write;
                // TextBox_Click resets it.
                pressEnter = true;
            }
        }
		
		private void TextBox_VisibleChanged(object sender, EventArgs e)
		{
			m_flagFormatValue = true;
		}

        private void txtMatchBalFareValue_Leave(object sender, EventArgs e)
        {
			// Leaving the amount box commits the same way Enter does, so the value is written
			// when focus moves out of the panel, except while Esc is closing it.
			if (m_bEscClosing || this.ContainsFocus)
			{
				// Moving between boxes keeps the panel open because ContainsFocus is still true at
				// that point.
				return;
			}
			SetDataGridViewCellValueAndExit();
        }

		private void TextBox_Click(object sender, EventArgs e)
		{
			// Clicking clears the typed-input flag, so a commit reached without further key
			// presses only closes the panel, or clears the target cell if the box is empty.
			pressEnter = false;
		}

        /// <summary>
        /// 費用設定の明細をクリア
        /// </summary>
        public void ClearSetting()
        {
            txtMatchBalFareValue.Text = "";
            txtMatchWeightFareValue.Text = "";
            txtMatchHandFareValue.Text = "";

        }


        /// <summary>
        /// 費用設定の明細をセット
        /// </summary>
        public void SetFareModeAndValue(string v_pgfValue)
        {
            int position = -1;

            // Resetting all three boxes to grey first means at most one box ends up Ivory after
            // the branches below, which the commit relies on.
            this.txtMatchBalFareValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMatchWeightFareValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMatchHandFareValue.BackColor = System.Drawing.Color.Gainsboro;

            // Prefixes are tried in the order amount, weight, hand, and the first match wins. The
            // value is the trimmed text after the matched prefix; for example, a prefix followed
            // by "  12.5" gives "12.5".
            if (-1 != (position = v_pgfValue.IndexOf(this.txtMatchBalFareValue.Tag.ToString())))
            {
                //初始化余额
                this.txtMatchBalFareValue.BackColor = System.Drawing.Color.Ivory;
                this.txtMatchBalFareValue.Text
                           = v_pgfValue.Substring(position + this.txtMatchBalFareValue.Tag.ToString().Length).Trim();

                this.txtMatchBalFareValue.Focus();
                // Selecting the whole text lets the next keystrokes replace the old number.
                this.txtMatchBalFareValue.Select(0
                    , this.txtMatchBalFareValue.Text.Length);
            }
            else if (-1 != (position = v_pgfValue.IndexOf(this.txtMatchWeightFareValue.Tag.ToString())))
            {
                //初始化重量
                this.txtMatchWeightFareValue.BackColor = System.Drawing.Color.Ivory;
                this.txtMatchWeightFareValue.Text
                           = v_pgfValue.Substring(position + this.txtMatchWeightFareValue.Tag.ToString().Length).Trim();

                this.txtMatchWeightFareValue.Focus();
                this.txtMatchWeightFareValue.Select(0
                    , this.txtMatchWeightFareValue.Text.Length);
            }
            else if (-1 != (position = v_pgfValue.IndexOf(this.txtMatchHandFareValue.Tag.ToString())))
            {
                //初始化手數
                this.txtMatchHandFareValue.BackColor = System.Drawing.Color.Ivory;
                this.txtMatchHandFareValue.Text
                           = v_pgfValue.Substring(position + this.txtMatchHandFareValue.Tag.ToString().Length).Trim();

                this.txtMatchHandFareValue.Focus();
                this.txtMatchHandFareValue.Select(0
                    , this.txtMatchHandFareValue.Text.Length);
            }
            else
            {
                // When no known prefix is found, the amount box becomes the active mode with empty
                // text.
                this.txtMatchBalFareValue.BackColor = System.Drawing.Color.Ivory;
                this.txtMatchBalFareValue.Focus();
            }
        }

        /// <summary>
        /// 費用設定の明細を取得
        /// </summary>
        public string[] GetFareModeAndValue(string v_pgfValue)
        {

            // Slot 0 receives the FARE_MODE_TAG constant for the matched mode, not the box Tag,
            // and slot 1 receives the trimmed number after the prefix.
            string[] strFareInfo = new string[2];
            int position = -1;

            // The match order is the same as in SetFareModeAndValue: amount, then weight, then
            // hand.
            if (-1 != (position = v_pgfValue.IndexOf(this.txtMatchBalFareValue.Tag.ToString())))
            {
                //費用種別
                strFareInfo[0] = FARE_MODE_TAG_BAL;
                //明細値
                strFareInfo[1] = v_pgfValue.Substring(position + this.txtMatchBalFareValue.Tag.ToString().Length).Trim();
            }
            else if (-1 != (position = v_pgfValue.IndexOf(this.txtMatchWeightFareValue.Tag.ToString())))
            {
                //費用種別
                strFareInfo[0] = FARE_MODE_TAG_WEIGHT;
                //明細値
                strFareInfo[1] = v_pgfValue.Substring(position + this.txtMatchWeightFareValue.Tag.ToString().Length).Trim();
            }
            else if (-1 != (position = v_pgfValue.IndexOf(this.txtMatchHandFareValue.Tag.ToString())))
            {
                //費用種別
                strFareInfo[0] = FARE_MODE_TAG_HAND;
                //明細値
                strFareInfo[1] = v_pgfValue.Substring(position + this.txtMatchHandFareValue.Tag.ToString().Length).Trim();
            }
            else
            {
                // Callers get null instead of an array when the text has no known prefix.
                strFareInfo = null;
            }

            return strFareInfo;
        }

        /// <summary>
        /// 値を対象GRIDに設定して閉じる
        /// </summary>
        public void SetDataGridViewCellValueAndExit()
        {

            DataGridView dgvFareSetting = null;

            System.Windows.Forms.TextBox txb = null;
            string val = "";
            System.Windows.Forms.DialogResult result;

            System.Windows.Forms.DataGridViewCell objCell = null;

            // Exactly one of the two grid fields must be set, or nothing is written. Each
            // overload clears the other field, so the grid last set is the one written.
            if (m_dgvFareSetting != null && m_dgvFareSettingMem == null)
            {
                dgvFareSetting = m_dgvFareSetting;
            }
            else if (m_dgvFareSetting == null && m_dgvFareSettingMem != null)
            {
                dgvFareSetting = m_dgvFareSettingMem;
            }
            else
            {
                // If neither grid was set, for example before any SetDataGridViewCell call,
                // nothing is written and the panel stays as it is.
                return;
            }

            // 選択中の入力欄
            if (this.txtMatchBalFareValue.BackColor == System.Drawing.Color.Ivory)
            {
                // The active box is found by colour, not by focus; when neither the amount box nor
                // the weight box is Ivory, the hand box is used.
                txb = this.txtMatchBalFareValue;
            }
            else if (this.txtMatchWeightFareValue.BackColor == System.Drawing.Color.Ivory)
            {
                txb = this.txtMatchWeightFareValue;
            }
            else
            {
                txb = this.txtMatchHandFareValue;
            }

            // There are two close paths: an empty box, or no typed key since the last click. Only
            // an empty box with a real cell target clears that cell; row, column and whole-grid
            // targets are left untouched.
            if (txb.Text.Trim().Length <= 0 || !pressEnter)
            {
                //close&clear
                if (txb.Text.Trim().Length == 0 && m_iTargetRow > -1 && m_iTargetColumn > -1)
                {
                    dgvFareSetting.Rows[m_iTargetRow].Cells[m_iTargetColumn].Value = string.Empty;
                }

                this.Visible = false;
                return;
            }

            // A zero value such as "0.00" is written as the prefix with a blank number instead of
            // a zero.
            if (double.Parse(txb.Text) == 0d)
            {
                txb.Text = "";
            }

            // The stored entry is the box Tag followed by the number passed through CommUtil.Fill.
            // SetFareModeAndValue trims the text after the prefix when it reads the entry back.
            val = string.Concat(txb.Tag, veldadex.comm.CommUtil.Fill(txb.Text, ' ', 7, 'L'));

            // The target pair selects the scope: both -1 is the whole grid, row -1 is one column,
            // column -1 is one row, and two real indexes are the target cell or the selection.
            // Each of these wider scopes asks for Yes before writing.
            if (m_iTargetRow == -1 && m_iTargetColumn == -1)
            {
                // 全体
                result = veldadex.comm.CommUtil.ShowYesNoMsg("" + val + "");
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    for (int i = 0; i < dgvFareSetting.Rows.Count; i++)
                    {
                        for (int k = 0; k < dgvFareSetting.Columns.Count; k++)
                        {
                            objCell = dgvFareSetting.Rows[i].Cells[k];

                            // Columns matching these names are skipped, and among the rest only
                            // cells that pass the value check below are overwritten.
                            if (dgvFareSetting.Columns[k].Name == "" || dgvFareSetting.Columns[k].Name == "")
                            {
                                continue;
                            }

                            if (objCell.Value == null || objCell.Value.ToString() != "")
                            {
                                objCell.Value = val;
                            }
                        }
                    }
                }
            }
            else if (m_iTargetRow == -1 && m_iTargetColumn >= 0)
            {
                // 列
                string columnName = dgvFareSetting.Columns[m_iTargetColumn].Name;
                result = veldadex.comm.CommUtil.ShowYesNoMsg("" + columnName + "" + val + "");
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    for (int i = 0; i < dgvFareSetting.Rows.Count; i++)
                    {
                        // Writes go into the target column of every row, with the same value check
                        // but no column-name skip.
                        objCell = dgvFareSetting.Rows[i].Cells[m_iTargetColumn];

                        if (objCell.Value == null || objCell.Value.ToString() != "")
                        {
                            objCell.Value = val;
                        }
                    }
                }
            }
            else if (m_iTargetColumn == -1 && m_iTargetRow >= 0)
            {
                // 行
                string rowKey = dgvFareSetting.Rows[m_iTargetRow].Cells[""].Value.ToString();
                // The row key read from the named cell is used only in the confirmation text.
                result = veldadex.comm.CommUtil.ShowYesNoMsg("" + rowKey + "" + val + "");
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    for (int k = 0; k < dgvFareSetting.Columns.Count; k++)
                    {
                        objCell = dgvFareSetting.Rows[m_iTargetRow].Cells[k];

                        // Cells in these two named columns are skipped, so they keep their values
                        // when a whole row is filled.
                        if (dgvFareSetting.Columns[k].Name == "strCommIndCD301v" || dgvFareSetting.Columns[k].Name == "")
                        {
                            continue;
                        }

                        if (objCell.Value == null || objCell.Value.ToString() != "")
                        {
                            objCell.Value = val;
                        }
                    }
                }
            }
            else
            {
                // セル
                if (dgvFareSetting.SelectedCells.Count <= 1)
                {
                    // With one or no selected cells, the target cell is written directly, with no
                    // prompt and no column or value check.
                    objCell = dgvFareSetting.Rows[m_iTargetRow].Cells[m_iTargetColumn];
                    objCell.Value = val;
                }
                else
                {
                    // The prompt includes the selected-cell count. On Yes, every selected cell
                    // that passes the column and value checks gets the entry, whether or not it is
                    // the target cell.
                    result = veldadex.comm.CommUtil.ShowYesNoMsg("" + dgvFareSetting.SelectedCells.Count + "" + val + "");
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        foreach (System.Windows.Forms.DataGridViewCell cell in dgvFareSetting.SelectedCells)
                        {
                            string columnName = dgvFareSetting.Columns[cell.ColumnIndex].Name;
                            if (columnName == "" || columnName == "")
                            {
                                continue;
                            }

                            if (cell.Value == null || cell.Value.ToString() != "")
                            {
                                cell.Value = val;
                            }
                        }
                    }
                }
            }

            // The panel hides after every path that reaches here, including a declined prompt, so
            // answering No discards the input.
            this.Visible = false;
        }
    }
}
