using System;
namespace veldadex.trans.form.trader
{
    partial class FrmDeferDeliveryQuotation
    {
        public const int PROD_CODE_INDEX = 0;
        public const int PROD_NAME_INDEX = 1;

        public const int BID_LOT_INDEX = 2;
        public const int ASK_LOT_INDEX = 3;
        public const int MIDD_BIS_LOT_INDEX = 4;
        public const int MIDD_ASK_LOT_INDEX = 5;

        //委托设置交收行情回调
        private delegate void DelegateSetDeferDeliveryQuotation(broadcast.bcmsg.BcMsgTDeferDeliveryQuotation quo);
        private System.Windows.Forms.GroupBox WorkGroupBox;
        private control.DataGridViewGold dgvDeferDeliQuo;
        private System.Windows.Forms.DataGridViewTextBoxColumn instID;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn bidLot;
        private System.Windows.Forms.DataGridViewTextBoxColumn askLot;
        private System.Windows.Forms.DataGridViewTextBoxColumn midBidLot;
        private System.Windows.Forms.DataGridViewTextBoxColumn midAskLot;
        private control.GroupBoxGold groupBoxGold1;
        private control.ButtonGold buttonGold1;

        /// 必需的设计器变量。
        private System.ComponentModel.IContainer components = null;

        /// 清理所有正在使用的资源。
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new System.Windows.Forms.GroupBox();
            this.dgvDeferDeliQuo = new control.DataGridViewGold();
            this.instID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bidLot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.askLot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.midBidLot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.midAskLot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxGold1 = new control.GroupBoxGold();
            this.buttonGold1 = new control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeferDeliQuo)).BeginInit();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.dgvDeferDeliQuo);
            this.WorkGroupBox.Location = new System.Drawing.Point(8, -4);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(477, 138);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            // 
            // dgvDeferDeliQuo
            // 
            this.dgvDeferDeliQuo.AllowUserToAddRows = false;
            this.dgvDeferDeliQuo.AllowUserToDeleteRows = false;
            this.dgvDeferDeliQuo.AllowUserToOrderColumns = true;
            this.dgvDeferDeliQuo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvDeferDeliQuo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDeferDeliQuo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDeferDeliQuo.AutoSaveConfig = false;
            this.dgvDeferDeliQuo.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDeferDeliQuo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDeferDeliQuo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDeferDeliQuo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.instID,
            this.name,
            this.bidLot,
            this.askLot,
            this.midBidLot,
            this.midAskLot});
            this.dgvDeferDeliQuo.ConfigName = "dgvDeferDeliQuoConfig";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDeferDeliQuo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDeferDeliQuo.ExcelTableName = "数据列表";
            this.dgvDeferDeliQuo.IsDispInvRowColor = true;
            this.dgvDeferDeliQuo.IsViewRowNum = true;
            this.dgvDeferDeliQuo.LeaveChecked = true;
            this.dgvDeferDeliQuo.Location = new System.Drawing.Point(7, 15);
            this.dgvDeferDeliQuo.Name = "dgvDeferDeliQuo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDeferDeliQuo.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDeferDeliQuo.RowHeadersWidth = 22;
            this.dgvDeferDeliQuo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.dgvDeferDeliQuo.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDeferDeliQuo.RowTemplate.Height = 23;
            this.dgvDeferDeliQuo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeferDeliQuo.Size = new System.Drawing.Size(464, 117);
            this.dgvDeferDeliQuo.StartRowNum = 0;
            this.dgvDeferDeliQuo.TabIndex = 0;
            // 
            // instID
            // 
            this.instID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.instID.HeaderText = "合约代码";
            this.instID.Name = "instID";
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.HeaderText = "合约名称";
            this.name.Name = "name";
            // 
            // bidLot
            // 
            this.bidLot.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.bidLot.HeaderText = "收金数量";
            this.bidLot.Name = "bidLot";
            // 
            // askLot
            // 
            this.askLot.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.askLot.HeaderText = "交金数量";
            this.askLot.Name = "askLot";
            // 
            // midBidLot
            // 
            this.midBidLot.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.midBidLot.HeaderText = "中立仓收金";
            this.midBidLot.Name = "midBidLot";
            // 
            // midAskLot
            // 
            this.midAskLot.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.midAskLot.HeaderText = "中立仓交金";
            this.midAskLot.Name = "midAskLot";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.buttonGold1);
            this.groupBoxGold1.Location = new System.Drawing.Point(8, 134);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(477, 47);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            // 
            // buttonGold1
            // 
            this.buttonGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGold1.Location = new System.Drawing.Point(396, 16);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 23);
            this.buttonGold1.TabIndex = 1;
            this.buttonGold1.Text = "关闭";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            // 
            // FrmDeferDeliveryQuotation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 188);
            this.Controls.Add(this.groupBoxGold1);
            this.Controls.Add(this.WorkGroupBox);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "FrmDeferDeliveryQuotation";
            this.Text = "延期市场交收行情";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDeferDeliveryQuotation_FormClosing);
            this.Leave += new System.EventHandler(this.FrmDeferDeliveryQuotation_Leave);
            this.Load += new System.EventHandler(this.FrmDeferDeliveryQuotation_Load);
            this.WorkGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeferDeliQuo)).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
