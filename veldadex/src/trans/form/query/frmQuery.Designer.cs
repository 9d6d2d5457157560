using System.Windows.Forms;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.control;
using veldadex.control.query;
using System;
namespace veldadex.trans.form.query {
    partial class frmQuery {
     
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       #region 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.lbTip = new System.Windows.Forms.Label();
            this.lbUnit = new System.Windows.Forms.Label();
            this.gbResult = new veldadex.control.GroupBoxGold();
            this.cmbPaginalNum = new veldadex.control.ComboBoxChar();
            this.cmbCurrPage = new veldadex.control.ComboBoxChar();
            this.btnToExcel = new System.Windows.Forms.Button();
            this.btnSetColumns = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnFront = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.dgqResult = new veldadex.control.DataGridViewQuery();
            this.gbQuery = new veldadex.control.GroupBoxGold();
            this.WorkGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.gbResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgqResult)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.faverFrmControl1);
            this.WorkGroupBox.Controls.Add(this.lbTip);
            this.WorkGroupBox.Controls.Add(this.lbUnit);
            this.WorkGroupBox.Controls.Add(this.gbResult);
            this.WorkGroupBox.Controls.Add(this.gbQuery);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 12);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(863, 550);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            this.WorkGroupBox.Resize += new System.EventHandler(this.WorkGroupBox_Resize);
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(763, 20);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 3;
            this.faverFrmControl1.TabStop = false;
            this.faverFrmControl1.Click += new System.EventHandler(this.faverFrmControl1_Click_1);
            // 
            // lbTip
            // 
            this.lbTip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTip.ForeColor = System.Drawing.Color.Red;
            this.lbTip.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbTip.Location = new System.Drawing.Point(582, 196);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(265, 14);
            this.lbTip.TabIndex = 2;
            this.lbTip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUnit
            // 
            this.lbUnit.AutoSize = true;
            this.lbUnit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbUnit.Location = new System.Drawing.Point(7, 196);
            this.lbUnit.Name = "lbUnit";
            this.lbUnit.Size = new System.Drawing.Size(509, 12);
            this.lbUnit.TabIndex = 1;
            this.lbUnit.Text = "说明：查询结果中如无特别说明，重量单位默认是克，金额单位默认是元，委托数量默认是手。";
            // 
            // gbResult
            // 
            this.gbResult.Controls.Add(this.cmbPaginalNum);
            this.gbResult.Controls.Add(this.cmbCurrPage);
            this.gbResult.Controls.Add(this.btnToExcel);
            this.gbResult.Controls.Add(this.btnSetColumns);
            this.gbResult.Controls.Add(this.btnLast);
            this.gbResult.Controls.Add(this.btnBack);
            this.gbResult.Controls.Add(this.btnFront);
            this.gbResult.Controls.Add(this.btnFirst);
            this.gbResult.Controls.Add(this.dgqResult);
            this.gbResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbResult.Location = new System.Drawing.Point(7, 218);
            this.gbResult.Name = "gbResult";
            this.gbResult.Size = new System.Drawing.Size(844, 323);
            this.gbResult.TabIndex = 0;
            this.gbResult.TabStop = false;
            this.gbResult.Text = "查询结果";
            // 
            // cmbPaginalNum
            // 
            this.cmbPaginalNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbPaginalNum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPaginalNum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPaginalNum.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPaginalNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaginalNum.FormattingEnabled = true;
            this.cmbPaginalNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbPaginalNum.IsNotNull = false;
            this.cmbPaginalNum.IsNull = false;
            this.cmbPaginalNum.Location = new System.Drawing.Point(278, 296);
            this.cmbPaginalNum.Name = "cmbPaginalNum";
            this.cmbPaginalNum.SelectedItemValue = "";
            this.cmbPaginalNum.Size = new System.Drawing.Size(141, 22);
            this.cmbPaginalNum.TabIndex = 2;
            this.cmbPaginalNum.TagLabel = "";
            this.cmbPaginalNum.SelectedIndexChanged += new System.EventHandler(this.cmbPaginalNum_SelectedIndexChanged);
            // 
            // cmbCurrPage
            // 
            this.cmbCurrPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbCurrPage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCurrPage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCurrPage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCurrPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrPage.FormattingEnabled = true;
            this.cmbCurrPage.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCurrPage.IsNotNull = false;
            this.cmbCurrPage.IsNull = false;
            this.cmbCurrPage.Location = new System.Drawing.Point(183, 296);
            this.cmbCurrPage.Name = "cmbCurrPage";
            this.cmbCurrPage.SelectedItemValue = "";
            this.cmbCurrPage.Size = new System.Drawing.Size(79, 22);
            this.cmbCurrPage.TabIndex = 2;
            this.cmbCurrPage.TagLabel = "";
            this.cmbCurrPage.SelectedIndexChanged += new System.EventHandler(this.cmbCurrPage_SelectedIndexChanged);
            // 
            // btnToExcel
            // 
            this.btnToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToExcel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnToExcel.Location = new System.Drawing.Point(739, 293);
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new System.Drawing.Size(101, 23);
            this.btnToExcel.TabIndex = 1;
            this.btnToExcel.Text = "导出到表格";
            this.btnToExcel.UseVisualStyleBackColor = true;
            this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // btnSetColumns
            // 
            this.btnSetColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetColumns.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSetColumns.Location = new System.Drawing.Point(640, 293);
            this.btnSetColumns.Name = "btnSetColumns";
            this.btnSetColumns.Size = new System.Drawing.Size(96, 23);
            this.btnSetColumns.TabIndex = 1;
            this.btnSetColumns.Text = "设置显示列";
            this.btnSetColumns.UseVisualStyleBackColor = true;
            this.btnSetColumns.Click += new System.EventHandler(this.btnSetColumns_Click);
            // 
            // btnLast
            // 
            this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLast.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnLast.Location = new System.Drawing.Point(139, 296);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(35, 20);
            this.btnLast.TabIndex = 1;
            this.btnLast.Text = ">|";
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBack.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnBack.Location = new System.Drawing.Point(93, 296);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(35, 20);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = ">>";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnFront
            // 
            this.btnFront.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFront.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnFront.Location = new System.Drawing.Point(51, 296);
            this.btnFront.Name = "btnFront";
            this.btnFront.Size = new System.Drawing.Size(35, 20);
            this.btnFront.TabIndex = 1;
            this.btnFront.Text = "<<";
            this.btnFront.UseVisualStyleBackColor = true;
            this.btnFront.Click += new System.EventHandler(this.btnFront_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFirst.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnFirst.Location = new System.Drawing.Point(10, 295);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(35, 20);
            this.btnFirst.TabIndex = 1;
            this.btnFirst.Text = "|<";
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // dgqResult
            // 
            this.dgqResult.AllowUserToAddRows = false;
            this.dgqResult.AllowUserToDeleteRows = false;
            this.dgqResult.AllowUserToOrderColumns = true;
            this.dgqResult.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgqResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgqResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgqResult.AutoSaveConfig = true;
            this.dgqResult.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgqResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgqResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgqResult.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgqResult.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgqResult.ExcelTableName = "数据列表";
            this.dgqResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgqResult.IsDispInvRowColor = true;
            this.dgqResult.IsViewRowNum = true;
            this.dgqResult.LeaveChecked = true;
            this.dgqResult.Location = new System.Drawing.Point(6, 17);
            this.dgqResult.Name = "dgqResult";
            this.dgqResult.ReadOnly = true;
            this.dgqResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            this.dgqResult.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgqResult.RowTemplate.Height = 23;
            this.dgqResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgqResult.ShowContextMenuStrip = true;
            this.dgqResult.Size = new System.Drawing.Size(832, 270);
            this.dgqResult.StartRowNum = 0;
            this.dgqResult.TabIndex = 0;
            this.dgqResult.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgqResult_CellDoubleClick);
            // 
            // gbQuery
            // 
            this.gbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbQuery.Location = new System.Drawing.Point(7, 12);
            this.gbQuery.Name = "gbQuery";
            this.gbQuery.Size = new System.Drawing.Size(747, 170);
            this.gbQuery.TabIndex = 0;
            this.gbQuery.TabStop = false;
            this.gbQuery.Text = "查询条件";
            this.gbQuery.Resize += new System.EventHandler(this.gbQuery_Resize);
            // 
            // frmQuery
            // 
            this.ClientSize = new System.Drawing.Size(953, 496);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "frmQuery";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQuery_FormClosing);
            this.WorkGroupBox.ResumeLayout(false);
            this.WorkGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.gbResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgqResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold gbQuery;
        private GroupBoxGold gbResult;
        private DataGridViewQuery dgqResult;
        private Button btnFirst;
        private Button btnLast;
        private Button btnBack;
        private Button btnFront;
        private ComboBoxChar cmbCurrPage;
        private Button btnToExcel;
        private Button btnSetColumns;
        private ComboBoxChar cmbPaginalNum;
        private Label lbUnit;
        private Label lbTip;
        private FaverFrmControl faverFrmControl1;
    }
}
