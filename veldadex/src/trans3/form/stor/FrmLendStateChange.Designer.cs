using System.Windows.Forms;
using veldadex.control;
using veldadex.control.query;
namespace veldadex.trans3.form.stor
{
    partial class FrmLendStateChange
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.txtInCust = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.txtOutCust = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.lsvTransferFlow = new veldadex.control.ListViewGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.lsvLendFlow = new veldadex.control.ListViewGold();
            this.txtQryLend = new veldadex.control.TextBoxChar();
            this.dtpQryEnd = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
            this.dtQryStart = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.btnAdd = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.btnQry = new veldadex.control.ButtonGold();
            this.gbOperatestyle = new veldadex.control.GroupBoxGold();
            this.btnApply = new veldadex.control.ButtonGold();
            this.btnCancle = new veldadex.control.ButtonGold();
            this.btnDelete = new veldadex.control.ButtonGold();
            this.btnUpdate = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbFlow.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.gbOperatestyle.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.Controls.Add(this.gbOperatestyle);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 2);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(892, 556);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.txtInCust);
            this.gbFlow.Controls.Add(this.labelQueryImp11);
            this.gbFlow.Controls.Add(this.txtOutCust);
            this.gbFlow.Controls.Add(this.labelQueryImp5);
            this.gbFlow.Controls.Add(this.groupBoxGold2);
            this.gbFlow.Controls.Add(this.groupBoxGold1);
            this.gbFlow.Controls.Add(this.txtQryLend);
            this.gbFlow.Controls.Add(this.dtpQryEnd);
            this.gbFlow.Controls.Add(this.labelQueryImp17);
            this.gbFlow.Controls.Add(this.dtQryStart);
            this.gbFlow.Controls.Add(this.labelQueryImp3);
            this.gbFlow.Controls.Add(this.btnAdd);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(6, 10);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(880, 478);
            this.gbFlow.TabIndex = 7;
            this.gbFlow.TabStop = false;
            // 
            // txtInCust
            // 
            this.txtInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInCust.IsEmail = false;
            this.txtInCust.IsNotNull = false;
            this.txtInCust.IsNull = false;
            this.txtInCust.IsPostCode = false;
            this.txtInCust.IsTelephone = false;
            this.txtInCust.Location = new System.Drawing.Point(825, 16);
            this.txtInCust.MaxLength = 10;
            this.txtInCust.Name = "txtInCust";
            this.txtInCust.Size = new System.Drawing.Size(100, 21);
            this.txtInCust.TabIndex = 17;
            this.txtInCust.Tag = "in_cust_id";
            this.txtInCust.TagLabel = "";
            this.txtInCust.TextToLower = false;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "借入方代码";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(723, 20);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp11.TabIndex = 16;
            this.labelQueryImp11.Text = "借入方代码";
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOutCust
            // 
            this.txtOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutCust.IsEmail = false;
            this.txtOutCust.IsNotNull = false;
            this.txtOutCust.IsNull = false;
            this.txtOutCust.IsPostCode = false;
            this.txtOutCust.IsTelephone = false;
            this.txtOutCust.Location = new System.Drawing.Point(689, 16);
            this.txtOutCust.MaxLength = 10;
            this.txtOutCust.Name = "txtOutCust";
            this.txtOutCust.Size = new System.Drawing.Size(100, 21);
            this.txtOutCust.TabIndex = 15;
            this.txtOutCust.Tag = "out_cust_id";
            this.txtOutCust.TagLabel = "";
            this.txtOutCust.TextToLower = false;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "借出方代码";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(618, 20);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp5.TabIndex = 14;
            this.labelQueryImp5.Text = "借出方代码";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.lsvTransferFlow);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(5, 265);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(866, 208);
            this.groupBoxGold2.TabIndex = 13;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "租借状态变更流水";
            // 
            // lsvTransferFlow
            // 
            this.lsvTransferFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvTransferFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvTransferFlow.CheckBoxes = true;
            this.lsvTransferFlow.CheckedIndex = -1;
            this.lsvTransferFlow.ExcelTableName = "数据列表";
            this.lsvTransferFlow.FullRowSelect = true;
            this.lsvTransferFlow.GridLines = true;
            this.lsvTransferFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lsvTransferFlow.Location = new System.Drawing.Point(6, 15);
            this.lsvTransferFlow.MultiSelect = false;
            this.lsvTransferFlow.Name = "lsvTransferFlow";
            this.lsvTransferFlow.SelectedIndex = -1;
            this.lsvTransferFlow.Size = new System.Drawing.Size(854, 178);
            this.lsvTransferFlow.TabIndex = 4;
            this.lsvTransferFlow.UseCompatibleStateImageBehavior = false;
            this.lsvTransferFlow.View = System.Windows.Forms.View.Details;
            this.lsvTransferFlow.SelectedIndexChanged += new System.EventHandler(this.lsvTransferFlow_SelectedIndexChanged);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.lsvLendFlow);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(6, 42);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(865, 195);
            this.groupBoxGold1.TabIndex = 12;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "租借流水";
            // 
            // lsvLendFlow
            // 
            this.lsvLendFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvLendFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvLendFlow.CheckBoxes = true;
            this.lsvLendFlow.CheckedIndex = -1;
            this.lsvLendFlow.ExcelTableName = "数据列表";
            this.lsvLendFlow.FullRowSelect = true;
            this.lsvLendFlow.GridLines = true;
            this.lsvLendFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lsvLendFlow.Location = new System.Drawing.Point(6, 15);
            this.lsvLendFlow.MultiSelect = false;
            this.lsvLendFlow.Name = "lsvLendFlow";
            this.lsvLendFlow.SelectedIndex = -1;
            this.lsvLendFlow.Size = new System.Drawing.Size(854, 174);
            this.lsvLendFlow.TabIndex = 4;
            this.lsvLendFlow.UseCompatibleStateImageBehavior = false;
            this.lsvLendFlow.View = System.Windows.Forms.View.Details;
            this.lsvLendFlow.SelectedIndexChanged += new System.EventHandler(this.lsvLendFlow_SelectedIndexChanged);
            // 
            // txtQryLend
            // 
            this.txtQryLend.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQryLend.IsEmail = false;
            this.txtQryLend.IsNotNull = false;
            this.txtQryLend.IsNull = false;
            this.txtQryLend.IsPostCode = false;
            this.txtQryLend.IsTelephone = false;
            this.txtQryLend.Location = new System.Drawing.Point(113, 16);
            this.txtQryLend.MaxLength = 16;
            this.txtQryLend.Name = "txtQryLend";
            this.txtQryLend.Size = new System.Drawing.Size(100, 21);
            this.txtQryLend.TabIndex = 0;
            this.txtQryLend.Tag = "";
            this.txtQryLend.TagLabel = "";
            this.txtQryLend.TextToLower = false;
            // 
            // dtpQryEnd
            // 
            this.dtpQryEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryEnd.Location = new System.Drawing.Point(503, 16);
            this.dtpQryEnd.Name = "dtpQryEnd";
            this.dtpQryEnd.Size = new System.Drawing.Size(107, 21);
            this.dtpQryEnd.TabIndex = 3;
            // 
            // labelQueryImp17
            // 
            this.labelQueryImp17.AutoSize = true;
            this.labelQueryImp17.ControlValue = "申报结束日期";
            this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp17.Location = new System.Drawing.Point(420, 20);
            this.labelQueryImp17.Name = "labelQueryImp17";
            this.labelQueryImp17.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp17.TabIndex = 9;
            this.labelQueryImp17.Text = "申报结束日期";
            this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtQryStart
            // 
            this.dtQryStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtQryStart.Location = new System.Drawing.Point(301, 16);
            this.dtQryStart.Name = "dtQryStart";
            this.dtQryStart.Size = new System.Drawing.Size(107, 21);
            this.dtQryStart.TabIndex = 2;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "申报起始日期";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(221, 20);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp3.TabIndex = 1;
            this.labelQueryImp3.Text = "申报起始日期";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd.Location = new System.Drawing.Point(635, 243);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(142, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "租借状态变更申请(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "本地租借申报编号";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(10, 20);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "本地租借申报编号";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(796, 16);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // gbOperatestyle
            // 
            this.gbOperatestyle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOperatestyle.Controls.Add(this.btnApply);
            this.gbOperatestyle.Controls.Add(this.btnCancle);
            this.gbOperatestyle.Controls.Add(this.btnDelete);
            this.gbOperatestyle.Controls.Add(this.btnUpdate);
            this.gbOperatestyle.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbOperatestyle.Location = new System.Drawing.Point(6, 494);
            this.gbOperatestyle.Name = "gbOperatestyle";
            this.gbOperatestyle.Size = new System.Drawing.Size(880, 56);
            this.gbOperatestyle.TabIndex = 6;
            this.gbOperatestyle.TabStop = false;
            this.gbOperatestyle.Text = "操作方式";
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Enabled = false;
            this.btnApply.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnApply.Location = new System.Drawing.Point(533, 22);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(96, 23);
            this.btnApply.TabIndex = 7;
            this.btnApply.Text = "租借状态变更申请";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancle.Location = new System.Drawing.Point(791, 22);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 3;
            this.btnCancle.Text = "关闭";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDelete.Location = new System.Drawing.Point(714, 22);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnUpdate.Location = new System.Drawing.Point(635, 22);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // FrmLendStateChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 570);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmLendStateChange";
            this.Text = "FrmReletAsk";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.gbOperatestyle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold gbOperatestyle;
        private ButtonGold btnCancle;
        private ButtonGold btnDelete;
        private ButtonGold btnUpdate;
        private GroupBoxGold gbFlow;
        private TextBoxAcctNo txtInCust;
        private LabelQueryImp labelQueryImp11;
        private TextBoxAcctNo txtOutCust;
        private LabelQueryImp labelQueryImp5;
        private GroupBoxGold groupBoxGold2;
        private ListViewGold lsvTransferFlow;
        private GroupBoxGold groupBoxGold1;
        private ListViewGold lsvLendFlow;
        private TextBoxChar txtQryLend;
        private DateTimePickerGold dtpQryEnd;
        private LabelQueryImp labelQueryImp17;
        private DateTimePickerGold dtQryStart;
        private LabelQueryImp labelQueryImp3;
        private ButtonGold btnAdd;
        private LabelQueryImp labelQueryImp1;
        private ButtonGold btnQry;
        private ButtonGold btnApply;
    }
}
