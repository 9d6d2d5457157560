/*
 * Lets a user edit, in one pop-up panel, the minimum and maximum of three fare ranges (amount,
 * weight and hand count) for cells of a DataGridViewFare fare grid. SetDataGridViewCell must run
 * first: it stores the grid and the target row and column, fills the three condition labels with
 * any limits found in the grid's htParFareArea table, and loads the current cell text into the six
 * boxes through SetFareModeAndValue. Typing sets bValueChanged. Enter or the exit event then calls
 * SetDataGridViewCellValueAndExit, which checks each range, builds one cell string of three
 * sections and writes it to one cell, the selection, a row, a column or the whole grid. The
 * condition label texts are shared state: they are written when the panel is loaded and parsed
 * back as numeric limits when the values are saved.
 */
using System;
using System.Windows.Forms;

using veldadex.trans.msg.rsp;
using veldadex.comm;
using veldadex.trans;
using System.Drawing;

namespace veldadex.control
{
    /// <summary>
    /// 运价金额、重量、手数数值范围设置界面
    /// </summary>
    public class PanelGoldFareAreaRange : PanelGold
    {
        public const string FARE_MODE_TAG_BAL = "[金额]:";
        public const string FARE_MODE_TAG_WEIGHT = "[重量]:";
        public const string FARE_MODE_TAG_HAND = "[手数]:";


        public Label labMatchBal;

        public Label labMatchWeight;

        public Label labMatchHand;

        /// <summary>
        /// The Tag of each minimum box is used as that mode's section prefix in the cell text. It
        /// is written into the string on save and searched for when the string is parsed, so a Tag
        /// must match the prefix already stored in the grid's cells.
        /// </summary>
        public TextBoxNumber txtMatchBalFareMinValue;

        public TextBoxNumber txtMatchWeightFareMinValue;

        public TextBoxNumber txtMatchHandFareMinValue;

        public Label label1;

        public Label label2;

        public Label label3;



        /// <summary>
        /// Maximum boxes pair with the minimum boxes above. Only the minimum boxes' Tags are read,
        /// so the maximum boxes' Tags play no part in the cell text.
        /// </summary>
        public TextBoxNumber txtMatchBalFareMaxValue;

        public TextBoxNumber txtMatchWeightFareMaxValue;

        public TextBoxNumber txtMatchHandFareMaxValue;


        /// <summary>
        /// These labels are data as well as display. SetDataGridViewCell writes either a default
        /// text or a bracketed min/max pair into them. SetDataGridViewCellValueAndExit later strips
        /// the brackets and parses that pair as the allowed limits, so the label format must stay
        /// parseable.
        /// </summary>
        private veldadex.control.query.LabelQryImp lblBalCondition;

        private veldadex.control.query.LabelQryImp lblWeightCondition;
        private veldadex.control.query.LabelQryImp lblHandCondition;
        /// <summary>
        /// 提示
        /// </summary>
        public ToolTip tip;

        //
        #region 数据值相关属性

        //数据源
        private DataGridViewFare _dgvFareSetting;

        //当前焦点单元格所在行 列索引
        private int iCurCellRowIndex = 0;
        /// <summary>
        /// Together with iCurCellRowIndex, this chooses the write target on save: -1 for both means
        /// the whole grid, row -1 alone means one column, column -1 alone means one row, and
        /// otherwise the current cell or the selection.
        /// </summary>
        private int iCurCellColumnIndex = 0;

        bool bActivated = false;

        //金额 重量或手数值是否已更改
        bool bValueChanged = false;
        #endregion

        //
        #region 界面操作事件

        /// <summary>
        /// 设置数据源（子公司运价）
        /// </summary>
        /// <param name="v_dgvFareSetting"></param>
        /// <param name="v_iRowIdx"></param>
        /// <param name="v_iColumnIdx"></param>
        public void SetDataGridViewCell(DataGridViewFare v_dgvFareSetting, int v_iRowIdx, int v_iColumnIdx)
        {
            // The boxes are cleared before the index check, so even an early return leaves them
            // empty rather than showing another cell's values.
            ClearSetting();

            _dgvFareSetting = v_dgvFareSetting;
            iCurCellRowIndex = v_iRowIdx;
            iCurCellColumnIndex = v_iColumnIdx;

            // The parent branch id is the key into htParFareArea. On save, an empty id turns off
            // all limit checks.
            string strParentBranchId = v_dgvFareSetting.parent_branch_id;

            // Row or column indexes such as -1 stop here, after they have been stored. This is how
            // whole-row, whole-column and whole-grid edits reach the save method, and no limits or
            // cell value are loaded for them. Column 0 also returns here.
            if (v_iRowIdx < 0 || v_iColumnIdx < 1)
            {
                txtMatchBalFareMinValue.Focus();
                return;
            }

            // The product code is the column's Name, and the fare type id comes from a named cell
            // in the same row. Together they select the matching limit records below.
            string strProdCode = v_dgvFareSetting.Columns[v_iColumnIdx].Name;
            string strFareTypeId = Convert.ToString(v_dgvFareSetting.Rows[v_iRowIdx].Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129090)].Value);

            // The labels are reset to default texts only when the branch has an entry. With no
            // entry, they keep whatever text an earlier call left in them.
            if (v_dgvFareSetting.htParFareArea[strParentBranchId] != null)
            {
                lblBalCondition.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129114);
                lblWeightCondition.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129132);
                lblHandCondition.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129150);

                //时间范围表条件，取得分支中设置的表条件
                object[] objTimeAreaCond = (object[])v_dgvFareSetting.htParFareArea[strParentBranchId];

                // Each entry is cast to RspT9089, so the array must hold only those objects.
                // Records for other products or fare types are skipped. If several records share a
                // mode, the last one wins because it overwrites the label.
                for (int iIdx = 0; iIdx < objTimeAreaCond.Length; iIdx++)
                {
                    RspT9089 rsp_t9089 = (RspT9089)objTimeAreaCond[iIdx];

                    if (rsp_t9089.prod_code != strProdCode || rsp_t9089.fare_type_id != strFareTypeId)
                    {
                        continue;
                    }

                    // A min or max value that starts with the tested literal gets another literal
                    // put in front of it. This is done before the undefined comparison, so that
                    // comparison sees the adjusted text.
                    string strTempMinVale = rsp_t9089.min_value.StartsWith(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129168))
                        ? EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129174) + rsp_t9089.min_value
                        : rsp_t9089.min_value;
                    string strTempMaxVale = rsp_t9089.max_value.StartsWith(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129180))
                        ? EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129186) + rsp_t9089.max_value
                        : rsp_t9089.max_value;

                    // A range counts as undefined only when both ends equal the Constant undefined
                    // min and max exactly, as strings. If just one end matches, a real bracketed
                    // limit is shown.
                    bool bUndefinedArea = strTempMinVale == Constant.FAREAREA_UNDEFINED_MIN.ToString()
                        && strTempMaxVale == Constant.FAREAREA_UNDEFINED_MAX.ToString();

                    //金额条件
                    if (rsp_t9089.fare_mode == EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129192))
                    {
                        // A defined range gives a label of literal + min + literal + max +
                        // literal. The save method later trims its brackets and splits it to
                        // recover the two limits.
                        if (!bUndefinedArea)
                        {
                            lblBalCondition.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129216) + strTempMinVale
                                + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129222) + strTempMaxVale
                                + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129228);
                        }
                        else
                        {
                            lblBalCondition.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129198);
                        }
                    }

                    //重量条件
                    if (rsp_t9089.fare_mode == EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129234))
                    {
                        // Same rule as the amount label, for the weight mode record.
                        if (!bUndefinedArea)
                        {
                            lblWeightCondition.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129258) + strTempMinVale
                                + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129264) + strTempMaxVale
                                + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129270);
                        }
                        else
                        {
                            lblWeightCondition.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129240);
                        }
                    }

                    //手数条件
                    if (rsp_t9089.fare_mode == EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129276))
                    {
                        // Same rule as the amount label, for the hand-count mode record.
                        if (!bUndefinedArea)
                        {
                            lblHandCondition.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129300) + strTempMinVale
                                + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129306) + strTempMaxVale
                                + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129312);
                        }
                        else
                        {
                            lblHandCondition.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129282);
                        }
                    }
                }
            }

            // Here the row and column are both valid. An empty cell just puts focus in the first
            // box, while a non-empty one is parsed back into the boxes.
            DataGridViewCell cell = v_dgvFareSetting.Rows[v_iRowIdx].Cells[v_iColumnIdx];
            if (cell.Value == null)
            {
                txtMatchBalFareMinValue.Focus();
            }
            else
            {
                SetFareModeAndValue(cell.Value.ToString());
            }
        }

        /// <summary>
        /// 清空设置
        /// </summary>
        public void ClearSetting()
        {
            // Only the six box texts are reset. The condition labels, the colours and
            // bValueChanged keep their values.
            txtMatchBalFareMinValue.Text = "";
            txtMatchWeightFareMinValue.Text = "";
            txtMatchHandFareMinValue.Text = "";
            txtMatchBalFareMaxValue.Text = "";
            txtMatchWeightFareMaxValue.Text = "";
            txtMatchHandFareMaxValue.Text = "";
        }

        #endregion


        /// <summary>
        /// 突出显示当前文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFareValue_GotFocus(object sender, System.EventArgs e)
        {
            // The sender is cast to TextBox, so this handler must be attached only to text boxes.
            // All six boxes are dimmed first, so exactly one of them is highlighted at a time.
            this.txtMatchBalFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMatchWeightFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMatchHandFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMatchBalFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMatchWeightFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMatchHandFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;

            ((System.Windows.Forms.TextBox)sender).BackColor = System.Drawing.Color.Ivory;
        }


        /// <summary>
        /// Does the same as the focus handler, and also moves focus to the clicked box.
        /// </summary>
        private void txtFareValue_Click(object sender, System.EventArgs e)
        {
            this.txtMatchBalFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMatchWeightFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMatchHandFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMatchBalFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMatchWeightFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMatchHandFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;

            ((System.Windows.Forms.TextBox)sender).BackColor = System.Drawing.Color.Ivory;
            ((System.Windows.Forms.TextBox)sender).Focus();
        }

        /// <summary>
        /// 当按下"回车键"时对单元格赋值并退出，按下"Esc"时直接退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFareValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter (13) saves through the same path as the exit event. If validation fails, the
            // panel stays open with focus on the failing box.
            if (e.KeyChar == (char)13)
            {
                this.SetDataGridViewCellValueAndExit();
            }
            else
            {
                // Esc (27) hides the panel without writing anything. The typed values stay in the
                // boxes until the next ClearSetting.
                if (e.KeyChar == (char)27)
                {
                    this.Visible = false;
                }
                else
                {
                    // Any other key marks the values as changed. The save method writes only when
                    // this flag is set, so values put in by code alone never reach the grid.
                    bValueChanged = true;
                }
            }
        }

        private void OnPanelActivated(object sender, System.EventArgs e)
        {
            bActivated = true;
        }

        /// <summary>
        /// Clearing the flag makes the next Enter or exit only hide the panel.
        /// </summary>
        private void OnResetValueChanged(object sender, System.EventArgs e)
        {
            bValueChanged = false;
        }

        /// <summary>
        /// 解析单元格的值并设置到金额、重量、手数文本框
        /// </summary>
        /// <param name="v_pgfValue"></param>
        public void SetFareModeAndValue(string v_pgfValue)
        {
            txtMatchBalFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchWeightFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchHandFareMinValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchBalFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchWeightFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;
            txtMatchHandFareMaxValue.BackColor = System.Drawing.Color.Gainsboro;

            // The cell text is split into sections with empty pieces dropped. The order of the
            // sections does not matter, because each piece is matched against all three Tags.
            string[] strTmpArray = v_pgfValue.Split(new string[] { EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129318) }, StringSplitOptions.RemoveEmptyEntries);

            // Only text with exactly three sections is loaded. Any other count leaves the boxes as
            // they are, which after ClearSetting means empty.
            if (strTmpArray.Length == 3)
            {
                for (int iIdx = 0; iIdx < strTmpArray.Length; iIdx++)
                {
                    string strItem = strTmpArray[iIdx];
                    string strArea;
                    string[] strValues;

                    //金额
                    int iPos = strItem.IndexOf(txtMatchBalFareMinValue.Tag.ToString());
                    // The section text is whatever follows the Tag, trimmed. A section holding the
                    // Constant undefined marker leaves that mode's boxes unchanged.
                    if (iPos != -1)
                    {
                        strArea = strItem.Substring(iPos + txtMatchBalFareMinValue.Tag.ToString().Length).Trim();
                        if (strArea.IndexOf(Constant.FAREAREA_UNDEFINED) == -1)
                        {
                            // Parts 0 and 1 become min and max. A defined section with fewer than
                            // two parts makes the index access throw IndexOutOfRangeException.
                            strValues = strArea.Split(new string[] { EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129324) }, StringSplitOptions.RemoveEmptyEntries);
                            // This re-adds the same kind of leading literal that
                            // SetDataGridViewCell adds to the limit values.
                            txtMatchBalFareMinValue.Text = strValues[0].StartsWith(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129330))
                                ? EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129336) + strValues[0]
                                : strValues[0];
                            txtMatchBalFareMaxValue.Text = strValues[1].StartsWith(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129342))
                                ? EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129348) + strValues[1]
                                : strValues[1];
                        }
                    }

                    //重量
                    iPos = strItem.IndexOf(txtMatchWeightFareMinValue.Tag.ToString());
                    // Weight section: same parsing as the amount section.
                    if (iPos != -1)
                    {
                        strArea = strItem.Substring(iPos + txtMatchWeightFareMinValue.Tag.ToString().Length).Trim();
                        if (strArea.IndexOf(Constant.FAREAREA_UNDEFINED) == -1)
                        {
                            strValues = strArea.Split(new string[] { EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129354) }, StringSplitOptions.RemoveEmptyEntries);
                            txtMatchWeightFareMinValue.Text = strValues[0].StartsWith(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129360))
                                ? EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129366) + strValues[0]
                                : strValues[0];
                            txtMatchWeightFareMaxValue.Text = strValues[1].StartsWith(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129372))
                                ? EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129378) + strValues[1]
                                : strValues[1];
                        }
                    }

                    //手数
                    iPos = strItem.IndexOf(txtMatchHandFareMinValue.Tag.ToString());
                    // Hand-count section: same parsing as the amount section.
                    if (iPos != -1)
                    {
                        strArea = strItem.Substring(iPos + txtMatchHandFareMinValue.Tag.ToString().Length).Trim();
                        if (strArea.IndexOf(Constant.FAREAREA_UNDEFINED) == -1)
                        {
                            strValues = strArea.Split(new string[] { EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129384) }, StringSplitOptions.RemoveEmptyEntries);
                            txtMatchHandFareMinValue.Text = strValues[0].StartsWith(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129390))
                                ? EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129396) + strValues[0]
                                : strValues[0];
                            txtMatchHandFareMaxValue.Text = strValues[1].StartsWith(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129402))
                                ? EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129408) + strValues[1]
                                : strValues[1];
                        }
                    }
                }
            }

            // Whatever was loaded, the first amount box ends up highlighted and focused, ready for
            // typing.
            txtMatchBalFareMinValue.BackColor = System.Drawing.Color.Ivory;
            txtMatchBalFareMinValue.Focus();
        }

        #region public OUT方法

        /// <summary>
        /// 设置当前单元格的值，并退出设置界面
        /// 该方法事实上是和回车键的功能是没有什么区别的
        /// </summary>
        public void SetDataGridViewCellValueAndExit()
        {
            // With no keystroke since loading or since OnResetValueChanged, the panel just closes
            // and the grid is untouched.
            if (!bValueChanged)
            {
                this.Visible = false;
                return;
            }

            // These locals are aliases of the six boxes. Setting .Text on them, as the zero rule
            // below does, changes the visible boxes.
            System.Windows.Forms.TextBox txtBalMin = txtMatchBalFareMinValue;
            System.Windows.Forms.TextBox txtBalMax = txtMatchBalFareMaxValue;
            System.Windows.Forms.TextBox txtWeightMin = txtMatchWeightFareMinValue;
            System.Windows.Forms.TextBox txtWeightMax = txtMatchWeightFareMaxValue;
            System.Windows.Forms.TextBox txtHandMin = txtMatchHandFareMinValue;
            System.Windows.Forms.TextBox txtHandMax = txtMatchHandFareMaxValue;

            // This stays true only if all three modes are blank. In that case nothing is written,
            // so this panel cannot turn a cell into all-undefined sections.
            bool bAllEmpty = true;
            string strBalCond = lblBalCondition.Text;
            string strWeightCond = lblWeightCondition.Text;
            string strHandCond = lblHandCondition.Text;
            string strFareValue = "";
            string strEmptyArea;
            string[] strLimits;

            #region 金额

            // A mode counts as blank if either box is blank after trimming. A lone min or max is
            // thrown away and replaced by the undefined placeholder.
            if (txtBalMin.Text.Trim().Length <= 0 || txtBalMax.Text.Trim().Length <= 0)
            {
                // The placeholder is the Constant undefined marker passed through CommUtil.Fill
                // twice (11 'L', then 16 'R'). The section still carries its Tag, so the cell
                // keeps all three sections that SetFareModeAndValue expects.
                strEmptyArea = CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L');
                strEmptyArea = CommUtil.Fill(strEmptyArea, ' ', 16, 'R');
                strFareValue = strFareValue + txtBalMin.Tag + strEmptyArea + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129566);
            }
            else
            {
                // Limits are enforced only when the grid has a parent branch id. Without one, only
                // the min-greater-than-max rule and the zero rule apply.
                if (_dgvFareSetting.parent_branch_id != "")
                {
                    // A label still holding the tested text has no usable limits, so the value is
                    // refused and the panel stays open.
                    if (strBalCond.Contains(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129414)))
                    {
                        CommUtil.ShowErrMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129428) + txtBalMin.Tag + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129442));
                        txtMatchBalFareMinValue.Focus();
                        return;
                    }

                    // The label text is trimmed of '(' and ')' and split into limits. For example,
                    // with limits 50 and 1000, min 100 and max 500 pass, but min 20 or max 1200 is
                    // refused. Text that is not numeric makes Convert.ToDecimal throw.
                    strLimits = strBalCond.TrimStart('(').TrimEnd(')').Split(new string[] { EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129462) }, StringSplitOptions.RemoveEmptyEntries);
                    if (Convert.ToDecimal(txtBalMin.Text.Trim()) < Convert.ToDecimal(strLimits[0])
                        || Convert.ToDecimal(txtBalMax.Text.Trim()) > Convert.ToDecimal(strLimits[1]))
                    {
                        CommUtil.ShowErrMsg(txtBalMin.Tag + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129468));
                        txtMatchBalFareMinValue.Focus();
                        return;
                    }
                }

                // For example, min 500 with max 100 is refused. Earlier sections have already been
                // checked and may have had their zero text rewritten.
                if (double.Parse(txtBalMin.Text) > double.Parse(txtBalMax.Text))
                {
                    CommUtil.ShowErrMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129506));
                    txtMatchBalFareMinValue.Focus();
                    return;
                }

                // A value of exactly zero, such as "0" or "0.00", is replaced by a fixed literal
                // before the string is built. The box shows the replacement even if a later
                // section fails.
                if (double.Parse(txtBalMin.Text) == 0d)
                {
                    txtBalMin.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129542);
                }
                if (double.Parse(txtBalMax.Text) == 0d)
                {
                    txtBalMax.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129548);
                }

                bAllEmpty = false;
                // The section is Tag + min (Fill 7 'L') + literal + max (Fill 7 'R') + a trailing
                // literal.
                strFareValue = strFareValue + txtBalMin.Tag
                    + CommUtil.Fill(txtBalMin.Text, ' ', 7, 'L')
                    + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129554)
                    + CommUtil.Fill(txtBalMax.Text, ' ', 7, 'R')
                    + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129560);
            }

            #endregion

            #region 重量

            // Weight section: same blank, limit, order and zero rules as the amount section.
            if (txtWeightMin.Text.Trim().Length <= 0 || txtWeightMax.Text.Trim().Length <= 0)
            {
                strEmptyArea = CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L');
                strEmptyArea = CommUtil.Fill(strEmptyArea, ' ', 16, 'R');
                strFareValue = strFareValue + txtWeightMin.Tag + strEmptyArea + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129724);
            }
            else
            {
                // Weight limits come from the weight condition label, parsed the same way.
                if (_dgvFareSetting.parent_branch_id != "")
                {
                    if (strWeightCond.Contains(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129572)))
                    {
                        CommUtil.ShowErrMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129586) + txtWeightMin.Tag + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129600));
                        txtMatchWeightFareMinValue.Focus();
                        return;
                    }

                    strLimits = strWeightCond.TrimStart('(').TrimEnd(')').Split(new string[] { EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129620) }, StringSplitOptions.RemoveEmptyEntries);
                    if (Convert.ToDecimal(txtWeightMin.Text.Trim()) < Convert.ToDecimal(strLimits[0])
                        || Convert.ToDecimal(txtWeightMax.Text.Trim()) > Convert.ToDecimal(strLimits[1]))
                    {
                        CommUtil.ShowErrMsg(txtWeightMin.Tag + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129626));
                        txtMatchWeightFareMinValue.Focus();
                        return;
                    }
                }

                if (double.Parse(txtWeightMin.Text) > double.Parse(txtWeightMax.Text))
                {
                    CommUtil.ShowErrMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129664));
                    txtMatchWeightFareMinValue.Focus();
                    return;
                }

                if (double.Parse(txtWeightMin.Text) == 0d)
                {
                    txtWeightMin.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129700);
                }
                if (double.Parse(txtWeightMax.Text) == 0d)
                {
                    txtWeightMax.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129706);
                }

                bAllEmpty = false;
                strFareValue = strFareValue + txtWeightMin.Tag
                    + CommUtil.Fill(txtWeightMin.Text, ' ', 7, 'L')
                    + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129712)
                    + CommUtil.Fill(txtWeightMax.Text, ' ', 7, 'R')
                    + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129718);
            }

            #endregion

            #region 手数

            // Hand-count section: same rules as the amount section.
            if (txtHandMin.Text.Trim().Length <= 0 || txtHandMax.Text.Trim().Length <= 0)
            {
                strEmptyArea = CommUtil.Fill(Constant.FAREAREA_UNDEFINED, ' ', 11, 'L');
                strEmptyArea = CommUtil.Fill(strEmptyArea, ' ', 16, 'R');
                strFareValue = strFareValue + txtHandMin.Tag + strEmptyArea + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129876);
            }
            else
            {
                if (_dgvFareSetting.parent_branch_id != "")
                {
                    if (strHandCond.Contains(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129730)))
                    {
                        CommUtil.ShowErrMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129744) + txtHandMin.Tag + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129758));
                        txtMatchHandFareMinValue.Focus();
                        return;
                    }

                    strLimits = strHandCond.TrimStart('(').TrimEnd(')').Split(new string[] { EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129778) }, StringSplitOptions.RemoveEmptyEntries);
                    if (Convert.ToDecimal(txtHandMin.Text.Trim()) < Convert.ToDecimal(strLimits[0])
                        || Convert.ToDecimal(txtHandMax.Text.Trim()) > Convert.ToDecimal(strLimits[1]))
                    {
                        CommUtil.ShowErrMsg(txtHandMin.Tag + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129784));
                        txtMatchHandFareMinValue.Focus();
                        return;
                    }
                }

                if (double.Parse(txtHandMin.Text) > double.Parse(txtHandMax.Text))
                {
                    CommUtil.ShowErrMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129822));
                    txtMatchHandFareMinValue.Focus();
                    return;
                }

                if (double.Parse(txtHandMin.Text) == 0d)
                {
                    txtHandMin.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129858);
                }
                if (double.Parse(txtHandMax.Text) == 0d)
                {
                    txtHandMax.Text = EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129864);
                }

                bAllEmpty = false;
                // Unlike the other two, a defined hand section adds no trailing literal after max.
                // The undefined case still appends one.
                strFareValue = strFareValue + txtHandMin.Tag
                    + CommUtil.Fill(txtHandMin.Text, ' ', 7, 'L')
                    + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129870)
                    + CommUtil.Fill(txtHandMax.Text, ' ', 7, 'R');
            }

            #endregion

            //没有设置任何范围时直接退出
            if (bAllEmpty)
            {
                // Here every mode was blank, so the panel closes without writing.
                this.Visible = false;
                return;
            }

            DialogResult strResult;
            DataGridViewCell cell;

            // Worked cases: (-1,-1) means the whole grid; (3,-1) means row 3; (-1,4) means column
            // 4; (3,4) means the current cell or the selection. Every bulk write asks for
            // confirmation first, and answering No only closes the panel.
            if (iCurCellRowIndex == -1 && iCurCellColumnIndex == -1)
            {
                //设置整个表
                strResult = CommUtil.ShowYesNoMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129882) + strFareValue + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129926));
                if (strResult == DialogResult.Yes)
                {
                    for (int iRow = 0; iRow < _dgvFareSetting.Rows.Count; iRow++)
                    {
                        for (int iColumn = 0; iColumn < _dgvFareSetting.Columns.Count; iColumn++)
                        {
                            cell = _dgvFareSetting.Rows[iRow].Cells[iColumn];
                            string strColumnName = _dgvFareSetting.Columns[iColumn].Name;
                            // Two named columns are never overwritten, and neither is any cell
                            // whose value equals the tested literal. Null cells are filled.
                            if (strColumnName != EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129936)
                                && strColumnName != EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129960)
                                && (cell.Value == null || cell.Value.ToString() != EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(129988)))
                            {
                                cell.Value = strFareValue;
                            }
                        }
                    }
                }
            }
            else if (iCurCellRowIndex != -1 || iCurCellColumnIndex < 0)
            {
                // A valid column with a valid row, or an odd negative index pair, lands in the
                // cell/selection branch. Column -1 with a valid row goes to the whole-row branch.
                if (iCurCellColumnIndex != -1 || iCurCellRowIndex < 0)
                {
                    // A single selection on a fare column (column 1 or later) is written at once,
                    // with no confirmation. Larger selections need confirmation and skip the same
                    // excluded columns and values as the grid-wide write.
                    if (_dgvFareSetting.SelectedCells.Count <= 1)
                    {
                        //设置当前单元格
                        if (iCurCellColumnIndex >= 1)
                        {
                            // A single cell in column 0 is not written, yet the panel still closes
                            // below.
                            cell = _dgvFareSetting.Rows[iCurCellRowIndex].Cells[iCurCellColumnIndex];
                            cell.Value = strFareValue;
                        }
                    }
                    else
                    {
                        //设置所有选中的单元格
                        strResult = CommUtil.ShowYesNoMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130280)
                            + _dgvFareSetting.SelectedCells.Count
                            + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130302)
                            + strFareValue
                            + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130336));
                        if (strResult == DialogResult.Yes)
                        {
                            // The selection can span several rows and columns, and it is filtered
                            // by the same column-name and value rules as the grid-wide write.
                            foreach (DataGridViewCell selectedCell in _dgvFareSetting.SelectedCells)
                            {
                                string strColumnName = _dgvFareSetting.Columns[selectedCell.ColumnIndex].Name;
                                if (strColumnName != EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130346)
                                    && strColumnName != EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130370)
                                    && (selectedCell.Value == null || selectedCell.Value.ToString() != EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130398)))
                                {
                                    selectedCell.Value = strFareValue;
                                }
                            }
                        }
                    }
                }
                else
                {
                    //设置当前行
                    string strRowName = _dgvFareSetting.Rows[iCurCellRowIndex].Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130112)].Value.ToString();
                    // The confirmation text names the row by the value of a named cell in that
                    // row.
                    strResult = CommUtil.ShowYesNoMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130140)
                        + strRowName
                        + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130172)
                        + strFareValue
                        + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130206));
                    if (strResult == DialogResult.Yes)
                    {
                        // Every column of the row is checked, with the same two excluded columns
                        // and the same skipped value.
                        for (int iColumn = 0; iColumn < _dgvFareSetting.Columns.Count; iColumn++)
                        {
                            cell = _dgvFareSetting.Rows[iCurCellRowIndex].Cells[iColumn];
                            string strColumnName = _dgvFareSetting.Columns[iColumn].Name;
                            if (strColumnName != EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130216)
                                && strColumnName != EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130240)
                                && (cell.Value == null || cell.Value.ToString() != EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130268)))
                            {
                                cell.Value = strFareValue;
                            }
                        }
                    }
                }
            }
            else
            {
                //设置当前列
                string strColumnName = _dgvFareSetting.Columns[iCurCellColumnIndex].Name;
                // The column's Name is shown in the confirmation text.
                strResult = CommUtil.ShowYesNoMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130000)
                    + strColumnName
                    + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130032)
                    + strFareValue
                    + EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130066));
                if (strResult == DialogResult.Yes)
                {
                    for (int iRow = 0; iRow < _dgvFareSetting.Rows.Count; iRow++)
                    {
                        cell = _dgvFareSetting.Rows[iRow].Cells[iCurCellColumnIndex];
                        // In column mode only the value filter applies. No column name is
                        // excluded, since the caller already chose the column.
                        if (cell.Value == null || cell.Value.ToString() != EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(130076))
                        {
                            cell.Value = strFareValue;
                        }
                    }
                }
            }

            // Reached after every successful write or confirmation prompt, whatever the answer.
            this.Visible = false;
        }

        #endregion

        /// <summary>
        /// The exit event goes through the same save path as Enter. It writes only when
        /// bValueChanged is set, and a validation error keeps the panel visible.
        /// </summary>
        private void OnExitSetting(object sender, System.EventArgs e)
        {
            SetDataGridViewCellValueAndExit();
        }
    }
}
