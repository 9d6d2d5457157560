namespace veldadex.prinoro.form.rootnet
{
    partial class FrmStockOrder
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
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.ETF_info_box = new veldadex.control.GroupBoxGold();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp29 = new veldadex.control.query.LabelQueryImp();
            this.lblEtfName = new veldadex.control.query.LabelQueryImp();
            this.lbKnockQty = new veldadex.control.query.LabelQueryImp();
            this.lbMinorderPrice = new veldadex.control.query.LabelQueryImp();
            this.lblTotalPrice = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp20 = new veldadex.control.query.LabelQueryImp();
            this.lblKnockAmt = new veldadex.control.query.LabelQueryImp();
            this.lbMaxorderPrice = new veldadex.control.query.LabelQueryImp();
            this.lbOpenPrice = new veldadex.control.query.LabelQueryImp();
            this.lbHighPrice = new veldadex.control.query.LabelQueryImp();
            this.lbClosePrice = new veldadex.control.query.LabelQueryImp();
            this.lbLowPrice = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp23 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp22 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp15 = new veldadex.control.query.LabelQueryImp();
            this.lbNewPrice = new veldadex.control.query.LabelQueryImp();
            this.label_etf_id = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.label_stock_no = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.label_bind_info = new veldadex.control.query.LabelQueryImp();
            this.lbSellAmt2 = new System.Windows.Forms.Label();
            this.lbBuyAmt2 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lbSellAmt3 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lbSellAmt5 = new System.Windows.Forms.Label();
            this.lbBuyAmt3 = new System.Windows.Forms.Label();
            this.lbSellAmt4 = new System.Windows.Forms.Label();
            this.lbBuyAmt5 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lbBuyAmt4 = new System.Windows.Forms.Label();
            this.lbSellAmt1 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.lbBuyAmt1 = new System.Windows.Forms.Label();
            this.lbSell5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbSell4 = new System.Windows.Forms.Label();
            this.lbBuy5 = new System.Windows.Forms.Label();
            this.lbSell3 = new System.Windows.Forms.Label();
            this.lbBuy4 = new System.Windows.Forms.Label();
            this.lbSell2 = new System.Windows.Forms.Label();
            this.lbBuy3 = new System.Windows.Forms.Label();
            this.lbSell1 = new System.Windows.Forms.Label();
            this.lbBuy2 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lbBuy1 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bind_info = new veldadex.control.query.LabelQueryImp();
            this.gbAgent = new veldadex.control.GroupBoxGold();
            this.cmbEtfInfo = new veldadex.control.ComboBoxChar();
            this.txtRegId = new veldadex.control.TextBoxNumber();
            this.cmbExchId = new veldadex.control.ComboBoxChar();
            this.labelQueryImp14 = new veldadex.control.query.LabelQueryImp();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp18 = new veldadex.control.query.LabelQryImp();
            this.txtFundId = new veldadex.control.TextBoxChar();
            this.tbkbPassword = new veldadex.control.TextBoxKeyBoard();
            this.tbcQty = new veldadex.control.TextBoxNumber();
            this.tbnOrderPrice = new veldadex.control.TextBoxNumber();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rbSell = new System.Windows.Forms.RadioButton();
            this.rbBuy = new System.Windows.Forms.RadioButton();
            this.btnOrder = new veldadex.control.ButtonGold();
            this.textBoxChar1 = new veldadex.control.TextBoxChar();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxChar3 = new veldadex.control.TextBoxChar();
            this.textBoxChar6 = new veldadex.control.TextBoxChar();
            this.textBoxChar7 = new veldadex.control.TextBoxChar();
            this.textBoxChar8 = new veldadex.control.TextBoxChar();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxChar2 = new veldadex.control.ComboBoxChar();
            this.comboBoxChar3 = new veldadex.control.ComboBoxChar();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxChar9 = new veldadex.control.TextBoxChar();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxChar10 = new veldadex.control.TextBoxChar();
            this.textBoxChar11 = new veldadex.control.TextBoxChar();
            this.textBoxChar12 = new veldadex.control.TextBoxChar();
            this.textBoxChar13 = new veldadex.control.TextBoxChar();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBoxChar4 = new veldadex.control.ComboBoxChar();
            this.comboBoxChar5 = new veldadex.control.ComboBoxChar();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.WorkGroupBox.SuspendLayout();
            this.ETF_info_box.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.gbAgent.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.ETF_info_box);
            this.WorkGroupBox.Controls.Add(this.gbAgent);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 12);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(967, 564);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // ETF_info_box
            // 
            this.ETF_info_box.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ETF_info_box.Controls.Add(this.splitContainer2);
            this.ETF_info_box.Controls.Add(this.bind_info);
            this.ETF_info_box.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ETF_info_box.Location = new System.Drawing.Point(15, 127);
            this.ETF_info_box.Name = "ETF_info_box";
            this.ETF_info_box.Size = new System.Drawing.Size(941, 235);
            this.ETF_info_box.TabIndex = 4;
            this.ETF_info_box.TabStop = false;
            this.ETF_info_box.Text = "行情信息";
            // 
            // splitContainer2
            // 
            this.splitContainer2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer2.Location = new System.Drawing.Point(6, 20);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp12);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp13);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp29);
            this.splitContainer2.Panel1.Controls.Add(this.lblEtfName);
            this.splitContainer2.Panel1.Controls.Add(this.lbKnockQty);
            this.splitContainer2.Panel1.Controls.Add(this.lbMinorderPrice);
            this.splitContainer2.Panel1.Controls.Add(this.lblTotalPrice);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp20);
            this.splitContainer2.Panel1.Controls.Add(this.lblKnockAmt);
            this.splitContainer2.Panel1.Controls.Add(this.lbMaxorderPrice);
            this.splitContainer2.Panel1.Controls.Add(this.lbOpenPrice);
            this.splitContainer2.Panel1.Controls.Add(this.lbHighPrice);
            this.splitContainer2.Panel1.Controls.Add(this.lbClosePrice);
            this.splitContainer2.Panel1.Controls.Add(this.lbLowPrice);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp23);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp22);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp15);
            this.splitContainer2.Panel1.Controls.Add(this.lbNewPrice);
            this.splitContainer2.Panel1.Controls.Add(this.label_etf_id);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp5);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp8);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp9);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp10);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp11);
            this.splitContainer2.Panel1.Controls.Add(this.label_stock_no);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp4);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp1);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp7);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp2);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp3);
            this.splitContainer2.Panel1.Controls.Add(this.labelQueryImp6);
            this.splitContainer2.Panel1.Controls.Add(this.label_bind_info);
            this.splitContainer2.Panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer2.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer2_Panel1_Paint);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.lbSellAmt2);
            this.splitContainer2.Panel2.Controls.Add(this.lbBuyAmt2);
            this.splitContainer2.Panel2.Controls.Add(this.label48);
            this.splitContainer2.Panel2.Controls.Add(this.label47);
            this.splitContainer2.Panel2.Controls.Add(this.label9);
            this.splitContainer2.Panel2.Controls.Add(this.label46);
            this.splitContainer2.Panel2.Controls.Add(this.label24);
            this.splitContainer2.Panel2.Controls.Add(this.lbSellAmt3);
            this.splitContainer2.Panel2.Controls.Add(this.label23);
            this.splitContainer2.Panel2.Controls.Add(this.lbSellAmt5);
            this.splitContainer2.Panel2.Controls.Add(this.lbBuyAmt3);
            this.splitContainer2.Panel2.Controls.Add(this.lbSellAmt4);
            this.splitContainer2.Panel2.Controls.Add(this.lbBuyAmt5);
            this.splitContainer2.Panel2.Controls.Add(this.label42);
            this.splitContainer2.Panel2.Controls.Add(this.lbBuyAmt4);
            this.splitContainer2.Panel2.Controls.Add(this.lbSellAmt1);
            this.splitContainer2.Panel2.Controls.Add(this.label22);
            this.splitContainer2.Panel2.Controls.Add(this.label40);
            this.splitContainer2.Panel2.Controls.Add(this.lbBuyAmt1);
            this.splitContainer2.Panel2.Controls.Add(this.lbSell5);
            this.splitContainer2.Panel2.Controls.Add(this.label8);
            this.splitContainer2.Panel2.Controls.Add(this.lbSell4);
            this.splitContainer2.Panel2.Controls.Add(this.lbBuy5);
            this.splitContainer2.Panel2.Controls.Add(this.lbSell3);
            this.splitContainer2.Panel2.Controls.Add(this.lbBuy4);
            this.splitContainer2.Panel2.Controls.Add(this.lbSell2);
            this.splitContainer2.Panel2.Controls.Add(this.lbBuy3);
            this.splitContainer2.Panel2.Controls.Add(this.lbSell1);
            this.splitContainer2.Panel2.Controls.Add(this.lbBuy2);
            this.splitContainer2.Panel2.Controls.Add(this.label33);
            this.splitContainer2.Panel2.Controls.Add(this.lbBuy1);
            this.splitContainer2.Panel2.Controls.Add(this.label32);
            this.splitContainer2.Panel2.Controls.Add(this.label7);
            this.splitContainer2.Panel2.Controls.Add(this.label31);
            this.splitContainer2.Panel2.Controls.Add(this.label4);
            this.splitContainer2.Panel2.Controls.Add(this.label30);
            this.splitContainer2.Panel2.Controls.Add(this.label3);
            this.splitContainer2.Panel2.Controls.Add(this.label26);
            this.splitContainer2.Panel2.Controls.Add(this.label2);
            this.splitContainer2.Panel2.Controls.Add(this.label1);
            this.splitContainer2.Panel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer2.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer2_Panel2_Paint);
            this.splitContainer2.Size = new System.Drawing.Size(916, 200);
            this.splitContainer2.SplitterDistance = 388;
            this.splitContainer2.TabIndex = 6;
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "涨跌幅：";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new System.Drawing.Point(206, 178);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp12.TabIndex = 16;
            this.labelQueryImp12.Text = "涨跌幅：";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp13
            // 
            this.labelQueryImp13.AutoSize = true;
            this.labelQueryImp13.ControlValue = "债券全价：";
            this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp13.Location = new System.Drawing.Point(194, 154);
            this.labelQueryImp13.Name = "labelQueryImp13";
            this.labelQueryImp13.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp13.TabIndex = 17;
            this.labelQueryImp13.Text = "债券全价：";
            this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp29
            // 
            this.labelQueryImp29.AutoSize = true;
            this.labelQueryImp29.ControlValue = "--";
            this.labelQueryImp29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp29.ForeColor = System.Drawing.Color.Green;
            this.labelQueryImp29.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp29.Location = new System.Drawing.Point(265, 177);
            this.labelQueryImp29.Name = "labelQueryImp29";
            this.labelQueryImp29.Size = new System.Drawing.Size(17, 12);
            this.labelQueryImp29.TabIndex = 0;
            this.labelQueryImp29.Text = "--";
            this.labelQueryImp29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEtfName
            // 
            this.lblEtfName.AutoSize = true;
            this.lblEtfName.ControlValue = "--";
            this.lblEtfName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEtfName.ForeColor = System.Drawing.Color.Red;
            this.lblEtfName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblEtfName.Location = new System.Drawing.Point(91, 177);
            this.lblEtfName.Name = "lblEtfName";
            this.lblEtfName.Size = new System.Drawing.Size(17, 12);
            this.lblEtfName.TabIndex = 0;
            this.lblEtfName.Text = "--";
            this.lblEtfName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKnockQty
            // 
            this.lbKnockQty.AutoSize = true;
            this.lbKnockQty.ControlValue = "--";
            this.lbKnockQty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbKnockQty.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbKnockQty.Location = new System.Drawing.Point(265, 130);
            this.lbKnockQty.Name = "lbKnockQty";
            this.lbKnockQty.Size = new System.Drawing.Size(17, 12);
            this.lbKnockQty.TabIndex = 0;
            this.lbKnockQty.Tag = "knock_qty";
            this.lbKnockQty.Text = "--";
            this.lbKnockQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMinorderPrice
            // 
            this.lbMinorderPrice.AutoSize = true;
            this.lbMinorderPrice.ControlValue = "--";
            this.lbMinorderPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbMinorderPrice.ForeColor = System.Drawing.Color.Green;
            this.lbMinorderPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbMinorderPrice.Location = new System.Drawing.Point(91, 130);
            this.lbMinorderPrice.Name = "lbMinorderPrice";
            this.lbMinorderPrice.Size = new System.Drawing.Size(17, 12);
            this.lbMinorderPrice.TabIndex = 0;
            this.lbMinorderPrice.Tag = "minorder_price";
            this.lbMinorderPrice.Text = "--";
            this.lbMinorderPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.AutoSize = true;
            this.lblTotalPrice.ControlValue = "--";
            this.lblTotalPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTotalPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblTotalPrice.Location = new System.Drawing.Point(265, 154);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(17, 12);
            this.lblTotalPrice.TabIndex = 0;
            this.lblTotalPrice.Text = "--";
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp20
            // 
            this.labelQueryImp20.AutoSize = true;
            this.labelQueryImp20.ControlValue = "--";
            this.labelQueryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp20.Location = new System.Drawing.Point(91, 154);
            this.labelQueryImp20.Name = "labelQueryImp20";
            this.labelQueryImp20.Size = new System.Drawing.Size(17, 12);
            this.labelQueryImp20.TabIndex = 0;
            this.labelQueryImp20.Text = "--";
            this.labelQueryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKnockAmt
            // 
            this.lblKnockAmt.AutoSize = true;
            this.lblKnockAmt.ControlValue = "--";
            this.lblKnockAmt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblKnockAmt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblKnockAmt.Location = new System.Drawing.Point(265, 107);
            this.lblKnockAmt.Name = "lblKnockAmt";
            this.lblKnockAmt.Size = new System.Drawing.Size(17, 12);
            this.lblKnockAmt.TabIndex = 0;
            this.lblKnockAmt.Text = "--";
            this.lblKnockAmt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMaxorderPrice
            // 
            this.lbMaxorderPrice.AutoSize = true;
            this.lbMaxorderPrice.ControlValue = "--";
            this.lbMaxorderPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbMaxorderPrice.ForeColor = System.Drawing.Color.Red;
            this.lbMaxorderPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbMaxorderPrice.Location = new System.Drawing.Point(91, 107);
            this.lbMaxorderPrice.Name = "lbMaxorderPrice";
            this.lbMaxorderPrice.Size = new System.Drawing.Size(17, 12);
            this.lbMaxorderPrice.TabIndex = 0;
            this.lbMaxorderPrice.Tag = "maxorder_price";
            this.lbMaxorderPrice.Text = "--";
            this.lbMaxorderPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbOpenPrice
            // 
            this.lbOpenPrice.AutoSize = true;
            this.lbOpenPrice.ControlValue = "--";
            this.lbOpenPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbOpenPrice.ForeColor = System.Drawing.Color.Green;
            this.lbOpenPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbOpenPrice.Location = new System.Drawing.Point(265, 63);
            this.lbOpenPrice.Name = "lbOpenPrice";
            this.lbOpenPrice.Size = new System.Drawing.Size(17, 12);
            this.lbOpenPrice.TabIndex = 0;
            this.lbOpenPrice.Tag = "open_price";
            this.lbOpenPrice.Text = "--";
            this.lbOpenPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHighPrice
            // 
            this.lbHighPrice.AutoSize = true;
            this.lbHighPrice.ControlValue = "--";
            this.lbHighPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbHighPrice.ForeColor = System.Drawing.Color.Green;
            this.lbHighPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbHighPrice.Location = new System.Drawing.Point(91, 63);
            this.lbHighPrice.Name = "lbHighPrice";
            this.lbHighPrice.Size = new System.Drawing.Size(17, 12);
            this.lbHighPrice.TabIndex = 0;
            this.lbHighPrice.Tag = "high_price";
            this.lbHighPrice.Text = "--";
            this.lbHighPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbClosePrice
            // 
            this.lbClosePrice.AutoSize = true;
            this.lbClosePrice.ControlValue = "--";
            this.lbClosePrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbClosePrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbClosePrice.Location = new System.Drawing.Point(265, 86);
            this.lbClosePrice.Name = "lbClosePrice";
            this.lbClosePrice.Size = new System.Drawing.Size(17, 12);
            this.lbClosePrice.TabIndex = 0;
            this.lbClosePrice.Tag = "close_price";
            this.lbClosePrice.Text = "--";
            this.lbClosePrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLowPrice
            // 
            this.lbLowPrice.AutoSize = true;
            this.lbLowPrice.ControlValue = "--";
            this.lbLowPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbLowPrice.ForeColor = System.Drawing.Color.Green;
            this.lbLowPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbLowPrice.Location = new System.Drawing.Point(91, 82);
            this.lbLowPrice.Name = "lbLowPrice";
            this.lbLowPrice.Size = new System.Drawing.Size(17, 12);
            this.lbLowPrice.TabIndex = 0;
            this.lbLowPrice.Tag = "low_price";
            this.lbLowPrice.Text = "--";
            this.lbLowPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp23
            // 
            this.labelQueryImp23.AutoSize = true;
            this.labelQueryImp23.ControlValue = "--";
            this.labelQueryImp23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp23.ForeColor = System.Drawing.Color.Green;
            this.labelQueryImp23.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp23.Location = new System.Drawing.Point(265, 40);
            this.labelQueryImp23.Name = "labelQueryImp23";
            this.labelQueryImp23.Size = new System.Drawing.Size(17, 12);
            this.labelQueryImp23.TabIndex = 0;
            this.labelQueryImp23.Text = "--";
            this.labelQueryImp23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp22
            // 
            this.labelQueryImp22.AutoSize = true;
            this.labelQueryImp22.ControlValue = "--";
            this.labelQueryImp22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp22.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp22.Location = new System.Drawing.Point(265, 15);
            this.labelQueryImp22.Name = "labelQueryImp22";
            this.labelQueryImp22.Size = new System.Drawing.Size(17, 12);
            this.labelQueryImp22.TabIndex = 0;
            this.labelQueryImp22.Text = "--";
            this.labelQueryImp22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp15
            // 
            this.labelQueryImp15.AutoSize = true;
            this.labelQueryImp15.ControlValue = "--";
            this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp15.ForeColor = System.Drawing.Color.Green;
            this.labelQueryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp15.Location = new System.Drawing.Point(91, 40);
            this.labelQueryImp15.Name = "labelQueryImp15";
            this.labelQueryImp15.Size = new System.Drawing.Size(17, 12);
            this.labelQueryImp15.TabIndex = 0;
            this.labelQueryImp15.Text = "--";
            this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbNewPrice
            // 
            this.lbNewPrice.AutoSize = true;
            this.lbNewPrice.ControlValue = "--";
            this.lbNewPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbNewPrice.ForeColor = System.Drawing.Color.Green;
            this.lbNewPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbNewPrice.Location = new System.Drawing.Point(91, 15);
            this.lbNewPrice.Name = "lbNewPrice";
            this.lbNewPrice.Size = new System.Drawing.Size(17, 12);
            this.lbNewPrice.TabIndex = 0;
            this.lbNewPrice.Tag = "new_price";
            this.lbNewPrice.Text = "--";
            this.lbNewPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_etf_id
            // 
            this.label_etf_id.AutoSize = true;
            this.label_etf_id.ControlValue = "最新价：";
            this.label_etf_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_etf_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_etf_id.Location = new System.Drawing.Point(32, 15);
            this.label_etf_id.Name = "label_etf_id";
            this.label_etf_id.Size = new System.Drawing.Size(53, 12);
            this.label_etf_id.TabIndex = 0;
            this.label_etf_id.Text = "最新价：";
            this.label_etf_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "指数：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(218, 15);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp5.TabIndex = 9;
            this.labelQueryImp5.Text = "指数：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "成交数量：";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(194, 130);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp8.TabIndex = 12;
            this.labelQueryImp8.Text = "成交数量：";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "成交金额：";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(194, 108);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp9.TabIndex = 13;
            this.labelQueryImp9.Text = "成交金额：";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "证券名称：";
            this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp10.ForeColor = System.Drawing.Color.Black;
            this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new System.Drawing.Point(20, 178);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp10.TabIndex = 14;
            this.labelQueryImp10.Text = "证券名称：";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "应计利息：";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ForeColor = System.Drawing.Color.Black;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(20, 154);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp11.TabIndex = 15;
            this.labelQueryImp11.Text = "应计利息：";
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_stock_no
            // 
            this.label_stock_no.AutoSize = true;
            this.label_stock_no.ControlValue = "涨跌值：";
            this.label_stock_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_stock_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_stock_no.Location = new System.Drawing.Point(32, 40);
            this.label_stock_no.Name = "label_stock_no";
            this.label_stock_no.Size = new System.Drawing.Size(53, 12);
            this.label_stock_no.TabIndex = 1;
            this.label_stock_no.Text = "涨跌值：";
            this.label_stock_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "均价：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(218, 40);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp4.TabIndex = 8;
            this.labelQueryImp4.Text = "均价：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "最高价：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(32, 63);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "最高价：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "今开盘：";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(206, 63);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp7.TabIndex = 11;
            this.labelQueryImp7.Text = "今开盘：";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "下限价：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ForeColor = System.Drawing.Color.Black;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(32, 130);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp2.TabIndex = 6;
            this.labelQueryImp2.Text = "下限价：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "上限价：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ForeColor = System.Drawing.Color.Black;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(32, 108);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp3.TabIndex = 7;
            this.labelQueryImp3.Text = "上限价：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "昨收盘：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(206, 86);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp6.TabIndex = 10;
            this.labelQueryImp6.Text = "昨收盘：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_bind_info
            // 
            this.label_bind_info.AutoSize = true;
            this.label_bind_info.ControlValue = "最低价：";
            this.label_bind_info.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_bind_info.ForeColor = System.Drawing.Color.Black;
            this.label_bind_info.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_bind_info.Location = new System.Drawing.Point(32, 86);
            this.label_bind_info.Name = "label_bind_info";
            this.label_bind_info.Size = new System.Drawing.Size(53, 12);
            this.label_bind_info.TabIndex = 2;
            this.label_bind_info.Text = "最低价：";
            this.label_bind_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSellAmt2
            // 
            this.lbSellAmt2.AutoSize = true;
            this.lbSellAmt2.ForeColor = System.Drawing.Color.Red;
            this.lbSellAmt2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbSellAmt2.Location = new System.Drawing.Point(469, 63);
            this.lbSellAmt2.Name = "lbSellAmt2";
            this.lbSellAmt2.Size = new System.Drawing.Size(17, 12);
            this.lbSellAmt2.TabIndex = 11;
            this.lbSellAmt2.Tag = "sell_amt2";
            this.lbSellAmt2.Text = "--";
            // 
            // lbBuyAmt2
            // 
            this.lbBuyAmt2.AutoSize = true;
            this.lbBuyAmt2.ForeColor = System.Drawing.Color.Green;
            this.lbBuyAmt2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbBuyAmt2.Location = new System.Drawing.Point(226, 63);
            this.lbBuyAmt2.Name = "lbBuyAmt2";
            this.lbBuyAmt2.Size = new System.Drawing.Size(17, 12);
            this.lbBuyAmt2.TabIndex = 11;
            this.lbBuyAmt2.Tag = "buy_amt2";
            this.lbBuyAmt2.Text = "--";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label48.Location = new System.Drawing.Point(413, 63);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(53, 12);
            this.label48.TabIndex = 11;
            this.label48.Text = "卖量二：";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label47.Location = new System.Drawing.Point(413, 131);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(53, 12);
            this.label47.TabIndex = 10;
            this.label47.Text = "卖量五：";
            this.label47.Click += new System.EventHandler(this.label47_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label9.Location = new System.Drawing.Point(170, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 11;
            this.label9.Text = "买量二：";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label46.Location = new System.Drawing.Point(413, 109);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(53, 12);
            this.label46.TabIndex = 10;
            this.label46.Text = "卖量四：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label24.Location = new System.Drawing.Point(170, 131);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 10;
            this.label24.Text = "买量五：";
            // 
            // lbSellAmt3
            // 
            this.lbSellAmt3.AutoSize = true;
            this.lbSellAmt3.ForeColor = System.Drawing.Color.Red;
            this.lbSellAmt3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbSellAmt3.Location = new System.Drawing.Point(469, 87);
            this.lbSellAmt3.Name = "lbSellAmt3";
            this.lbSellAmt3.Size = new System.Drawing.Size(17, 12);
            this.lbSellAmt3.TabIndex = 10;
            this.lbSellAmt3.Tag = "sell_amt3";
            this.lbSellAmt3.Text = "--";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label23.Location = new System.Drawing.Point(170, 109);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 10;
            this.label23.Text = "买量四：";
            // 
            // lbSellAmt5
            // 
            this.lbSellAmt5.AutoSize = true;
            this.lbSellAmt5.ForeColor = System.Drawing.Color.Red;
            this.lbSellAmt5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbSellAmt5.Location = new System.Drawing.Point(469, 131);
            this.lbSellAmt5.Name = "lbSellAmt5";
            this.lbSellAmt5.Size = new System.Drawing.Size(17, 12);
            this.lbSellAmt5.TabIndex = 10;
            this.lbSellAmt5.Tag = "sell_amt5";
            this.lbSellAmt5.Text = "--";
            // 
            // lbBuyAmt3
            // 
            this.lbBuyAmt3.AutoSize = true;
            this.lbBuyAmt3.ForeColor = System.Drawing.Color.Green;
            this.lbBuyAmt3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbBuyAmt3.Location = new System.Drawing.Point(226, 87);
            this.lbBuyAmt3.Name = "lbBuyAmt3";
            this.lbBuyAmt3.Size = new System.Drawing.Size(17, 12);
            this.lbBuyAmt3.TabIndex = 10;
            this.lbBuyAmt3.Tag = "buy_amt3";
            this.lbBuyAmt3.Text = "--";
            // 
            // lbSellAmt4
            // 
            this.lbSellAmt4.AutoSize = true;
            this.lbSellAmt4.ForeColor = System.Drawing.Color.Red;
            this.lbSellAmt4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbSellAmt4.Location = new System.Drawing.Point(469, 110);
            this.lbSellAmt4.Name = "lbSellAmt4";
            this.lbSellAmt4.Size = new System.Drawing.Size(17, 12);
            this.lbSellAmt4.TabIndex = 10;
            this.lbSellAmt4.Tag = "sell_amt4";
            this.lbSellAmt4.Text = "--";
            // 
            // lbBuyAmt5
            // 
            this.lbBuyAmt5.AutoSize = true;
            this.lbBuyAmt5.ForeColor = System.Drawing.Color.Green;
            this.lbBuyAmt5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbBuyAmt5.Location = new System.Drawing.Point(226, 131);
            this.lbBuyAmt5.Name = "lbBuyAmt5";
            this.lbBuyAmt5.Size = new System.Drawing.Size(17, 12);
            this.lbBuyAmt5.TabIndex = 10;
            this.lbBuyAmt5.Tag = "buy_amt5";
            this.lbBuyAmt5.Text = "--";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label42.Location = new System.Drawing.Point(413, 86);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 12);
            this.label42.TabIndex = 10;
            this.label42.Text = "卖量三：";
            // 
            // lbBuyAmt4
            // 
            this.lbBuyAmt4.AutoSize = true;
            this.lbBuyAmt4.ForeColor = System.Drawing.Color.Green;
            this.lbBuyAmt4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbBuyAmt4.Location = new System.Drawing.Point(226, 110);
            this.lbBuyAmt4.Name = "lbBuyAmt4";
            this.lbBuyAmt4.Size = new System.Drawing.Size(17, 12);
            this.lbBuyAmt4.TabIndex = 10;
            this.lbBuyAmt4.Tag = "buy_amt4";
            this.lbBuyAmt4.Text = "--";
            // 
            // lbSellAmt1
            // 
            this.lbSellAmt1.AutoSize = true;
            this.lbSellAmt1.ForeColor = System.Drawing.Color.Red;
            this.lbSellAmt1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbSellAmt1.Location = new System.Drawing.Point(469, 39);
            this.lbSellAmt1.Name = "lbSellAmt1";
            this.lbSellAmt1.Size = new System.Drawing.Size(17, 12);
            this.lbSellAmt1.TabIndex = 10;
            this.lbSellAmt1.Tag = "sell_amt1";
            this.lbSellAmt1.Text = "--";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label22.Location = new System.Drawing.Point(170, 86);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 10;
            this.label22.Text = "买量三：";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label40.Location = new System.Drawing.Point(413, 38);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 12);
            this.label40.TabIndex = 10;
            this.label40.Text = "卖量一：";
            // 
            // lbBuyAmt1
            // 
            this.lbBuyAmt1.AutoSize = true;
            this.lbBuyAmt1.ForeColor = System.Drawing.Color.Green;
            this.lbBuyAmt1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbBuyAmt1.Location = new System.Drawing.Point(226, 39);
            this.lbBuyAmt1.Name = "lbBuyAmt1";
            this.lbBuyAmt1.Size = new System.Drawing.Size(17, 12);
            this.lbBuyAmt1.TabIndex = 10;
            this.lbBuyAmt1.Tag = "buy_amt1";
            this.lbBuyAmt1.Text = "--";
            // 
            // lbSell5
            // 
            this.lbSell5.AutoSize = true;
            this.lbSell5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbSell5.ForeColor = System.Drawing.Color.Red;
            this.lbSell5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbSell5.Location = new System.Drawing.Point(351, 131);
            this.lbSell5.Name = "lbSell5";
            this.lbSell5.Size = new System.Drawing.Size(17, 12);
            this.lbSell5.TabIndex = 9;
            this.lbSell5.Tag = "sell5";
            this.lbSell5.Text = "--";
            this.lbSell5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label8.Location = new System.Drawing.Point(170, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "买量一：";
            // 
            // lbSell4
            // 
            this.lbSell4.AutoSize = true;
            this.lbSell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbSell4.ForeColor = System.Drawing.Color.Red;
            this.lbSell4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbSell4.Location = new System.Drawing.Point(351, 110);
            this.lbSell4.Name = "lbSell4";
            this.lbSell4.Size = new System.Drawing.Size(17, 12);
            this.lbSell4.TabIndex = 8;
            this.lbSell4.Tag = "sell4";
            this.lbSell4.Text = "--";
            this.lbSell4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSell4.Click += new System.EventHandler(this.label22_Click);
            // 
            // lbBuy5
            // 
            this.lbBuy5.AutoSize = true;
            this.lbBuy5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbBuy5.ForeColor = System.Drawing.Color.Green;
            this.lbBuy5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbBuy5.Location = new System.Drawing.Point(114, 131);
            this.lbBuy5.Name = "lbBuy5";
            this.lbBuy5.Size = new System.Drawing.Size(17, 12);
            this.lbBuy5.TabIndex = 9;
            this.lbBuy5.Tag = "buy5";
            this.lbBuy5.Text = "--";
            this.lbBuy5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSell3
            // 
            this.lbSell3.AutoSize = true;
            this.lbSell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbSell3.ForeColor = System.Drawing.Color.Red;
            this.lbSell3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbSell3.Location = new System.Drawing.Point(351, 87);
            this.lbSell3.Name = "lbSell3";
            this.lbSell3.Size = new System.Drawing.Size(17, 12);
            this.lbSell3.TabIndex = 7;
            this.lbSell3.Tag = "sell3";
            this.lbSell3.Text = "--";
            this.lbSell3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSell3.Click += new System.EventHandler(this.label9_Click);
            // 
            // lbBuy4
            // 
            this.lbBuy4.AutoSize = true;
            this.lbBuy4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbBuy4.ForeColor = System.Drawing.Color.Green;
            this.lbBuy4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbBuy4.Location = new System.Drawing.Point(114, 110);
            this.lbBuy4.Name = "lbBuy4";
            this.lbBuy4.Size = new System.Drawing.Size(17, 12);
            this.lbBuy4.TabIndex = 8;
            this.lbBuy4.Tag = "buy4";
            this.lbBuy4.Text = "--";
            this.lbBuy4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbBuy4.Click += new System.EventHandler(this.label22_Click);
            // 
            // lbSell2
            // 
            this.lbSell2.AutoSize = true;
            this.lbSell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbSell2.ForeColor = System.Drawing.Color.Red;
            this.lbSell2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbSell2.Location = new System.Drawing.Point(351, 63);
            this.lbSell2.Name = "lbSell2";
            this.lbSell2.Size = new System.Drawing.Size(17, 12);
            this.lbSell2.TabIndex = 6;
            this.lbSell2.Tag = "sell2";
            this.lbSell2.Text = "--";
            this.lbSell2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBuy3
            // 
            this.lbBuy3.AutoSize = true;
            this.lbBuy3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbBuy3.ForeColor = System.Drawing.Color.Green;
            this.lbBuy3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbBuy3.Location = new System.Drawing.Point(114, 87);
            this.lbBuy3.Name = "lbBuy3";
            this.lbBuy3.Size = new System.Drawing.Size(17, 12);
            this.lbBuy3.TabIndex = 7;
            this.lbBuy3.Tag = "buy3";
            this.lbBuy3.Text = "--";
            this.lbBuy3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbBuy3.Click += new System.EventHandler(this.label9_Click);
            // 
            // lbSell1
            // 
            this.lbSell1.AutoSize = true;
            this.lbSell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbSell1.ForeColor = System.Drawing.Color.Red;
            this.lbSell1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbSell1.Location = new System.Drawing.Point(351, 39);
            this.lbSell1.Name = "lbSell1";
            this.lbSell1.Size = new System.Drawing.Size(17, 12);
            this.lbSell1.TabIndex = 5;
            this.lbSell1.Tag = "sell1";
            this.lbSell1.Text = "--";
            this.lbSell1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBuy2
            // 
            this.lbBuy2.AutoSize = true;
            this.lbBuy2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbBuy2.ForeColor = System.Drawing.Color.Green;
            this.lbBuy2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbBuy2.Location = new System.Drawing.Point(114, 63);
            this.lbBuy2.Name = "lbBuy2";
            this.lbBuy2.Size = new System.Drawing.Size(17, 12);
            this.lbBuy2.TabIndex = 6;
            this.lbBuy2.Tag = "buy2";
            this.lbBuy2.Text = "--";
            this.lbBuy2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label33.Location = new System.Drawing.Point(297, 131);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 4;
            this.label33.Text = "卖盘五：";
            // 
            // lbBuy1
            // 
            this.lbBuy1.AutoSize = true;
            this.lbBuy1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbBuy1.ForeColor = System.Drawing.Color.Green;
            this.lbBuy1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbBuy1.Location = new System.Drawing.Point(114, 39);
            this.lbBuy1.Name = "lbBuy1";
            this.lbBuy1.Size = new System.Drawing.Size(17, 12);
            this.lbBuy1.TabIndex = 5;
            this.lbBuy1.Tag = "buy1";
            this.lbBuy1.Text = "--";
            this.lbBuy1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label32.Location = new System.Drawing.Point(297, 109);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 3;
            this.label32.Text = "卖盘四：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label7.Location = new System.Drawing.Point(60, 131);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "买盘五：";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label31.Location = new System.Drawing.Point(297, 86);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 2;
            this.label31.Text = "卖盘三：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(60, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "买盘四：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label30.Location = new System.Drawing.Point(298, 63);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 1;
            this.label30.Text = "卖盘二：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(60, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "买盘三：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label26.Location = new System.Drawing.Point(298, 38);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 0;
            this.label26.Text = "卖盘一：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(61, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "买盘二：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(61, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "买盘一：";
            // 
            // bind_info
            // 
            this.bind_info.AutoSize = true;
            this.bind_info.ControlValue = "";
            this.bind_info.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bind_info.ForeColor = System.Drawing.Color.Black;
            this.bind_info.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.bind_info.Location = new System.Drawing.Point(83, 110);
            this.bind_info.Name = "bind_info";
            this.bind_info.Size = new System.Drawing.Size(0, 12);
            this.bind_info.TabIndex = 5;
            this.bind_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbAgent
            // 
            this.gbAgent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAgent.Controls.Add(this.cmbEtfInfo);
            this.gbAgent.Controls.Add(this.txtRegId);
            this.gbAgent.Controls.Add(this.label28);
            this.gbAgent.Controls.Add(this.cmbExchId);
            this.gbAgent.Controls.Add(this.labelQueryImp14);
            this.gbAgent.Controls.Add(this.label27);
            this.gbAgent.Controls.Add(this.label25);
            this.gbAgent.Controls.Add(this.labelQryImp6);
            this.gbAgent.Controls.Add(this.labelQryImp5);
            this.gbAgent.Controls.Add(this.labelQryImp4);
            this.gbAgent.Controls.Add(this.labelQryImp3);
            this.gbAgent.Controls.Add(this.labelQryImp2);
            this.gbAgent.Controls.Add(this.labelQryImp1);
            this.gbAgent.Controls.Add(this.labelQryImp18);
            this.gbAgent.Controls.Add(this.txtFundId);
            this.gbAgent.Controls.Add(this.tbkbPassword);
            this.gbAgent.Controls.Add(this.tbcQty);
            this.gbAgent.Controls.Add(this.tbnOrderPrice);
            this.gbAgent.Controls.Add(this.splitContainer1);
            this.gbAgent.Controls.Add(this.rbSell);
            this.gbAgent.Controls.Add(this.rbBuy);
            this.gbAgent.Controls.Add(this.btnOrder);
            this.gbAgent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbAgent.Location = new System.Drawing.Point(14, 10);
            this.gbAgent.Name = "gbAgent";
            this.gbAgent.Size = new System.Drawing.Size(942, 111);
            this.gbAgent.TabIndex = 3;
            this.gbAgent.TabStop = false;
            this.gbAgent.Text = "证券买卖";
            // 
            // cmbEtfInfo
            // 
            this.cmbEtfInfo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEtfInfo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEtfInfo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEtfInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEtfInfo.FormattingEnabled = true;
            this.cmbEtfInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbEtfInfo.IsNotNull = false;
            this.cmbEtfInfo.IsNull = false;
            this.cmbEtfInfo.Location = new System.Drawing.Point(341, 16);
            this.cmbEtfInfo.Name = "cmbEtfInfo";
            this.cmbEtfInfo.SelectedItemValue = "";
            this.cmbEtfInfo.Size = new System.Drawing.Size(122, 22);
            this.cmbEtfInfo.TabIndex = 76;
            this.cmbEtfInfo.TagLabel = "";
            this.cmbEtfInfo.SelectedIndexChanged += new System.EventHandler(this.showQuto);
            // 
            // txtRegId
            // 
            this.txtRegId.Enabled = false;
            this.txtRegId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRegId.IntDigit = 13;
            this.txtRegId.IsFloat = true;
            this.txtRegId.IsNotInNegative = false;
            this.txtRegId.IsNotNull = false;
            this.txtRegId.IsNull = false;
            this.txtRegId.IsPostCode = false;
            this.txtRegId.IsTelephone = false;
            this.txtRegId.Location = new System.Drawing.Point(114, 43);
            this.txtRegId.MaxLength = 0;
            this.txtRegId.Name = "txtRegId";
            this.txtRegId.Size = new System.Drawing.Size(118, 21);
            this.txtRegId.TabIndex = 72;
            this.txtRegId.TagLabel = "";
            // 
            // cmbExchId
            // 
            this.cmbExchId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbExchId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbExchId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbExchId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExchId.Enabled = false;
            this.cmbExchId.FormattingEnabled = true;
            this.cmbExchId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbExchId.IsNotNull = false;
            this.cmbExchId.IsNull = false;
            this.cmbExchId.Location = new System.Drawing.Point(341, 43);
            this.cmbExchId.Name = "cmbExchId";
            this.cmbExchId.SelectedItemValue = "";
            this.cmbExchId.Size = new System.Drawing.Size(122, 22);
            this.cmbExchId.TabIndex = 70;
            this.cmbExchId.TagLabel = "";
            // 
            // labelQueryImp14
            // 
            this.labelQueryImp14.AutoSize = true;
            this.labelQueryImp14.ControlValue = "*交易市场代码：";
            this.labelQueryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp14.Location = new System.Drawing.Point(245, 48);
            this.labelQueryImp14.Name = "labelQueryImp14";
            this.labelQueryImp14.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp14.TabIndex = 69;
            this.labelQueryImp14.Text = "*交易市场代码：";
            this.labelQueryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label27.Location = new System.Drawing.Point(679, 14);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(34, 23);
            this.label27.TabIndex = 70;
            this.label27.Text = "元";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label25.Location = new System.Drawing.Point(680, 41);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(34, 23);
            this.label25.TabIndex = 69;
            this.label25.Text = "股";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "*委托价格：";
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp6.Location = new System.Drawing.Point(496, 21);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp6.TabIndex = 68;
            this.labelQryImp6.Text = "*委托价格：";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "*黄金ETF代码：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(250, 20);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp5.TabIndex = 68;
            this.labelQryImp5.Text = "*黄金ETF代码：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "*根网股东账户：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(15, 49);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp4.TabIndex = 68;
            this.labelQryImp4.Text = "*根网股东账户：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "*根网资金密码：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(245, 78);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp3.TabIndex = 68;
            this.labelQryImp3.Text = "*根网资金密码：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "*根网资金账号：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(16, 77);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp2.TabIndex = 68;
            this.labelQryImp2.Text = "*根网资金账号：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "*委托数量：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(496, 46);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp1.TabIndex = 68;
            this.labelQryImp1.Text = "*委托数量：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp18
            // 
            this.labelQryImp18.AutoSize = true;
            this.labelQryImp18.ControlValue = "*买卖方向：";
            this.labelQryImp18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp18.Location = new System.Drawing.Point(37, 21);
            this.labelQryImp18.Name = "labelQryImp18";
            this.labelQryImp18.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp18.TabIndex = 68;
            this.labelQryImp18.Text = "*买卖方向：";
            this.labelQryImp18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFundId
            // 
            this.txtFundId.Enabled = false;
            this.txtFundId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtFundId.IsNotNull = false;
            this.txtFundId.IsNull = false;
            this.txtFundId.IsPostCode = false;
            this.txtFundId.IsTelephone = false;
            this.txtFundId.Location = new System.Drawing.Point(114, 71);
            this.txtFundId.MaxLength = 15;
            this.txtFundId.Name = "txtFundId";
            this.txtFundId.Size = new System.Drawing.Size(118, 21);
            this.txtFundId.TabIndex = 67;
            this.txtFundId.TagLabel = "";
            this.txtFundId.TextToLower = false;
            // 
            // tbkbPassword
            // 
            this.tbkbPassword.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbkbPassword.IsNull = true;
            this.tbkbPassword.Location = new System.Drawing.Point(342, 75);
            this.tbkbPassword.MaxLength = 16;
            this.tbkbPassword.Name = "tbkbPassword";
            this.tbkbPassword.Size = new System.Drawing.Size(121, 21);
            this.tbkbPassword.TabIndex = 66;
            this.tbkbPassword.TabStop = true;
            this.tbkbPassword.TagLabel = "密码";
            // 
            // tbcQty
            // 
            this.tbcQty.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbcQty.IntDigit = 13;
            this.tbcQty.IsFloat = true;
            this.tbcQty.IsNotInNegative = false;
            this.tbcQty.IsNotNull = false;
            this.tbcQty.IsNull = false;
            this.tbcQty.IsPostCode = false;
            this.tbcQty.IsTelephone = false;
            this.tbcQty.Location = new System.Drawing.Point(574, 43);
            this.tbcQty.MaxLength = 0;
            this.tbcQty.Name = "tbcQty";
            this.tbcQty.Size = new System.Drawing.Size(100, 21);
            this.tbcQty.TabIndex = 65;
            this.tbcQty.TagLabel = "";
            // 
            // tbnOrderPrice
            // 
            this.tbnOrderPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbnOrderPrice.IntDigit = 15;
            this.tbnOrderPrice.IsFloat = true;
            this.tbnOrderPrice.IsNotInNegative = false;
            this.tbnOrderPrice.IsNotNull = false;
            this.tbnOrderPrice.IsNull = false;
            this.tbnOrderPrice.IsPostCode = false;
            this.tbnOrderPrice.IsTelephone = false;
            this.tbnOrderPrice.Location = new System.Drawing.Point(573, 14);
            this.tbnOrderPrice.MaxLength = 20;
            this.tbnOrderPrice.Name = "tbnOrderPrice";
            this.tbnOrderPrice.Size = new System.Drawing.Size(100, 21);
            this.tbnOrderPrice.TabIndex = 65;
            this.tbnOrderPrice.TagLabel = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.Location = new System.Drawing.Point(403, 146);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.Size = new System.Drawing.Size(434, 209);
            this.splitContainer1.SplitterDistance = 144;
            this.splitContainer1.TabIndex = 18;
            // 
            // rbSell
            // 
            this.rbSell.AutoSize = true;
            this.rbSell.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rbSell.Location = new System.Drawing.Point(174, 18);
            this.rbSell.Name = "rbSell";
            this.rbSell.Size = new System.Drawing.Size(47, 16);
            this.rbSell.TabIndex = 60;
            this.rbSell.TabStop = true;
            this.rbSell.Text = "卖出";
            this.rbSell.UseVisualStyleBackColor = true;
            // 
            // rbBuy
            // 
            this.rbBuy.AutoSize = true;
            this.rbBuy.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rbBuy.Location = new System.Drawing.Point(121, 18);
            this.rbBuy.Name = "rbBuy";
            this.rbBuy.Size = new System.Drawing.Size(47, 16);
            this.rbBuy.TabIndex = 59;
            this.rbBuy.TabStop = true;
            this.rbBuy.Text = "买入\r\n";
            this.rbBuy.UseVisualStyleBackColor = true;
            // 
            // btnOrder
            // 
            this.btnOrder.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOrder.Location = new System.Drawing.Point(513, 76);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(75, 23);
            this.btnOrder.TabIndex = 52;
            this.btnOrder.Text = "买卖委托";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // textBoxChar1
            // 
            this.textBoxChar1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar1.IsNotNull = false;
            this.textBoxChar1.IsNull = false;
            this.textBoxChar1.IsPostCode = true;
            this.textBoxChar1.IsTelephone = false;
            this.textBoxChar1.Location = new System.Drawing.Point(109, 132);
            this.textBoxChar1.MaxLength = 6;
            this.textBoxChar1.Name = "textBoxChar1";
            this.textBoxChar1.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar1.TabIndex = 12;
            this.textBoxChar1.Tag = "zipcode";
            this.textBoxChar1.TagLabel = "";
            this.textBoxChar1.TextToLower = false;
            // 
            // label5
            // 
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(32, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 23);
            this.label5.TabIndex = 11;
            this.label5.Text = "*邮政编码：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(38, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 23);
            this.label6.TabIndex = 0;
            this.label6.Text = "客户性别：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxChar3
            // 
            this.textBoxChar3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChar3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar3.IsNotNull = false;
            this.textBoxChar3.IsNull = false;
            this.textBoxChar3.IsPostCode = false;
            this.textBoxChar3.IsTelephone = false;
            this.textBoxChar3.Location = new System.Drawing.Point(460, 95);
            this.textBoxChar3.MaxLength = 50;
            this.textBoxChar3.Name = "textBoxChar3";
            this.textBoxChar3.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar3.TabIndex = 7;
            this.textBoxChar3.Tag = "trans_check_info";
            this.textBoxChar3.TagLabel = "";
            this.textBoxChar3.TextToLower = false;
            // 
            // textBoxChar6
            // 
            this.textBoxChar6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar6.IsNotNull = false;
            this.textBoxChar6.IsNull = false;
            this.textBoxChar6.IsPostCode = false;
            this.textBoxChar6.IsTelephone = true;
            this.textBoxChar6.Location = new System.Drawing.Point(109, 97);
            this.textBoxChar6.MaxLength = 30;
            this.textBoxChar6.Name = "textBoxChar6";
            this.textBoxChar6.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar6.TabIndex = 6;
            this.textBoxChar6.Tag = "exec_fax";
            this.textBoxChar6.TagLabel = "";
            this.textBoxChar6.TextToLower = false;
            // 
            // textBoxChar7
            // 
            this.textBoxChar7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChar7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar7.IsNotNull = false;
            this.textBoxChar7.IsNull = false;
            this.textBoxChar7.IsPostCode = false;
            this.textBoxChar7.IsTelephone = true;
            this.textBoxChar7.Location = new System.Drawing.Point(454, 22);
            this.textBoxChar7.MaxLength = 30;
            this.textBoxChar7.Name = "textBoxChar7";
            this.textBoxChar7.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar7.TabIndex = 3;
            this.textBoxChar7.Tag = "tel";
            this.textBoxChar7.TagLabel = "";
            this.textBoxChar7.TextToLower = false;
            // 
            // textBoxChar8
            // 
            this.textBoxChar8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChar8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar8.IsNotNull = false;
            this.textBoxChar8.IsNull = true;
            this.textBoxChar8.IsPostCode = false;
            this.textBoxChar8.IsTelephone = false;
            this.textBoxChar8.Location = new System.Drawing.Point(454, 61);
            this.textBoxChar8.MaxLength = 31;
            this.textBoxChar8.Name = "textBoxChar8";
            this.textBoxChar8.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar8.TabIndex = 5;
            this.textBoxChar8.Tag = "cert_num";
            this.textBoxChar8.TagLabel = "证件号码";
            this.textBoxChar8.TextToLower = false;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label10.Location = new System.Drawing.Point(363, 97);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 23);
            this.label10.TabIndex = 0;
            this.label10.Text = "交易验证信息：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxChar2
            // 
            this.comboBoxChar2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxChar2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxChar2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxChar2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChar2.FormattingEnabled = true;
            this.comboBoxChar2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboBoxChar2.IsNotNull = false;
            this.comboBoxChar2.IsNull = true;
            this.comboBoxChar2.Location = new System.Drawing.Point(109, 60);
            this.comboBoxChar2.Name = "comboBoxChar2";
            this.comboBoxChar2.SelectedItemValue = "";
            this.comboBoxChar2.Size = new System.Drawing.Size(213, 22);
            this.comboBoxChar2.TabIndex = 4;
            this.comboBoxChar2.Tag = "cert_type_id";
            this.comboBoxChar2.TagLabel = "证件类型";
            // 
            // comboBoxChar3
            // 
            this.comboBoxChar3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxChar3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxChar3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxChar3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChar3.FormattingEnabled = true;
            this.comboBoxChar3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboBoxChar3.IsNotNull = false;
            this.comboBoxChar3.IsNull = false;
            this.comboBoxChar3.Location = new System.Drawing.Point(109, 22);
            this.comboBoxChar3.Name = "comboBoxChar3";
            this.comboBoxChar3.SelectedItemValue = "";
            this.comboBoxChar3.Size = new System.Drawing.Size(213, 22);
            this.comboBoxChar3.TabIndex = 2;
            this.comboBoxChar3.Tag = "exec_sex";
            this.comboBoxChar3.TagLabel = "";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label11.Location = new System.Drawing.Point(356, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 23);
            this.label11.TabIndex = 0;
            this.label11.Text = "*客户联系电话：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label12.Location = new System.Drawing.Point(38, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 23);
            this.label12.TabIndex = 0;
            this.label12.Text = "传真号码：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label13.Location = new System.Drawing.Point(34, 62);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 23);
            this.label13.TabIndex = 0;
            this.label13.Text = "*证件类型：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label14.Location = new System.Drawing.Point(381, 60);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 23);
            this.label14.TabIndex = 0;
            this.label14.Text = "*证件号码：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxChar9
            // 
            this.textBoxChar9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar9.IsNotNull = false;
            this.textBoxChar9.IsNull = false;
            this.textBoxChar9.IsPostCode = true;
            this.textBoxChar9.IsTelephone = false;
            this.textBoxChar9.Location = new System.Drawing.Point(109, 132);
            this.textBoxChar9.MaxLength = 6;
            this.textBoxChar9.Name = "textBoxChar9";
            this.textBoxChar9.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar9.TabIndex = 12;
            this.textBoxChar9.Tag = "zipcode";
            this.textBoxChar9.TagLabel = "";
            this.textBoxChar9.TextToLower = false;
            // 
            // label15
            // 
            this.label15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label15.Location = new System.Drawing.Point(32, 132);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 23);
            this.label15.TabIndex = 11;
            this.label15.Text = "*邮政编码：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label16.Location = new System.Drawing.Point(38, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 23);
            this.label16.TabIndex = 0;
            this.label16.Text = "客户性别：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxChar10
            // 
            this.textBoxChar10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChar10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar10.IsNotNull = false;
            this.textBoxChar10.IsNull = false;
            this.textBoxChar10.IsPostCode = false;
            this.textBoxChar10.IsTelephone = false;
            this.textBoxChar10.Location = new System.Drawing.Point(460, 95);
            this.textBoxChar10.MaxLength = 50;
            this.textBoxChar10.Name = "textBoxChar10";
            this.textBoxChar10.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar10.TabIndex = 7;
            this.textBoxChar10.Tag = "trans_check_info";
            this.textBoxChar10.TagLabel = "";
            this.textBoxChar10.TextToLower = false;
            // 
            // textBoxChar11
            // 
            this.textBoxChar11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar11.IsNotNull = false;
            this.textBoxChar11.IsNull = false;
            this.textBoxChar11.IsPostCode = false;
            this.textBoxChar11.IsTelephone = true;
            this.textBoxChar11.Location = new System.Drawing.Point(109, 97);
            this.textBoxChar11.MaxLength = 30;
            this.textBoxChar11.Name = "textBoxChar11";
            this.textBoxChar11.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar11.TabIndex = 6;
            this.textBoxChar11.Tag = "exec_fax";
            this.textBoxChar11.TagLabel = "";
            this.textBoxChar11.TextToLower = false;
            // 
            // textBoxChar12
            // 
            this.textBoxChar12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChar12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar12.IsNotNull = false;
            this.textBoxChar12.IsNull = false;
            this.textBoxChar12.IsPostCode = false;
            this.textBoxChar12.IsTelephone = true;
            this.textBoxChar12.Location = new System.Drawing.Point(454, 22);
            this.textBoxChar12.MaxLength = 30;
            this.textBoxChar12.Name = "textBoxChar12";
            this.textBoxChar12.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar12.TabIndex = 3;
            this.textBoxChar12.Tag = "tel";
            this.textBoxChar12.TagLabel = "";
            this.textBoxChar12.TextToLower = false;
            // 
            // textBoxChar13
            // 
            this.textBoxChar13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChar13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar13.IsNotNull = false;
            this.textBoxChar13.IsNull = true;
            this.textBoxChar13.IsPostCode = false;
            this.textBoxChar13.IsTelephone = false;
            this.textBoxChar13.Location = new System.Drawing.Point(454, 61);
            this.textBoxChar13.MaxLength = 31;
            this.textBoxChar13.Name = "textBoxChar13";
            this.textBoxChar13.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar13.TabIndex = 5;
            this.textBoxChar13.Tag = "cert_num";
            this.textBoxChar13.TagLabel = "证件号码";
            this.textBoxChar13.TextToLower = false;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label17.Location = new System.Drawing.Point(363, 97);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 23);
            this.label17.TabIndex = 0;
            this.label17.Text = "交易验证信息：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxChar4
            // 
            this.comboBoxChar4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxChar4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxChar4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxChar4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChar4.FormattingEnabled = true;
            this.comboBoxChar4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboBoxChar4.IsNotNull = false;
            this.comboBoxChar4.IsNull = true;
            this.comboBoxChar4.Location = new System.Drawing.Point(109, 60);
            this.comboBoxChar4.Name = "comboBoxChar4";
            this.comboBoxChar4.SelectedItemValue = "";
            this.comboBoxChar4.Size = new System.Drawing.Size(213, 22);
            this.comboBoxChar4.TabIndex = 4;
            this.comboBoxChar4.Tag = "cert_type_id";
            this.comboBoxChar4.TagLabel = "证件类型";
            // 
            // comboBoxChar5
            // 
            this.comboBoxChar5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxChar5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxChar5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxChar5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChar5.FormattingEnabled = true;
            this.comboBoxChar5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboBoxChar5.IsNotNull = false;
            this.comboBoxChar5.IsNull = false;
            this.comboBoxChar5.Location = new System.Drawing.Point(109, 22);
            this.comboBoxChar5.Name = "comboBoxChar5";
            this.comboBoxChar5.SelectedItemValue = "";
            this.comboBoxChar5.Size = new System.Drawing.Size(213, 22);
            this.comboBoxChar5.TabIndex = 2;
            this.comboBoxChar5.Tag = "exec_sex";
            this.comboBoxChar5.TagLabel = "";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label18.Location = new System.Drawing.Point(356, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(98, 23);
            this.label18.TabIndex = 0;
            this.label18.Text = "*客户联系电话：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label19.Location = new System.Drawing.Point(38, 95);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 23);
            this.label19.TabIndex = 0;
            this.label19.Text = "传真号码：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label20.Location = new System.Drawing.Point(34, 62);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(72, 23);
            this.label20.TabIndex = 0;
            this.label20.Text = "*证件类型：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label21.Location = new System.Drawing.Point(381, 60);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(73, 23);
            this.label21.TabIndex = 0;
            this.label21.Text = "*证件号码：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label28.Location = new System.Drawing.Point(638, 81);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(227, 18);
            this.label28.TabIndex = 71;
            this.label28.Text = "注：选择黄金ETF代码可显示行情信息";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmStockOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 588);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmStockOrder";
            this.Text = "一站式销户";
            this.WorkGroupBox.ResumeLayout(false);
            this.ETF_info_box.ResumeLayout(false);
            this.ETF_info_box.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.gbAgent.ResumeLayout(false);
            this.gbAgent.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.TextBoxChar textBoxChar1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private veldadex.control.TextBoxChar textBoxChar3;
        private veldadex.control.TextBoxChar textBoxChar6;
        private veldadex.control.TextBoxChar textBoxChar7;
        private veldadex.control.TextBoxChar textBoxChar8;
        private System.Windows.Forms.Label label10;
        private veldadex.control.ComboBoxChar comboBoxChar2;
        private veldadex.control.ComboBoxChar comboBoxChar3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private veldadex.control.TextBoxChar textBoxChar9;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private veldadex.control.TextBoxChar textBoxChar10;
        private veldadex.control.TextBoxChar textBoxChar11;
        private veldadex.control.TextBoxChar textBoxChar12;
        private veldadex.control.TextBoxChar textBoxChar13;
        private System.Windows.Forms.Label label17;
        private veldadex.control.ComboBoxChar comboBoxChar4;
        private veldadex.control.ComboBoxChar comboBoxChar5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private veldadex.control.GroupBoxGold gbAgent;
        private veldadex.control.ButtonGold btnOrder;
        private System.Windows.Forms.RadioButton rbSell;
        private System.Windows.Forms.RadioButton rbBuy;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private control.query.LabelQueryImp labelQueryImp12;
        private control.query.LabelQueryImp labelQueryImp13;
        private control.query.LabelQueryImp label_etf_id;
        private control.query.LabelQueryImp labelQueryImp5;
        private control.query.LabelQueryImp labelQueryImp8;
        private control.query.LabelQueryImp labelQueryImp9;
        private control.query.LabelQueryImp labelQueryImp10;
        private control.query.LabelQueryImp labelQueryImp11;
        private control.query.LabelQueryImp label_stock_no;
        private control.query.LabelQueryImp labelQueryImp4;
        private control.query.LabelQueryImp labelQueryImp1;
        private control.query.LabelQueryImp labelQueryImp7;
        private control.query.LabelQueryImp labelQueryImp2;
        private control.query.LabelQueryImp labelQueryImp3;
        private control.query.LabelQueryImp labelQueryImp6;
        private control.query.LabelQueryImp label_bind_info;
        private control.GroupBoxGold ETF_info_box;
        private control.query.LabelQueryImp bind_info;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private veldadex.control.TextBoxNumber tbcQty;
        private veldadex.control.TextBoxNumber tbnOrderPrice;
        private veldadex.control.TextBoxKeyBoard tbkbPassword;
        private control.query.LabelQueryImp labelQueryImp29;
        private control.query.LabelQueryImp lblEtfName;
        private control.query.LabelQueryImp lbKnockQty;
        private control.query.LabelQueryImp lbMinorderPrice;
        private control.query.LabelQueryImp lblTotalPrice;
        private control.query.LabelQueryImp labelQueryImp20;
        private control.query.LabelQueryImp lblKnockAmt;
        private control.query.LabelQueryImp lbMaxorderPrice;
        private control.query.LabelQueryImp lbOpenPrice;
        private control.query.LabelQueryImp lbHighPrice;
        private control.query.LabelQueryImp lbClosePrice;
        private control.query.LabelQueryImp lbLowPrice;
        private control.query.LabelQueryImp labelQueryImp23;
        private control.query.LabelQueryImp labelQueryImp22;
        private control.query.LabelQueryImp labelQueryImp15;
        private control.query.LabelQueryImp lbNewPrice;
        private veldadex.control.TextBoxChar txtFundId;
        private control.query.LabelQryImp labelQryImp18;
        private control.query.LabelQryImp labelQryImp6;
        private control.query.LabelQryImp labelQryImp5;
        private control.query.LabelQryImp labelQryImp4;
        private control.query.LabelQryImp labelQryImp3;
        private control.query.LabelQryImp labelQryImp2;
        private control.query.LabelQryImp labelQryImp1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbBuy1;
        private System.Windows.Forms.Label lbBuy3;
        private System.Windows.Forms.Label lbBuy2;
        private System.Windows.Forms.Label lbBuy5;
        private System.Windows.Forms.Label lbBuy4;
        private System.Windows.Forms.Label lbBuyAmt2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lbBuyAmt3;
        private System.Windows.Forms.Label lbBuyAmt4;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lbBuyAmt1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbSellAmt2;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label lbSellAmt3;
        private System.Windows.Forms.Label lbSellAmt5;
        private System.Windows.Forms.Label lbSellAmt4;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lbSellAmt1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label lbSell5;
        private System.Windows.Forms.Label lbSell4;
        private System.Windows.Forms.Label lbSell3;
        private System.Windows.Forms.Label lbSell2;
        private System.Windows.Forms.Label lbSell1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label25;
        private veldadex.control.ComboBoxChar cmbExchId;
        private control.query.LabelQueryImp labelQueryImp14;
        private System.Windows.Forms.Label lbBuyAmt5;
        private veldadex.control.TextBoxNumber txtRegId;
        private veldadex.control.ComboBoxChar cmbEtfInfo;
        private System.Windows.Forms.Label label28;
    }
}
