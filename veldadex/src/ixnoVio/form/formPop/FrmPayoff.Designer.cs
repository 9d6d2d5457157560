namespace veldadex.ixnoVio.form.formPop
{
    partial class FrmPayoff
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblSaleMoney;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblFavorableMoney;
        private System.Windows.Forms.Label label2;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDeliveryFee = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.broker_id = new veldadex.control.TextBoxNumeric();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtGoldTraderPwd = new veldadex.control.TextBoxKeyBoardNum();
            this.labelQueryImp20 = new veldadex.control.query.LabelQueryImp();
            this.label8 = new System.Windows.Forms.Label();
            this.lblSaleMoney = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblFavorableMoney = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblNum = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.lblDeliveryFee);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.broker_id);
            this.panel1.Controls.Add(this.labelQryImp5);
            this.panel1.Controls.Add(this.btnCancle);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.txtGoldTraderPwd);
            this.panel1.Controls.Add(this.labelQueryImp20);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.lblSaleMoney);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lblFavorableMoney);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblNum);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(468, 213);
            this.panel1.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label9.Location = new System.Drawing.Point(380, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 142;
            this.label9.Text = "元，";
            this.label9.Visible = false;
            // 
            // lblDeliveryFee
            // 
            this.lblDeliveryFee.AutoSize = true;
            this.lblDeliveryFee.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblDeliveryFee.Location = new System.Drawing.Point(335, 43);
            this.lblDeliveryFee.Name = "lblDeliveryFee";
            this.lblDeliveryFee.Size = new System.Drawing.Size(17, 12);
            this.lblDeliveryFee.TabIndex = 141;
            this.lblDeliveryFee.Text = "--";
            this.lblDeliveryFee.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(281, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 140;
            this.label4.Text = "邮费为";
            this.label4.Visible = false;
            // 
            // broker_id
            // 
            this.broker_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.broker_id.IsNotNull = false;
            this.broker_id.IsNull = false;
            this.broker_id.IsPostCode = false;
            this.broker_id.IsTelephone = false;
            this.broker_id.Location = new System.Drawing.Point(202, 131);
            this.broker_id.MaxLength = 12;
            this.broker_id.Name = "broker_id";
            this.broker_id.Size = new System.Drawing.Size(149, 21);
            this.broker_id.TabIndex = 164;
            this.broker_id.TagLabel = "";
            this.broker_id.MouseLeave += new System.EventHandler(this.broker_id_MouseLeave);
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "理财经理账号";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(102, 136);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp5.TabIndex = 163;
            this.labelQryImp5.Text = "理财经理账号";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancle
            // 
            this.btnCancle.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancle.Location = new System.Drawing.Point(246, 166);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 139;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnOk
            // 
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOk.Location = new System.Drawing.Point(138, 166);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 138;
            this.btnOk.Text = "确认";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtGoldTraderPwd
            // 
            this.txtGoldTraderPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtGoldTraderPwd.IsNull = true;
            this.txtGoldTraderPwd.Location = new System.Drawing.Point(202, 98);
            this.txtGoldTraderPwd.MaxLength = 16;
            this.txtGoldTraderPwd.Name = "txtGoldTraderPwd";
            this.txtGoldTraderPwd.Size = new System.Drawing.Size(150, 21);
            this.txtGoldTraderPwd.TabIndex = 137;
            this.txtGoldTraderPwd.TabStop = true;
            this.txtGoldTraderPwd.TagLabel = "密码";
            // 
            // labelQueryImp20
            // 
            this.labelQueryImp20.AutoSize = true;
            this.labelQueryImp20.ControlValue = "*贵金属交易密码";
            this.labelQueryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp20.Location = new System.Drawing.Point(83, 104);
            this.labelQueryImp20.Name = "labelQueryImp20";
            this.labelQueryImp20.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp20.TabIndex = 136;
            this.labelQueryImp20.Text = "*贵金属交易密码";
            this.labelQueryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label8.Location = new System.Drawing.Point(329, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "元。";
            // 
            // lblSaleMoney
            // 
            this.lblSaleMoney.AutoSize = true;
            this.lblSaleMoney.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblSaleMoney.Location = new System.Drawing.Point(270, 66);
            this.lblSaleMoney.Name = "lblSaleMoney";
            this.lblSaleMoney.Size = new System.Drawing.Size(17, 12);
            this.lblSaleMoney.TabIndex = 7;
            this.lblSaleMoney.Text = "--";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(235, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "应付";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(206, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "元，";
            // 
            // lblFavorableMoney
            // 
            this.lblFavorableMoney.AutoSize = true;
            this.lblFavorableMoney.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblFavorableMoney.Location = new System.Drawing.Point(147, 66);
            this.lblFavorableMoney.Name = "lblFavorableMoney";
            this.lblFavorableMoney.Size = new System.Drawing.Size(17, 12);
            this.lblFavorableMoney.TabIndex = 4;
            this.lblFavorableMoney.Text = "--";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(112, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "优惠";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(278, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "件产品，";
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblNum.Location = new System.Drawing.Point(219, 43);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(17, 12);
            this.lblNum.TabIndex = 1;
            this.lblNum.Text = "--";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(136, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "您已经购买了";
            // 
            // FrmPayoff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(468, 213);
            this.Controls.Add(this.panel1);
            this.Name = "FrmPayoff";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.TextBoxKeyBoardNum txtGoldTraderPwd;
        private veldadex.control.query.LabelQueryImp labelQueryImp20;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnOk;
        private veldadex.control.TextBoxNumeric broker_id;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDeliveryFee;
        private System.Windows.Forms.Label label4;
    }
}
