/*
 * A popup picker that lists external branches in a grid with columns for code, name and type, and
 * hands the chosen branch back to the control that opened it. InitializeComponent builds the
 * controls, and InitForm must run after it because InitForm sets up the grid columns and the type
 * combo before the first load. bindDate fills the grid in one of two ways: from the local cache
 * when both filters are empty, or from remote transaction T8001201 otherwise. The query button
 * calls it again. The OK button writes the selected row into the caller's control and closes the
 * dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.dbcache;
using veldadex.transPIM.msg.rsp;
using veldadex.transPIM.msg.req;

namespace veldadex.ixnoVio.form.query
{
    public class FrmQueryExBranch : veldadex.trans.form.PopupForm
    {
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.ButtonGold btnQuery;
        private veldadex.control.ButtonGold btnOk;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.DataGridViewGold lstResult;
        private veldadex.control.query.LabelQueryImp labelQueryImp9;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.TextBoxChar txtBranchId;
        private veldadex.control.ComboBoxChar cmbExBranchType;

        /// <summary>
        /// These three comma lists are parallel: entry i of each gives the key, header and width of
        /// grid column i. Rows built in bindDate must add their values in this same order.
        /// </summary>
        private string sColumnName = "branch_id,branch_name,ex_branch_type";
        private string sColumnText = "机构代码,机构名称,行外机构类型";
        private string sColumnWidth = "150,180,150";
        /// <summary>
        /// Empty means any type can be chosen. A non-empty value is preselected and locks the type
        /// combo in InitForm.
        /// </summary>
        private string Ex_branchType = string.Empty;

        /// <summary>
        /// Receives the chosen branch. With the parameterless constructor it stays null, so OK only
        /// closes the form.
        /// </summary>
        private System.Windows.Forms.Control c = null;
        /// <summary>
        /// Column keys, shared by the column setup and every AddData call so that data cells line
        /// up with their columns.
        /// </summary>
        private ArrayListMsg almFieldName = new ArrayListMsg();
        private System.ComponentModel.IContainer components = null;

        public FrmQueryExBranch()
        {
            InitializeComponent();
            this.InitForm();
        }
        /// <summary>
        /// 行外机构选择窗口
        /// </summary>
        /// <param name="control">赋值控件</param>
        /// <param name="ex_branch_type">行外机构类型</param>
        public FrmQueryExBranch(System.Windows.Forms.Control control, string ex_branch_type)
        {
            // Stored before InitForm runs, because InitForm reads it to preselect and lock the
            // type.
            this.Ex_branchType = ex_branch_type;
            this.InitializeComponent();
            this.c = control;
            this.InitForm();
        }


        private void InitForm()
        {
            // The header and width lists are applied through the same key list, so each header and
            // width lands on its own column.
            almFieldName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg almHead = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg almWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));
            lstResult.Columns.Clear();
            lstResult.Rows.Clear();
            lstResult.AddColumn(almFieldName, almHead);
            lstResult.SetColumnAlign(almFieldName, "3");
            lstResult.SetColumnWidth(almFieldName, almWidth);
            //加载行外机构类型代码表
            veldadex.dbcache.DBCache.SetCodeTable(cmbExBranchType, "ex_branch_type", true);
            // The type is selected only after the code table has been loaded, so the value has an
            // item to match. Disabling the combo keeps that type fixed for every later query.
            if (!Ex_branchType.Equals(string.Empty))
            {
                cmbExBranchType.SelectedItemValue = this.Ex_branchType;
                cmbExBranchType.Enabled = false;
            }
            // Fills the grid once when the dialog opens.
            bindDate();
        }

        //绑定数据
        private void bindDate()
        {
            //查询行外机构信息
            String sBranchID = this.txtBranchId.Text.Trim();
            String sEx_branch_Type = cmbExBranchType.SelectedItemValue;
            // With no filters, rows come from the cache and no remote call is made.
            if (sBranchID.Equals(string.Empty) && sEx_branch_Type.Equals(string.Empty))//都为空
            {
                ArrayListMsg almDate1 = DBCache.GetExBranch(false);
                lstResult.AddData(almFieldName, almDate1);
            }
            else
            {
                ReqT8001201 reqT8001201 = new ReqT8001201();
                RspT8001201 rspT8001201 = new RspT8001201();
                reqT8001201.branch_id = txtBranchId.Text.Trim();
                reqT8001201.ex_branch_type = cmbExBranchType.SelectedItemValue;

                //发送远程交易
                MsgUtil.TransForNormal(reqT8001201, rspT8001201);
                // If the response code check fails, the grid keeps whatever rows it already
                // showed.
                if (MsgUtil.CheckRspCode(rspT8001201))
                {
                    // Clearing first stops repeated queries from piling up rows.
                    lstResult.Rows.Clear();
                    ArrayListMsg almDate = new ArrayListMsg();

                    //取得结果表
                    object[] aRspObjects = rspT8001201.htm_search_result_info.ToObjects(rspT8001201.GetType());
                    foreach (RspT8001201 aBackMsg in aRspObjects)
                    {
                        ArrayListMsg alm = new ArrayListMsg();
                        alm.Add(aBackMsg.branch_id);
                        alm.Add(aBackMsg.branch_name);
                        // Shows the description of the type code from the code table rather than
                        // the raw code.
                        alm.Add(DBCache.GetCodeDesc("ex_branch_type", aBackMsg.ex_branch_type));
                        almDate.Add(alm);
                    }
                    //显示结果表
                    lstResult.AddData(almFieldName, almDate);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DataGridViewRow aSelectedRow = lstResult.CurrentRow;
            // If there is no caller control or no current row, nothing is returned and
            // DialogResult stays unset, but the form still closes.
            if (c != null && aSelectedRow != null)
            {
                String branch_id = Convert.ToString(aSelectedRow.Cells["branch_id"].Value);
                String branch_name = Convert.ToString(aSelectedRow.Cells["branch_name"].Value);
                // The caller must have passed a ComboExBranch; any other control type makes this
                // cast throw InvalidCastException.
                veldadex.control.ComboExBranch aCombo = (veldadex.control.ComboExBranch)c;
                // For example, branch_id "B01" and branch_name "North" display as "[B01]North",
                // while the value holds only "B01".
                aCombo.SelectedItemText = "[" + branch_id + "]" + branch_name;
                aCombo.SelectedItemValue = branch_id;

                this.DialogResult = DialogResult.OK;
            }
            this.Close();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Reads the current filter values again, so each click runs a fresh query.
            bindDate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: lstResult fills groupBoxGold3, the filters and query button sit in
        /// groupBoxGold1, and the click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.lstResult = new veldadex.control.DataGridViewGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.cmbExBranchType = new veldadex.control.ComboBoxChar();
            this.txtBranchId = new veldadex.control.TextBoxChar();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.btnOk = new veldadex.control.ButtonGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.groupBoxGold3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstResult)).BeginInit();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.lstResult);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(2, 86);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(546, 363);
            this.groupBoxGold3.TabIndex = 18;
            this.groupBoxGold3.TabStop = false;
            // 
            // lstResult
            // 
            this.lstResult.AllowUserToOrderColumns = true;
            this.lstResult.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.lstResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.lstResult.AutoSaveConfig = true;
            this.lstResult.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.lstResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lstResult.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lstResult.DefaultCellStyle = dataGridViewCellStyle3;
            this.lstResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstResult.ExcelTableName = "数据列表";
            this.lstResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lstResult.IsDispInvRowColor = true;
            this.lstResult.IsViewRowNum = true;
            this.lstResult.LeaveChecked = true;
            this.lstResult.Location = new System.Drawing.Point(3, 17);
            this.lstResult.Name = "lstResult";
            this.lstResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.lstResult.RowTemplate.Height = 23;
            this.lstResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lstResult.ShowContextMenuStrip = true;
            this.lstResult.Size = new System.Drawing.Size(540, 343);
            this.lstResult.StartRowNum = 0;
            this.lstResult.TabIndex = 1;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.cmbExBranchType);
            this.groupBoxGold1.Controls.Add(this.txtBranchId);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp9);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp5);
            this.groupBoxGold1.Controls.Add(this.btnQuery);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(2, 9);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(543, 77);
            this.groupBoxGold1.TabIndex = 16;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "查询条件";
            // 
            // cmbExBranchType
            // 
            this.cmbExBranchType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbExBranchType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbExBranchType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbExBranchType.FormattingEnabled = true;
            this.cmbExBranchType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbExBranchType.IsNotNull = false;
            this.cmbExBranchType.IsNull = false;
            this.cmbExBranchType.Location = new System.Drawing.Point(320, 17);
            this.cmbExBranchType.Name = "cmbExBranchType";
            this.cmbExBranchType.SelectedItemValue = "";
            this.cmbExBranchType.Size = new System.Drawing.Size(165, 22);
            this.cmbExBranchType.TabIndex = 41;
            this.cmbExBranchType.TagLabel = "";
            // 
            // txtBranchId
            // 
            this.txtBranchId.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBranchId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBranchId.IsNotNull = false;
            this.txtBranchId.IsNull = false;
            this.txtBranchId.IsPostCode = false;
            this.txtBranchId.IsTelephone = false;
            this.txtBranchId.Location = new System.Drawing.Point(101, 18);
            this.txtBranchId.MaxLength = 0;
            this.txtBranchId.Name = "txtBranchId";
            this.txtBranchId.Size = new System.Drawing.Size(150, 21);
            this.txtBranchId.TabIndex = 40;
            this.txtBranchId.TagLabel = "";
            this.txtBranchId.TextToLower = false;
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "机构类型：";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(259, 23);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp9.TabIndex = 39;
            this.labelQueryImp9.Text = "机构类型：";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "行外机构代码：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(10, 21);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp5.TabIndex = 37;
            this.labelQueryImp5.Text = "行外机构代码：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(407, 48);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 34;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOk.Location = new System.Drawing.Point(368, 455);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(462, 455);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmQueryExBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(550, 487);
            this.Controls.Add(this.groupBoxGold3);
            this.Controls.Add(this.groupBoxGold1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmQueryExBranch";
            this.Text = "行外机构选择";
            this.groupBoxGold3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstResult)).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
