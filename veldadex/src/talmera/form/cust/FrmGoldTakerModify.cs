/*
 * Lets the user keep a grid of people, each with a name, a certificate number and a certificate
 * type, and hands the ticked rows back to the calling screen through the shared
 * GlobalZalveto.AlmGridRows list. ShowForm must run first: it builds the named grid columns that
 * the other handlers read, fills the type combo from the cached code table and copies rows in from
 * the shared list. A check box click loads a row into the edit fields; Add or Modify sets
 * m_operflag, and Save then validates with CheckInput before appending or replacing a row. After
 * every Save the ticked rows are copied back to the shared list, and the dialog closes with OK if
 * any exist. SetControlsEnable and m_operflag together act as a small state machine for which
 * fields and buttons can be used.
 */
namespace veldadex.talmera.form.cust
{
    using System;
    using System.Windows.Forms;
    using veldadex.comm;
    using veldadex.control;
    using veldadex.control.query;
    using veldadex.dbcache;
    using veldadex.talmera;
    using veldadex.trans.form;
    using veldadex.trans.msg;
    using veldadex.talmera.msg;
    using System.Text.RegularExpressions;
    using veldadex;

    /// <summary>
    /// Edit dialog whose working state is the grid rows plus m_operflag; its result goes out
    /// through a static shared list, not through a return value.
    /// </summary>
    public class FrmGoldTakerModify : NormalBaseForm
    {
        //提金人信息显示栏文字定义
        private const string DgvTakemanName1 = "takeman_name,takeman_cert_num,takeman_cert_type";
        /// <summary>
        /// Header texts for the grid, matched by position to the column names in DgvTakemanName1.
        /// </summary>
        private const string DgvTakemanValue1 = "提金人姓名,提金人证件号码,提金人证件类型";
        /// <summary>
        /// Column widths, matched by position to the same column names.
        /// </summary>
        private const string DgvTakemanWidth1 = "100,200,120";

        private const int INIT_FLAG = 0;    //初端界面按键控制区状态
        private const int ADD_FLAG = 1;     //增加事件界面按键控制区状态
        /// <summary>
        /// SetControlsEnable has no case for this value, so passing it falls to default and changes
        /// nothing.
        /// </summary>
        private const int DEL_FLAG = 2;
        private const int MOD_FLAG = 3;
        /// <summary>
        /// Passed only to SetControlsEnable; m_operflag never takes this value.
        /// </summary>
        private const int LIST_SELECT = 4;

        private GroupBoxGold gbSearch;
        private GroupBoxGold groupBoxGold2;
        private TextBoxChar txtTakeMan;
        private TextBoxChar txtCertNum;
        private ComboBoxChar cmbCertType;
        private LabelQryImp labelQryImp3;
        private LabelQryImp labelQryImp2;
        private LabelQryImp labelQryImp1;
        private ButtonGold btnSave;
        private ButtonGold btnDel;
        private ButtonGold btnModify;
        private ButtonGold btnAdd;
        private ButtonGold btnCancel;
        private DataGridViewGold dgvTakeman1;
        private GroupBoxGold groupBoxGold1;
        private FaverFrmControl faverFrmControl1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Column names for the grid; ShowForm replaces it with the parsed list.
        /// </summary>
        private ArrayListMsg almTakemanName1 = new ArrayListMsg();
        /// <summary>
        /// Decides what Save does: ADD_FLAG appends, MOD_FLAG replaces the current row, and any
        /// other value leaves the grid as it is. It keeps its value after Save until Add or Modify
        /// sets it again.
        /// </summary>
        private int m_operflag = INIT_FLAG;

        public FrmGoldTakerModify()
        {
            // Only creates the controls; the grid gets no data columns until ShowForm runs.
            InitializeComponent();
        }

        /// <summary>
        /// 设置各控制项的可编辑性及可见性
        /// </summary>
        /// <param name="flag"></param>
        private void SetControlsEnable(int flag)
        {
            // Each case sets all three input controls and all five buttons, so the screen never
            // mixes states; an unknown flag leaves every control unchanged.
            switch (flag)
            {
                //0为初始界面，只有增加按钮，其它控制都不可用
                case INIT_FLAG:
                    txtTakeMan.Enabled = false;
                    txtCertNum.Enabled = false;
                    cmbCertType.Enabled = false;

                    btnAdd.Enabled = true;
                    btnDel.Enabled = false;
                    btnModify.Enabled = false;
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;
                    break;

                case ADD_FLAG:
                    txtTakeMan.Enabled = true;
                    txtCertNum.Enabled = true;
                    cmbCertType.Enabled = true;

                    btnAdd.Enabled = false;
                    btnDel.Enabled = false;
                    btnModify.Enabled = false;
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;
                    break;

                // In modify mode the name is locked, so only the certificate type and number can
                // change for an existing entry.
                case MOD_FLAG:
                    txtTakeMan.Enabled = false;
                    txtCertNum.Enabled = true;
                    cmbCertType.Enabled = true;

                    btnAdd.Enabled = false;
                    btnDel.Enabled = false;
                    btnModify.Enabled = false;
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;
                    break;

                // After a row is ticked the fields are read-only until Add or Modify is pressed.
                case LIST_SELECT:
                    txtTakeMan.Enabled = false;
                    txtCertNum.Enabled = false;
                    cmbCertType.Enabled = false;

                    btnAdd.Enabled = true;
                    btnDel.Enabled = true;
                    btnModify.Enabled = true;
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the form non-modally through base.Show and prepares it in place: icon, columns,
        /// code table, copied rows, then the initial button state.
        /// </summary>
        public void ShowForm(string s)
        {
            //添加背景图片功能
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }


            // The form is shown before the grid columns are built, so the columns and the cleared
            // grid are set up while the form is already visible.
            base.Show();

            // Each comma-separated list is converted to the record separator that ArrayListMsg
            // splits on; the three lists must keep the same number and order of entries, here
            // three columns.
            almTakemanName1 = new ArrayListMsg(DgvTakemanName1.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almTakemanValue1 = new ArrayListMsg(DgvTakemanValue1.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almTakemanWidth1 = new ArrayListMsg(DgvTakemanWidth1.Replace(',', Constant.SEPARATOR_RECORD[0]));
            // Columns are added before widths are set, because the widths are applied to columns
            // by name.
            this.dgvTakeman1.AddColumn(almTakemanName1, almTakemanValue1);
            this.dgvTakeman1.SetColumnWidth(almTakemanName1, almTakemanWidth1);

            // The certificate type combo is filled from the cached "cert_type" code table, so its
            // item values come from that table.
            DBCache.SetCodeTable(this.cmbCertType, "cert_type");

            // Clearing first means that opening the dialog again never duplicates rows.
            dgvTakeman1.Rows.Clear();
            //载入客户资料画面选中的提金人（已勾选）
            if (veldadex.prinoro.GlobalZalveto.AlmGridRows != null)
            {
                foreach (object objRow in veldadex.prinoro.GlobalZalveto.AlmGridRows)
                {
                    // Cell values are copied by index, so each stored row must have the same
                    // column order as this grid and no more cells than it has. Rows stored by Save
                    // meet this, and their check box values come back with them.
                    DataGridViewRow rowTmp = (DataGridViewRow)objRow;
                    DataGridViewRow rowGrid = dgvTakeman1.Rows[dgvTakeman1.Rows.Add()];
                    for (int i = 0; i < rowTmp.Cells.Count; ++i)
                    {
                        rowGrid.Cells[i].Value = rowTmp.Cells[i].Value;
                    }
                }
            }

            // Every opening starts with only Add usable, whatever rows were loaded.
            SetControlsEnable(INIT_FLAG);
        }

        /// <summary>
        /// 清空提金人控制值
        /// </summary>
        private void clearTakeman()
        {
            txtTakeMan.Text = "";
            txtCertNum.Text = "";
            // An index of -1 clears the selection, so CheckInput rejects the entry until a type is
            // picked again.
            cmbCertType.SelectedIndex = -1;
        }

        /// <summary>
        /// 输入值合法性检测
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            // Names made only of spaces count as empty.
            if (this.txtTakeMan.Text.Trim().Length <= 0)
            {
                // Checks run in order (name, type, number, number format, duplicate name), and the
                // first one to fail shows its message and returns false.
                CommUtil.ShowInfoMsg("提金人姓名不能为空！");
                return false;
            }
            if (this.cmbCertType.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("证件类型不能为空！");
                return false;
            }
            if (this.txtCertNum.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("证件号码不能为空！");
                return false;
            }
            //检查输入的身份证号码是否合法
            if (this.cmbCertType.SelectedItemValue.Trim() == "s")
            {
                if (!CommUtil.CheckIDCard_CHS(this.txtCertNum.Text.Trim()))
                {
                    string errMsg = "输入的身份证号码可能不正确,还要继续吗？";
                    if (DialogResult.Yes == CommUtil.ShowYesNoMsg(errMsg))
                    {
                    }
                    else
                    {
                        txtCertNum.Focus();
                        return false;
                    }
                }
            }

            //不是身份证号码时，只能输入数字或字母
            if ((this.cmbCertType.SelectedIndex != -1) && (this.cmbCertType.SelectedItemValue.Trim() != "s"))
            {
                // Other certificate types must be one or more ASCII letters or digits after
                // trimming; spaces, hyphens or other characters in the middle are rejected.
                Regex r = new Regex("^((\\d)|([A-Za-z]))+$");
                if (!r.IsMatch(this.txtCertNum.Text.Trim()))
                {
                    CommUtil.ShowInfoMsg("证件号码必需由字母或数字组成");
                    this.txtCertNum.Focus();
                    return false;
                }
            }

            //避免重复输入
            for (int i = 0; i < dgvTakeman1.Rows.Count; i++)
            {
                // While modifying, the row being edited is skipped so that saving it unchanged is
                // not reported as a duplicate of itself.
                if (m_operflag == MOD_FLAG && dgvTakeman1.CurrentRow != null && i == dgvTakeman1.CurrentRow.Index)
                {
                    continue;
                }
                // Only the name column is compared, so two entries with the same certificate
                // number but different names both pass this check.
                if (dgvTakeman1.Rows[i].Cells["takeman_name"].Value.ToString().Trim() == txtTakeMan.Text.Trim())
                {
                    CommUtil.ShowInfoMsg("新增加的提金人姓名不能相同");
                    this.txtTakeMan.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 进入增加提金人状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Clearing comes first so that the values of a previously selected row do not carry
            // into the new entry.
            clearTakeman();
            SetControlsEnable(ADD_FLAG);
            // The flag is set after the controls so that Save knows to append a new row.
            m_operflag = ADD_FLAG;
        }

        /// <summary>
        /// 删除所选的行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvTakeman1.CurrentRow != null)
            {
                // Nothing happens when no row is current, and the button states are left as they
                // are after the delete.
                dgvTakeman1.Rows.RemoveAt(dgvTakeman1.CurrentRow.Index);
            }
        }
        /// <summary>
        /// 选择某提金人单元格，进行修改和删除操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTakeman1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvTakeman1.Rows.Count > 0)
            {
                // Only a click on the check box column loads the row into the edit fields and
                // enables Add, Delete and Modify.
                if (dgvTakeman1.Columns[e.ColumnIndex].Name == "chkColumn")//判断选择的是不是复选框
                {
                    SetControlsEnable(LIST_SELECT);
                    // The row comes from the current cell, which the click has just moved to the
                    // clicked row.
                    int row_index = dgvTakeman1.CurrentCell.RowIndex;
                    // The name is shown while the field is disabled; LIST_SELECT keeps all three
                    // fields read-only.
                    txtTakeMan.Text = dgvTakeman1["takeman_name", row_index].Value.ToString();
                    txtCertNum.Text = dgvTakeman1["takeman_cert_num", row_index].Value.ToString();
                    // The cert type cell holds the type's name, so its code is looked up first.
                    cmbCertType.SelectedItemValue = DBCache.GetCodeValue("cert_type", dgvTakeman1["takeman_cert_type", row_index].Value.ToString());
                }
            }

        }

        /// <summary>
        /// 修改已经输入的提金人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Fields are not reloaded here; they still hold the values loaded by the last check
            // box click.
            SetControlsEnable(MOD_FLAG);
            // Save uses this flag to replace the current row instead of appending.
            m_operflag = MOD_FLAG;
        }

        /// <summary>
        /// 提金信息显示处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Values are read before validation; CheckInput reads the controls itself, so both see
            // the same input.
            string takename = this.txtTakeMan.Text.Trim();
            string certnum = this.txtCertNum.Text.Trim();
            // The displayed text of the type is stored in the grid, not its code value.
            string certtype = this.cmbCertType.SelectedItemText.Trim();

            if (m_operflag == ADD_FLAG)
            {
                if (CheckInput())
                {
                    int rowindex = dgvTakeman1.Rows.Add();
                    DataGridViewRow dr = dgvTakeman1.Rows[rowindex];
                    dr.Cells["takeman_name"].Value = takename;
                    dr.Cells["takeman_cert_num"].Value = certnum;
                    dr.Cells["takeman_cert_type"].Value = certtype;
                    // New rows are ticked so the hand-back below includes them.
                    dr.Cells["chkColumn"].Value = true;
                }
            }
            // m_operflag holds one value at a time, so at most one of the two branches runs.
            if (m_operflag == MOD_FLAG)
            {
                if (CheckInput())
                {
                    if (dgvTakeman1.CurrentRow != null)
                    {
                        // A modified row is removed and re-added, so it moves to the end of the
                        // grid rather than keeping its position.
                        dgvTakeman1.Rows.RemoveAt(dgvTakeman1.CurrentRow.Index);
                        // Worked example: with rows A, B, C and B modified, the grid becomes A, C,
                        // B'.
                        int rowindex = dgvTakeman1.Rows.Add();
                        DataGridViewRow dr = dgvTakeman1.Rows[rowindex];
                        dr.Cells["takeman_name"].Value = takename;
                        dr.Cells["takeman_cert_num"].Value = certnum;
                        dr.Cells["takeman_cert_type"].Value = certtype;
                        dr.Cells["chkColumn"].Value = true;
                    }
                    else
                    {
                        // This message appears only after the input has passed CheckInput.
                        CommUtil.ShowInfoMsg("请选中一条记录");
                       dgvTakeman1.Focus();
                    }
                }
            }


            // This hand-back runs after every save, including one whose input failed the checks,
            // and closes the dialog as soon as at least one row is ticked.
            if (this.dgvTakeman1.Rows.Count > 0)
            {
                // A fresh list replaces the shared one each time, so the calling screen only ever
                // sees the rows ticked at the last save.
                veldadex.prinoro.GlobalZalveto.AlmGridRows = new ArrayListMsg();
                // Worked example: with three rows where rows 0 and 2 are ticked, the list gets two
                // entries. The grid's own row objects are stored, and ShowForm later reads them
                // back cell by cell.
                for (int i = 0; i < dgvTakeman1.Rows.Count; i++)
                {
                    // Convert.ToBoolean returns false for a null value, so a cell that was never
                    // set counts as unticked.
                    if (Convert.ToBoolean(dgvTakeman1.Rows[i].Cells["chkColumn"].Value) == true)
                    {
                        veldadex.prinoro.GlobalZalveto.AlmGridRows.Add(dgvTakeman1.Rows[i]);
                    }
                }
                // The shared list has already been replaced at this point, so if no row is ticked
                // it is left empty while the dialog stays open.
                if (veldadex.prinoro.GlobalZalveto.AlmGridRows.Count > 0)
                {
                    // The dialog closes with OK only when at least one row is ticked; otherwise it
                    // stays open.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 取消已输入的提金人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only the edit fields are cleared; the button states and the operation flag stay as
            // they were.
            clearTakeman();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds only container-owned parts; the child controls are disposed by the
            // base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the five button clicks and the grid's
        /// CellContentClick to this class's handlers. It also sets the grid to full-row selection
        /// with no user-added rows, limits the certificate number field to 31 characters, and makes
        /// the type combo a DropDownList so only listed types can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbSearch = new veldadex.control.GroupBoxGold();
            this.dgvTakeman1 = new veldadex.control.DataGridViewGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.txtTakeMan = new veldadex.control.TextBoxChar();
            this.txtCertNum = new veldadex.control.TextBoxChar();
            this.cmbCertType = new veldadex.control.ComboBoxChar();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.btnSave = new veldadex.control.ButtonGold();
            this.btnDel = new veldadex.control.ButtonGold();
            this.btnModify = new veldadex.control.ButtonGold();
            this.btnAdd = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.gbSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTakeman1)).BeginInit();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSearch
            // 
            this.gbSearch.Controls.Add(this.dgvTakeman1);
            this.gbSearch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbSearch.Location = new System.Drawing.Point(6, 11);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(397, 296);
            this.gbSearch.TabIndex = 2;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "提金人信息";
            // 
            // dgvTakeman1
            // 
            this.dgvTakeman1.AllowUserToAddRows = false;
            this.dgvTakeman1.AllowUserToOrderColumns = true;
            this.dgvTakeman1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvTakeman1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTakeman1.AutoSaveConfig = true;
            this.dgvTakeman1.CheckBoxes = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTakeman1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTakeman1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTakeman1.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTakeman1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTakeman1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTakeman1.ExcelTableName = "数据列表";
            this.dgvTakeman1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvTakeman1.IsDispInvRowColor = true;
            this.dgvTakeman1.IsViewRowNum = true;
            this.dgvTakeman1.LeaveChecked = true;
            this.dgvTakeman1.Location = new System.Drawing.Point(3, 17);
            this.dgvTakeman1.Name = "dgvTakeman1";
            this.dgvTakeman1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTakeman1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTakeman1.RowTemplate.Height = 23;
            this.dgvTakeman1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTakeman1.ShowContextMenuStrip = true;
            this.dgvTakeman1.Size = new System.Drawing.Size(391, 276);
            this.dgvTakeman1.StartRowNum = 0;
            this.dgvTakeman1.TabIndex = 15;
            this.dgvTakeman1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTakeman1_CellContentClick);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.faverFrmControl1);
            this.groupBoxGold2.Controls.Add(this.txtTakeMan);
            this.groupBoxGold2.Controls.Add(this.txtCertNum);
            this.groupBoxGold2.Controls.Add(this.cmbCertType);
            this.groupBoxGold2.Controls.Add(this.labelQryImp3);
            this.groupBoxGold2.Controls.Add(this.labelQryImp2);
            this.groupBoxGold2.Controls.Add(this.labelQryImp1);
            this.groupBoxGold2.Controls.Add(this.btnSave);
            this.groupBoxGold2.Controls.Add(this.btnDel);
            this.groupBoxGold2.Controls.Add(this.btnModify);
            this.groupBoxGold2.Controls.Add(this.btnAdd);
            this.groupBoxGold2.Controls.Add(this.btnCancel);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(409, 11);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(464, 296);
            this.groupBoxGold2.TabIndex = 3;
            this.groupBoxGold2.TabStop = false;
            // 
            // txtTakeMan
            // 
            this.txtTakeMan.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTakeMan.IsNotNull = false;
            this.txtTakeMan.IsNull = true;
            this.txtTakeMan.IsPostCode = false;
            this.txtTakeMan.IsTelephone = false;
            this.txtTakeMan.Location = new System.Drawing.Point(95, 27);
            this.txtTakeMan.MaxLength = 0;
            this.txtTakeMan.Name = "txtTakeMan";
            this.txtTakeMan.Size = new System.Drawing.Size(208, 21);
            this.txtTakeMan.TabIndex = 0;
            this.txtTakeMan.TagLabel = "";
            this.txtTakeMan.TextToLower = false;
            // 
            // txtCertNum
            // 
            this.txtCertNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCertNum.IsNotNull = false;
            this.txtCertNum.IsNull = true;
            this.txtCertNum.IsPostCode = false;
            this.txtCertNum.IsTelephone = false;
            this.txtCertNum.Location = new System.Drawing.Point(95, 82);
            this.txtCertNum.MaxLength = 31;
            this.txtCertNum.Name = "txtCertNum";
            this.txtCertNum.Size = new System.Drawing.Size(208, 21);
            this.txtCertNum.TabIndex = 2;
            this.txtCertNum.TagLabel = "";
            this.txtCertNum.TextToLower = false;
            // 
            // cmbCertType
            // 
            this.cmbCertType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCertType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCertType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCertType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCertType.FormattingEnabled = true;
            this.cmbCertType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCertType.IsNotNull = false;
            this.cmbCertType.IsNull = true;
            this.cmbCertType.Location = new System.Drawing.Point(95, 54);
            this.cmbCertType.Name = "cmbCertType";
            this.cmbCertType.SelectedItemValue = "";
            this.cmbCertType.Size = new System.Drawing.Size(208, 22);
            this.cmbCertType.TabIndex = 1;
            this.cmbCertType.TagLabel = "";
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "*证件号码：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(18, 85);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp3.TabIndex = 9;
            this.labelQryImp3.Text = "*证件号码：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "*证件类型：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(18, 57);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp2.TabIndex = 8;
            this.labelQryImp2.Text = "*证件类型：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "*提金人姓名：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(6, 33);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(83, 12);
            this.labelQryImp1.TabIndex = 7;
            this.labelQryImp1.Text = "*提金人姓名：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSave.Location = new System.Drawing.Point(302, 265);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDel.Location = new System.Drawing.Point(302, 236);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnModify.Location = new System.Drawing.Point(383, 236);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 5;
            this.btnModify.Text = "修改(&M)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd.Location = new System.Drawing.Point(221, 236);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "增加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(383, 265);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消(&R)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.gbSearch);
            this.groupBoxGold1.Controls.Add(this.groupBoxGold2);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(0, -5);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(879, 313);
            this.groupBoxGold1.TabIndex = 4;
            this.groupBoxGold1.TabStop = false;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(369, 12);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmGoldTakerModify
            // 
            this.ClientSize = new System.Drawing.Size(881, 310);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmGoldTakerModify";
            this.gbSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTakeman1)).EndInit();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.groupBoxGold1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
