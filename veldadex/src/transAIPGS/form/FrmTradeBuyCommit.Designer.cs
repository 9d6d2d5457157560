namespace veldadex.transAIPGS.form
{
    partial class FrmTradeBuyCommit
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbAipMode = new veldadex.control.ComboBoxChar();
            this.label14 = new System.Windows.Forms.Label();
            this.txtAipWeight = new veldadex.control.TextBoxNumber();
            this.txtAipMoney = new veldadex.control.TextBoxNumber();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.keyExchPwd = new veldadex.control.TextBoxKeyBoard();
            this.label17 = new System.Windows.Forms.Label();
            this.btnCommit = new veldadex.control.ButtonGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbexch_fare = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbfare_percent = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnFreshPrice = new veldadex.control.ButtonGold();
            this.label3 = new System.Windows.Forms.Label();
            this.match_price = new System.Windows.Forms.Label();
            this.match_bal = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.prod_name = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.account_no = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.aip_prod_code = new System.Windows.Forms.Label();
            this.protocol_id = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBrokeId = new veldadex.control.TextBoxNumber();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtBrokeId);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cmbAipMode);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtAipWeight);
            this.groupBox1.Controls.Add(this.txtAipMoney);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(7, 200);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(543, 109);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "报单信息";
            // 
            // cmbAipMode
            // 
            this.cmbAipMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAipMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAipMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAipMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAipMode.FormattingEnabled = true;
            this.cmbAipMode.IsNotNull = false;
            this.cmbAipMode.IsNull = false;
            this.cmbAipMode.Location = new System.Drawing.Point(131, 22);
            this.cmbAipMode.Name = "cmbAipMode";
            this.cmbAipMode.SelectedItemValue = "";
            this.cmbAipMode.Size = new System.Drawing.Size(131, 22);
            this.cmbAipMode.TabIndex = 0;
            this.cmbAipMode.TagLabel = "";
            this.cmbAipMode.SelectedIndexChanged += new System.EventHandler(this.cmbAipMode_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(59, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 12);
            this.label14.TabIndex = 11;
            this.label14.Text = "*积存方式：";
            // 
            // txtAipWeight
            // 
            this.txtAipWeight.IntDigit = 14;
            this.txtAipWeight.IsFloat = true;
            this.txtAipWeight.IsNotInNegative = false;
            this.txtAipWeight.IsNotNull = false;
            this.txtAipWeight.IsNull = false;
            this.txtAipWeight.IsPostCode = false;
            this.txtAipWeight.IsTelephone = false;
            this.txtAipWeight.Location = new System.Drawing.Point(395, 61);
            this.txtAipWeight.MaxLength = 20;
            this.txtAipWeight.Name = "txtAipWeight";
            this.txtAipWeight.Size = new System.Drawing.Size(131, 21);
            this.txtAipWeight.TabIndex = 2;
            this.txtAipWeight.TagLabel = "";
            this.txtAipWeight.Visible = false;
            this.txtAipWeight.Leave += new System.EventHandler(this.txtAipWeight_Leave);
            // 
            // txtAipMoney
            // 
            this.txtAipMoney.IntDigit = 14;
            this.txtAipMoney.IsFloat = true;
            this.txtAipMoney.IsNotInNegative = false;
            this.txtAipMoney.IsNotNull = false;
            this.txtAipMoney.IsNull = false;
            this.txtAipMoney.IsPostCode = false;
            this.txtAipMoney.IsTelephone = false;
            this.txtAipMoney.Location = new System.Drawing.Point(131, 61);
            this.txtAipMoney.MaxLength = 17;
            this.txtAipMoney.Name = "txtAipMoney";
            this.txtAipMoney.Size = new System.Drawing.Size(131, 21);
            this.txtAipMoney.TabIndex = 1;
            this.txtAipMoney.TagLabel = "";
            this.txtAipMoney.Leave += new System.EventHandler(this.txtAipMoney_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "*主动积存金额(元)：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(278, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "*主动积存重量(克)：";
            this.label5.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.keyExchPwd);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.btnCommit);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Location = new System.Drawing.Point(6, 315);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(543, 47);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "操作";
            // 
            // keyExchPwd
            // 
            this.keyExchPwd.IsNull = true;
            this.keyExchPwd.Location = new System.Drawing.Point(112, 13);
            this.keyExchPwd.MaxLength = 6;
            this.keyExchPwd.Name = "keyExchPwd";
            this.keyExchPwd.Size = new System.Drawing.Size(150, 21);
            this.keyExchPwd.TabIndex = 0;
            this.keyExchPwd.TabStop = true;
            this.keyExchPwd.TagLabel = "密码";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(107, 12);
            this.label17.TabIndex = 15;
            this.label17.Text = "*贵金属交易密码：";
            // 
            // btnCommit
            // 
            this.btnCommit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCommit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCommit.Location = new System.Drawing.Point(322, 13);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(99, 23);
            this.btnCommit.TabIndex = 1;
            this.btnCommit.Text = "主动积存(&D)";
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(441, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lbexch_fare);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.lbfare_percent);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.btnFreshPrice);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.match_price);
            this.groupBox3.Controls.Add(this.match_bal);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.prod_name);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.account_no);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.aip_prod_code);
            this.groupBox3.Controls.Add(this.protocol_id);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(7, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(542, 191);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基本信息";
            // 
            // lbexch_fare
            // 
            this.lbexch_fare.AutoSize = true;
            this.lbexch_fare.Location = new System.Drawing.Point(379, 91);
            this.lbexch_fare.Name = "lbexch_fare";
            this.lbexch_fare.Size = new System.Drawing.Size(11, 12);
            this.lbexch_fare.TabIndex = 56;
            this.lbexch_fare.Text = "-";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(271, 91);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 12);
            this.label11.TabIndex = 55;
            this.label11.Text = "交易手续费(元)：";
            // 
            // lbfare_percent
            // 
            this.lbfare_percent.AutoSize = true;
            this.lbfare_percent.Location = new System.Drawing.Point(103, 91);
            this.lbfare_percent.Name = "lbfare_percent";
            this.lbfare_percent.Size = new System.Drawing.Size(11, 12);
            this.lbfare_percent.TabIndex = 54;
            this.lbfare_percent.Text = "-";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 91);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 12);
            this.label13.TabIndex = 53;
            this.label13.Text = "交易手续费率：";
            // 
            // btnFreshPrice
            // 
            this.btnFreshPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFreshPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnFreshPrice.Location = new System.Drawing.Point(440, 132);
            this.btnFreshPrice.Name = "btnFreshPrice";
            this.btnFreshPrice.Size = new System.Drawing.Size(96, 23);
            this.btnFreshPrice.TabIndex = 52;
            this.btnFreshPrice.Text = "刷新";
            this.btnFreshPrice.UseVisualStyleBackColor = true;
            this.btnFreshPrice.Click += new System.EventHandler(this.btnFreshPrice_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(287, 165);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(197, 12);
            this.label3.TabIndex = 51;
            this.label3.Text = "注：此价格是第一次打开界面的价格";
            this.label3.Visible = false;
            // 
            // match_price
            // 
            this.match_price.AutoSize = true;
            this.match_price.Location = new System.Drawing.Point(379, 69);
            this.match_price.Name = "match_price";
            this.match_price.Size = new System.Drawing.Size(11, 12);
            this.match_price.TabIndex = 22;
            this.match_price.Text = "-";
            // 
            // match_bal
            // 
            this.match_bal.AutoSize = true;
            this.match_bal.Location = new System.Drawing.Point(379, 24);
            this.match_bal.Name = "match_bal";
            this.match_bal.Size = new System.Drawing.Size(11, 12);
            this.match_bal.TabIndex = 21;
            this.match_bal.Text = "-";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(284, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "产品价格(元)：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(284, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 17;
            this.label9.Text = "成交金额(元)：";
            // 
            // prod_name
            // 
            this.prod_name.AutoSize = true;
            this.prod_name.Location = new System.Drawing.Point(103, 69);
            this.prod_name.Name = "prod_name";
            this.prod_name.Size = new System.Drawing.Size(11, 12);
            this.prod_name.TabIndex = 16;
            this.prod_name.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(32, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 15;
            this.label8.Text = "产品名称：";
            // 
            // account_no
            // 
            this.account_no.AutoSize = true;
            this.account_no.Location = new System.Drawing.Point(103, 24);
            this.account_no.Name = "account_no";
            this.account_no.Size = new System.Drawing.Size(11, 12);
            this.account_no.TabIndex = 14;
            this.account_no.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "储蓄账户：";
            // 
            // aip_prod_code
            // 
            this.aip_prod_code.AutoSize = true;
            this.aip_prod_code.Location = new System.Drawing.Point(379, 46);
            this.aip_prod_code.Name = "aip_prod_code";
            this.aip_prod_code.Size = new System.Drawing.Size(11, 12);
            this.aip_prod_code.TabIndex = 10;
            this.aip_prod_code.Text = "-";
            this.aip_prod_code.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // protocol_id
            // 
            this.protocol_id.AutoSize = true;
            this.protocol_id.Location = new System.Drawing.Point(103, 46);
            this.protocol_id.Name = "protocol_id";
            this.protocol_id.Size = new System.Drawing.Size(11, 12);
            this.protocol_id.TabIndex = 9;
            this.protocol_id.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(307, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "产品代码：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "积存协议号：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(287, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "理财经理号：";
            // 
            // txtBrokeId
            // 
            this.txtBrokeId.IntDigit = 13;
            this.txtBrokeId.IsFloat = true;
            this.txtBrokeId.IsNotInNegative = false;
            this.txtBrokeId.IsNotNull = false;
            this.txtBrokeId.IsNull = false;
            this.txtBrokeId.IsPostCode = false;
            this.txtBrokeId.IsTelephone = false;
            this.txtBrokeId.Location = new System.Drawing.Point(370, 22);
            this.txtBrokeId.MaxLength = 12;
            this.txtBrokeId.Name = "txtBrokeId";
            this.txtBrokeId.Size = new System.Drawing.Size(131, 21);
            this.txtBrokeId.TabIndex = 13;
            this.txtBrokeId.TagLabel = "";
            // 
            // FrmTradeBuyCommit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(197)))), ((int)(((byte)(215)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(555, 382);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmTradeBuyCommit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "主动积存提交";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private control.TextBoxNumber txtAipMoney;
        private System.Windows.Forms.GroupBox groupBox2;
        private control.ButtonGold btnClose;
        private control.ButtonGold btnCommit;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label aip_prod_code;
        private System.Windows.Forms.Label protocol_id;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label account_no;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label prod_name;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label match_bal;
        private System.Windows.Forms.Label match_price;
        private System.Windows.Forms.Label label17;
        private control.TextBoxKeyBoard keyExchPwd;
        private control.ComboBoxChar cmbAipMode;
        private System.Windows.Forms.Label label14;
        private control.TextBoxNumber txtAipWeight;
        private System.Windows.Forms.Label label3;
        private control.ButtonGold btnFreshPrice;
        private string relateType = null;
        private System.Windows.Forms.Label lbexch_fare;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbfare_percent;
        private System.Windows.Forms.Label label13;
        public string RelateType
        {
            set { this.relateType = value; }
        }
        private double smsFare = 0D;    //短信费


        /// <summary>
        /// 主动积存-设置积存模式请求接口
        /// </summary>
        msg.req.ReqT8200042 req8200042 = new msg.req.ReqT8200042();
        msg.rsp.RspT8200042 rsp8200042 = new msg.rsp.RspT8200042();

        msg.req.ReqT8200171 req8200171 = new msg.req.ReqT8200171();
        msg.rsp.RspT8200171 rsp8200171 = new msg.rsp.RspT8200171();

        /// <summary>
        /// 可积存价格请求接口
        /// </summary>
        msg.req.ReqT8200161 req8200161 = new msg.req.ReqT8200161();
        msg.rsp.RspT8200161 rsp8200161 = new msg.rsp.RspT8200161();
        private System.Windows.Forms.Label label7;
        private control.TextBoxNumber txtBrokeId;
    }
}
