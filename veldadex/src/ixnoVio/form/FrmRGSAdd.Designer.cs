using veldadex.control;
using veldadex.control.query;
namespace veldadex.ixnoVio.form
{
    partial class FrmRGSAdd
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new veldadex.control.ButtonGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.brokerId = new veldadex.control.TextBoxChar();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.certNum = new veldadex.control.TextBoxChar();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.custType = new veldadex.control.ComboBoxChar();
            this.labelQryImp7 = new veldadex.control.query.LabelQryImp();
            this.exchPwd = new veldadex.control.TextBoxKeyBoard();
            this.accountNum = new veldadex.control.TextBoxNumber();
            this.custName = new veldadex.control.TextBoxChar();
            this.certType = new veldadex.control.ComboBoxChar();
            this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.btnAdd = new veldadex.control.ButtonGold();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSave.Location = new System.Drawing.Point(259, 28);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "开通(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(359, 28);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "*客户姓名：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(151, 30);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp2.TabIndex = 13;
            this.labelQryImp2.Text = "*客户姓名：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "*储蓄账户：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(151, 186);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp1.TabIndex = 13;
            this.labelQryImp1.Text = "*储蓄账户：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.faverFrmControl1);
            this.WorkGroupBox.Controls.Add(this.brokerId);
            this.WorkGroupBox.Controls.Add(this.labelQryImp3);
            this.WorkGroupBox.Controls.Add(this.certNum);
            this.WorkGroupBox.Controls.Add(this.labelQryImp4);
            this.WorkGroupBox.Controls.Add(this.custType);
            this.WorkGroupBox.Controls.Add(this.labelQryImp7);
            this.WorkGroupBox.Controls.Add(this.exchPwd);
            this.WorkGroupBox.Controls.Add(this.accountNum);
            this.WorkGroupBox.Controls.Add(this.custName);
            this.WorkGroupBox.Controls.Add(this.certType);
            this.WorkGroupBox.Controls.Add(this.labelQryImp6);
            this.WorkGroupBox.Controls.Add(this.labelQryImp5);
            this.WorkGroupBox.Controls.Add(this.labelQryImp2);
            this.WorkGroupBox.Controls.Add(this.labelQryImp1);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(2, 1);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(613, 318);
            this.WorkGroupBox.TabIndex = 6;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "";
            this.WorkGroupBox.Text = "实物金加办信息";
            // 
            // brokerId
            // 
            this.brokerId.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.brokerId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.brokerId.IsNotNull = false;
            this.brokerId.IsNull = false;
            this.brokerId.IsPostCode = false;
            this.brokerId.IsTelephone = false;
            this.brokerId.Location = new System.Drawing.Point(230, 218);
            this.brokerId.MaxLength = 0;
            this.brokerId.Name = "brokerId";
            this.brokerId.Size = new System.Drawing.Size(150, 21);
            this.brokerId.TabIndex = 76;
            this.brokerId.TagLabel = "";
            this.brokerId.TextToLower = false;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "理财经理号：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(145, 225);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp3.TabIndex = 75;
            this.labelQryImp3.Text = "理财经理号：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // certNum
            // 
            this.certNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.certNum.Enabled = false;
            this.certNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.certNum.IsNotNull = false;
            this.certNum.IsNull = false;
            this.certNum.IsPostCode = false;
            this.certNum.IsTelephone = false;
            this.certNum.Location = new System.Drawing.Point(231, 144);
            this.certNum.MaxLength = 0;
            this.certNum.Name = "certNum";
            this.certNum.Size = new System.Drawing.Size(150, 21);
            this.certNum.TabIndex = 74;
            this.certNum.TagLabel = "";
            this.certNum.TextToLower = false;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "*证件号码：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(151, 147);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp4.TabIndex = 73;
            this.labelQryImp4.Text = "*证件号码：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // custType
            // 
            this.custType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.custType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.custType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.custType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.custType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.custType.Enabled = false;
            this.custType.FormattingEnabled = true;
            this.custType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.custType.IsNotNull = false;
            this.custType.IsNull = true;
            this.custType.Location = new System.Drawing.Point(231, 64);
            this.custType.Name = "custType";
            this.custType.SelectedItemValue = "";
            this.custType.Size = new System.Drawing.Size(150, 22);
            this.custType.TabIndex = 72;
            this.custType.TagLabel = "";
            // 
            // labelQryImp7
            // 
            this.labelQryImp7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "*客户类型：";
            this.labelQryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp7.Location = new System.Drawing.Point(151, 69);
            this.labelQryImp7.Name = "labelQryImp7";
            this.labelQryImp7.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp7.TabIndex = 71;
            this.labelQryImp7.Text = "*客户类型：";
            this.labelQryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // exchPwd
            // 
            this.exchPwd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exchPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exchPwd.IsNull = true;
            this.exchPwd.Location = new System.Drawing.Point(231, 257);
            this.exchPwd.MaxLength = 16;
            this.exchPwd.Name = "exchPwd";
            this.exchPwd.Size = new System.Drawing.Size(150, 21);
            this.exchPwd.TabIndex = 38;
            this.exchPwd.TabStop = true;
            this.exchPwd.TagLabel = "密码";
            // 
            // accountNum
            // 
            this.accountNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.accountNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.accountNum.IntDigit = 19;
            this.accountNum.IsFloat = true;
            this.accountNum.IsNotInNegative = false;
            this.accountNum.IsNotNull = false;
            this.accountNum.IsNull = false;
            this.accountNum.IsPostCode = false;
            this.accountNum.IsTelephone = false;
            this.accountNum.Location = new System.Drawing.Point(231, 179);
            this.accountNum.MaxLength = 19;
            this.accountNum.Name = "accountNum";
            this.accountNum.Size = new System.Drawing.Size(150, 21);
            this.accountNum.TabIndex = 36;
            this.accountNum.TagLabel = "";
            // 
            // custName
            // 
            this.custName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.custName.Enabled = false;
            this.custName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.custName.IsNotNull = false;
            this.custName.IsNull = false;
            this.custName.IsPostCode = false;
            this.custName.IsTelephone = false;
            this.custName.Location = new System.Drawing.Point(231, 27);
            this.custName.MaxLength = 0;
            this.custName.Name = "custName";
            this.custName.Size = new System.Drawing.Size(150, 21);
            this.custName.TabIndex = 32;
            this.custName.TagLabel = "";
            this.custName.TextToLower = false;
            // 
            // certType
            // 
            this.certType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.certType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.certType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.certType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.certType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.certType.Enabled = false;
            this.certType.FormattingEnabled = true;
            this.certType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.certType.IsNotNull = false;
            this.certType.IsNull = true;
            this.certType.Location = new System.Drawing.Point(231, 105);
            this.certType.Name = "certType";
            this.certType.SelectedItemValue = "";
            this.certType.Size = new System.Drawing.Size(150, 22);
            this.certType.TabIndex = 27;
            this.certType.TagLabel = "平仓方向";
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "*证件类型：";
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp6.Location = new System.Drawing.Point(151, 108);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp6.TabIndex = 17;
            this.labelQryImp6.Text = "*证件类型：";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "*贵金属交易密码：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(115, 264);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(107, 12);
            this.labelQryImp5.TabIndex = 16;
            this.labelQryImp5.Text = "*贵金属交易密码：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd.Location = new System.Drawing.Point(159, 28);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 35;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.btnClose);
            this.groupBox4.Controls.Add(this.btnSave);
            this.groupBox4.Controls.Add(this.btnAdd);
            this.groupBox4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox4.Location = new System.Drawing.Point(2, 330);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(613, 68);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "操作";
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(518, 13);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 77;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmRGSAdd
            // 
            this.ClientSize = new System.Drawing.Size(618, 405);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmRGSAdd";
            this.WorkGroupBox.ResumeLayout(false);
            this.WorkGroupBox.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ButtonGold btnSave;   
        private ButtonGold btnClose;
        private GroupBoxGold WorkGroupBox;
        private LabelQryImp labelQryImp1;
        private LabelQryImp labelQryImp2;
        private LabelQryImp labelQryImp6;
        private LabelQryImp labelQryImp5;
        private ComboBoxChar certType;
        private TextBoxChar custName;
        private ButtonGold btnAdd;
        private TextBoxNumber accountNum;
        private TextBoxKeyBoard exchPwd;
        private System.Windows.Forms.GroupBox groupBox4;
        private TextBoxChar brokerId;
        private LabelQryImp labelQryImp3;
        private TextBoxChar certNum;
        private LabelQryImp labelQryImp4;
        private ComboBoxChar custType;
        private LabelQryImp labelQryImp7;
        private veldadex.control.FaverFrmControl faverFrmControl1;
    }
}
