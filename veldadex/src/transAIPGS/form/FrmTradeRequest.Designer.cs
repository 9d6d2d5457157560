using veldadex.comm;
using veldadex.control;
using System;
namespace veldadex.transAIPGS.form
{
    partial class FrmTradeRequest
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnSell = new veldadex.control.ButtonGold();
            this.btnBuy = new veldadex.control.ButtonGold();
            this.relate_type = new System.Windows.Forms.Label();
            this.curr_can_use = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.curr_amt = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.aip_prod_name = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.aip_prod_code = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.protocol_id = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lvResult = new veldadex.control.DataGridViewGold();
            this.btnRefresh = new veldadex.control.ButtonGold();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbQryAccountNo = new veldadex.control.ComboBoxChar();
            this.label1 = new System.Windows.Forms.Label();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvResult)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.faverFrmControl1);
            this.WorkGroupBox.Controls.Add(this.groupBox4);
            this.WorkGroupBox.Controls.Add(this.groupBox2);
            this.WorkGroupBox.Controls.Add(this.groupBox3);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 0);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(783, 461);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.btnSell);
            this.groupBox4.Controls.Add(this.btnBuy);
            this.groupBox4.Controls.Add(this.relate_type);
            this.groupBox4.Controls.Add(this.curr_can_use);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.curr_amt);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.aip_prod_name);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.aip_prod_code);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.protocol_id);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox4.Location = new System.Drawing.Point(537, 72);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(236, 380);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // btnSell
            // 
            this.btnSell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSell.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSell.Location = new System.Drawing.Point(110, 346);
            this.btnSell.Name = "btnSell";
            this.btnSell.Size = new System.Drawing.Size(106, 23);
            this.btnSell.TabIndex = 2;
            this.btnSell.Text = "我要卖出(&L)";
            this.btnSell.UseVisualStyleBackColor = true;
            this.btnSell.Click += new System.EventHandler(this.btnSell_Click);
            // 
            // btnBuy
            // 
            this.btnBuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuy.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnBuy.Location = new System.Drawing.Point(110, 309);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(106, 23);
            this.btnBuy.TabIndex = 1;
            this.btnBuy.Text = "我要主动积存(B)";
            this.btnBuy.UseVisualStyleBackColor = true;
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // relate_type
            // 
            this.relate_type.AutoSize = true;
            this.relate_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.relate_type.Location = new System.Drawing.Point(109, 100);
            this.relate_type.Name = "relate_type";
            this.relate_type.Size = new System.Drawing.Size(11, 12);
            this.relate_type.TabIndex = 9;
            this.relate_type.Text = "-";
            // 
            // curr_can_use
            // 
            this.curr_can_use.AutoSize = true;
            this.curr_can_use.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.curr_can_use.Location = new System.Drawing.Point(109, 126);
            this.curr_can_use.Name = "curr_can_use";
            this.curr_can_use.Size = new System.Drawing.Size(11, 12);
            this.curr_can_use.TabIndex = 9;
            this.curr_can_use.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(29, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "关联类型：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label8.Location = new System.Drawing.Point(5, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "可用库存(克)：";
            // 
            // curr_amt
            // 
            this.curr_amt.AutoSize = true;
            this.curr_amt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.curr_amt.Location = new System.Drawing.Point(109, 152);
            this.curr_amt.Name = "curr_amt";
            this.curr_amt.Size = new System.Drawing.Size(11, 12);
            this.curr_amt.TabIndex = 7;
            this.curr_amt.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(5, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "库存重量(克)：";
            // 
            // aip_prod_name
            // 
            this.aip_prod_name.AutoSize = true;
            this.aip_prod_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.aip_prod_name.Location = new System.Drawing.Point(109, 74);
            this.aip_prod_name.Name = "aip_prod_name";
            this.aip_prod_name.Size = new System.Drawing.Size(11, 12);
            this.aip_prod_name.TabIndex = 5;
            this.aip_prod_name.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(29, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "产品名称：";
            // 
            // aip_prod_code
            // 
            this.aip_prod_code.AutoSize = true;
            this.aip_prod_code.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.aip_prod_code.Location = new System.Drawing.Point(109, 48);
            this.aip_prod_code.Name = "aip_prod_code";
            this.aip_prod_code.Size = new System.Drawing.Size(11, 12);
            this.aip_prod_code.TabIndex = 3;
            this.aip_prod_code.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(29, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "产品代码：";
            // 
            // protocol_id
            // 
            this.protocol_id.AutoSize = true;
            this.protocol_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.protocol_id.Location = new System.Drawing.Point(109, 22);
            this.protocol_id.Name = "protocol_id";
            this.protocol_id.Size = new System.Drawing.Size(11, 12);
            this.protocol_id.TabIndex = 1;
            this.protocol_id.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(17, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "积存协议号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.lvResult);
            this.groupBox2.Controls.Add(this.btnRefresh);
            this.groupBox2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox2.Location = new System.Drawing.Point(6, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(525, 380);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "库存明细";
            // 
            // lvResult
            // 
            this.lvResult.AllowUserToAddRows = false;
            this.lvResult.AllowUserToDeleteRows = false;
            this.lvResult.AllowUserToOrderColumns = true;
            this.lvResult.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.lvResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.lvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvResult.AutoSaveConfig = true;
            this.lvResult.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.lvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lvResult.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lvResult.DefaultCellStyle = dataGridViewCellStyle3;
            this.lvResult.ExcelTableName = "数据列表";
            this.lvResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lvResult.IsDispInvRowColor = true;
            this.lvResult.IsViewRowNum = true;
            this.lvResult.LeaveChecked = true;
            this.lvResult.Location = new System.Drawing.Point(9, 16);
            this.lvResult.Name = "lvResult";
            this.lvResult.ReadOnly = true;
            this.lvResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.lvResult.RowTemplate.Height = 23;
            this.lvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lvResult.ShowContextMenuStrip = true;
            this.lvResult.Size = new System.Drawing.Size(509, 330);
            this.lvResult.StartRowNum = 0;
            this.lvResult.TabIndex = 0;
            this.lvResult.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.lvResult_CellMouseClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefresh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnRefresh.Location = new System.Drawing.Point(7, 352);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(96, 23);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "刷新(&R)";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.cmbQryAccountNo);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox3.Location = new System.Drawing.Point(6, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(651, 50);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "客户基本信息";
            // 
            // cmbQryAccountNo
            // 
            this.cmbQryAccountNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQryAccountNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQryAccountNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQryAccountNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQryAccountNo.FormattingEnabled = true;
            this.cmbQryAccountNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbQryAccountNo.IsNotNull = false;
            this.cmbQryAccountNo.IsNull = false;
            this.cmbQryAccountNo.Location = new System.Drawing.Point(84, 18);
            this.cmbQryAccountNo.Name = "cmbQryAccountNo";
            this.cmbQryAccountNo.SelectedItemValue = "";
            this.cmbQryAccountNo.Size = new System.Drawing.Size(180, 22);
            this.cmbQryAccountNo.TabIndex = 0;
            this.cmbQryAccountNo.TagLabel = "";
            this.cmbQryAccountNo.SelectedIndexChanged += new System.EventHandler(this.cmbQryAccountNo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(14, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "*储蓄账户：";
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(676, 29);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 5;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmTradeRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
            this.ClientSize = new System.Drawing.Size(807, 473);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmTradeRequest";
            this.Text = "FrmTradeRequest";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvResult)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox WorkGroupBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private DataGridViewGold lvResult;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label relate_type;
        private System.Windows.Forms.Label curr_can_use;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label curr_amt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label aip_prod_name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label aip_prod_code;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label protocol_id;
        private System.Windows.Forms.Label label2;
        private ButtonGold btnRefresh;
        private ButtonGold btnSell;
        private ButtonGold btnBuy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox4;
        private ComboBoxChar cmbQryAccountNo;
        private FaverFrmControl faverFrmControl1;
    }
}
