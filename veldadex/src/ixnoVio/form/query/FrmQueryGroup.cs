/*
 * Shows a popup that lists groups matching the entered conditions and writes the chosen row back
 * into the control passed in by the caller. Both constructors build the grid columns, fill the
 * group-type combo box and run a first query. bindDate sends the code, type and name filters in
 * one request and refills the grid from the response, and the query button calls it again. When
 * isSplit is set, only rows whose is_allow_split_group is "1" are listed. The OK button copies the
 * current row's name, id and type id into the caller's control, which must be a ComboGroup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex.ixnoVio.form.query
{
    /// <summary>
    /// 组别代码选择
    /// </summary>
    public class FrmQueryGroup : veldadex.trans.form.PopupForm
    {
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.DataGridViewGold lstResult;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.TextBoxChar group_nameQry;
        private veldadex.control.TextBoxChar group_idQry;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        private veldadex.control.query.LabelQueryImp labelQueryImp9;
        private veldadex.control.ButtonGold btnQuery;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.ButtonGold btnOk;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.ComboBoxChar group_typeQry;
        
        /// <summary>
        /// Only the two-argument constructor sets this, so it stays false with the parameterless
        /// constructor and every row returned is listed.
        /// </summary>
        private bool isSplit;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            this.group_typeQry = new veldadex.control.ComboBoxChar();
            this.group_nameQry = new veldadex.control.TextBoxChar();
            this.group_idQry = new veldadex.control.TextBoxChar();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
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
            this.groupBoxGold3.Location = new System.Drawing.Point(2, 130);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(544, 230);
            this.groupBoxGold3.TabIndex = 22;
            this.groupBoxGold3.TabStop = false;
            // 
            // lstResult
            // 
            this.lstResult.AllowUserToAddRows = false;
            this.lstResult.AllowUserToDeleteRows = false;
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
            this.lstResult.ReadOnly = true;
            this.lstResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.lstResult.RowTemplate.Height = 23;
            this.lstResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lstResult.ShowContextMenuStrip = true;
            this.lstResult.Size = new System.Drawing.Size(538, 210);
            this.lstResult.StartRowNum = 0;
            this.lstResult.TabIndex = 1;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.group_typeQry);
            this.groupBoxGold1.Controls.Add(this.group_nameQry);
            this.groupBoxGold1.Controls.Add(this.group_idQry);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp8);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp9);
            this.groupBoxGold1.Controls.Add(this.btnQuery);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp5);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(2, 9);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(541, 115);
            this.groupBoxGold1.TabIndex = 20;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "查询条件";
            // 
            // group_typeQry
            // 
            this.group_typeQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.group_typeQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.group_typeQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.group_typeQry.FormattingEnabled = true;
            this.group_typeQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.group_typeQry.IsNotNull = false;
            this.group_typeQry.IsNull = false;
            this.group_typeQry.Location = new System.Drawing.Point(335, 19);
            this.group_typeQry.Name = "group_typeQry";
            this.group_typeQry.SelectedItemValue = "";
            this.group_typeQry.Size = new System.Drawing.Size(150, 22);
            this.group_typeQry.TabIndex = 104;
            this.group_typeQry.TagLabel = "";
            // 
            // group_nameQry
            // 
            this.group_nameQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.group_nameQry.IsNotNull = false;
            this.group_nameQry.IsNull = false;
            this.group_nameQry.IsPostCode = false;
            this.group_nameQry.IsTelephone = false;
            this.group_nameQry.Location = new System.Drawing.Point(89, 60);
            this.group_nameQry.MaxLength = 0;
            this.group_nameQry.Name = "group_nameQry";
            this.group_nameQry.Size = new System.Drawing.Size(150, 21);
            this.group_nameQry.TabIndex = 102;
            this.group_nameQry.TagLabel = "";
            this.group_nameQry.TextToLower = false;
            // 
            // group_idQry
            // 
            this.group_idQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.group_idQry.IsNotNull = false;
            this.group_idQry.IsNull = false;
            this.group_idQry.IsPostCode = false;
            this.group_idQry.IsTelephone = false;
            this.group_idQry.Location = new System.Drawing.Point(89, 20);
            this.group_idQry.MaxLength = 0;
            this.group_idQry.Name = "group_idQry";
            this.group_idQry.Size = new System.Drawing.Size(150, 21);
            this.group_idQry.TabIndex = 101;
            this.group_idQry.TagLabel = "";
            this.group_idQry.TextToLower = false;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "组别名称：";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(18, 63);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp8.TabIndex = 37;
            this.labelQueryImp8.Text = "组别名称：";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "组别类型：";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(264, 23);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp9.TabIndex = 35;
            this.labelQueryImp9.Text = "组别类型：";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(405, 63);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 34;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "组别代码：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(18, 23);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp5.TabIndex = 32;
            this.labelQueryImp5.Text = "组别代码：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOk.Location = new System.Drawing.Point(368, 366);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(462, 366);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 21;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmQueryGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(550, 398);
            this.Controls.Add(this.groupBoxGold3);
            this.Controls.Add(this.groupBoxGold1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmQueryGroup";
            this.Text = "组别选择";
            this.groupBoxGold3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstResult)).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These three strings run in parallel: the nth entry of each names, captions and sizes the
        /// same column. For example, group_id gets the caption 组别代码 and width 165. btnOk_Click
        /// reads cells by these column names.
        /// </summary>
        string sColumnName = "group_id,group_type,group_name";
        string sColumnText = "组别代码,组别类型,组别名称";
        string sColumnWidth = "165,150,180";

        /// <summary>
        /// This is the control that receives the selection. It is null with the parameterless
        /// constructor, and then OK only closes the form.
        /// </summary>
        System.Windows.Forms.Control c = null;
        /// <summary>
        /// InitForm replaces this list with the column names, and bindDate passes it to AddData so
        /// each row's three values line up with the columns in order.
        /// </summary>
        veldadex.trans.msg.ArrayListMsg almFieldName = new veldadex.trans.msg.ArrayListMsg();

        public FrmQueryGroup()
        {
            InitializeComponent();
            InitForm();
        }

        /// <summary>
        /// c and isSplit are assigned before InitForm because InitForm runs the first query, which
        /// already reads isSplit.
        /// </summary>
        public FrmQueryGroup(System.Windows.Forms.Control control, bool is_split)
        {
            InitializeComponent();
            c = control;
            this.isSplit = is_split;
            InitForm();
        }

        
        private void InitForm()
        {
            almFieldName = new veldadex.trans.msg.ArrayListMsg(this.ConvertStringToMsg(sColumnName));
            veldadex.trans.msg.ArrayListMsg almCaption = new veldadex.trans.msg.ArrayListMsg(this.ConvertStringToMsg(sColumnText));
            veldadex.trans.msg.ArrayListMsg almColWidth = new veldadex.trans.msg.ArrayListMsg(this.ConvertStringToMsg(sColumnWidth));

            lstResult.Columns.Clear();
            lstResult.Rows.Clear();

            lstResult.AddColumn(almFieldName, almCaption);
            lstResult.SetColumnAlign(almFieldName, "3");
            lstResult.SetColumnWidth(almFieldName, almColWidth);

            // The type combo box is filled before bindDate, since bindDate reads its
            // SelectedItemValue as a filter.
            veldadex.dbcache.DBCache.GetGroupType(group_typeQry, true, true);

            this.bindDate();
        }

        private void bindDate()
        {
            veldadex.ixnoVio.msg.req.ReqT8101031 req = new veldadex.ixnoVio.msg.req.ReqT8101031();
            veldadex.ixnoVio.msg.rsp.RspT8101031 rsp = new veldadex.ixnoVio.msg.rsp.RspT8101031();

            req.group_id = group_idQry.Text.Trim();
            req.group_type = group_typeQry.SelectedItemValue;
            req.group_name = group_nameQry.Text.Trim();

            veldadex.trans.msg.MsgUtil.TransForNormal(req, rsp);
            // If the response code fails the check, the grid is not cleared and keeps its earlier
            // rows.
            if (veldadex.trans.msg.MsgUtil.CheckRspCode(rsp))
            {
                lstResult.Rows.Clear();
                // Each element is treated as an RspT8101031, and the foreach loop casts it to that
                // type.
                object[] objs = rsp.htm_product_group_list.ToObjects(rsp.GetType());

                veldadex.trans.msg.ArrayListMsg almResultTotal = new veldadex.trans.msg.ArrayListMsg();
                foreach (veldadex.ixnoVio.msg.rsp.RspT8101031 row in objs)
                {
                    veldadex.trans.msg.ArrayListMsg almResult = new veldadex.trans.msg.ArrayListMsg();
                    if (isSplit)
                    {
                        if("1".Equals(row.is_allow_split_group))
                        {
                            almResult.Add(row.group_id);
                            // The grid shows the type name, not its id. btnOk_Click turns the name
                            // back into an id with GetGroupTypeId.
                            almResult.Add(veldadex.dbcache.DBCache.GetGroupTypeName(row.group_type));
                            almResult.Add(row.group_name);
                            almResultTotal.Add(almResult);
                        }                        
                    }
                    else
                    {
                        almResult.Add(row.group_id);
                        almResult.Add(veldadex.dbcache.DBCache.GetGroupTypeName(row.group_type));
                        almResult.Add(row.group_name);
                        almResultTotal.Add(almResult);
                    }
                }
                lstResult.AddData(almFieldName, almResultTotal);                
            }

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty.
            DataGridViewRow row = this.lstResult.CurrentRow;
            if (c != null && row != null)
            {
                // If c is not a ComboGroup, this cast throws InvalidCastException.
                veldadex.control.ComboGroup cb = (veldadex.control.ComboGroup)c;
                cb.SelectedItemText = row.Cells["group_name"].Value.ToString();
                cb.SelectedItemValue = (String)row.Cells["group_id"].Value.ToString();
                cb.Group_type = veldadex.dbcache.DBCache.GetGroupTypeId((String)row.Cells["group_type"].Value.ToString());
                this.DialogResult = DialogResult.OK;
            }
            // Without a target control or a current row, the form closes without setting
            // DialogResult to OK.
            this.Close();
        }


        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.bindDate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
