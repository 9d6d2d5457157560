/*
 * Runs the login dialog: it checks the operator's input, signs in on a background thread, and,
 * when sign-in succeeds, loads the session state into Global before closing. The Load handler
 * fills the login-type list, restores the saved login history from the ini file, applies the
 * colours and images, and draws the first verification-code picture. btnLogin_Click checks the
 * input on the UI thread, copies it into fields, disables both group boxes and starts UserLogin.
 * UserLogin updates controls only through ChangeLabelText, SetControlEnabled or Invoke. Login
 * history is stored as "type:v1,v2;type:..." strings, both in plain form and in masked (_Like)
 * form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using veldadex.control;
using veldadex.security;
using veldadex.net;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;
using veldadex.comm;
using veldadex.transPIM.form.system;
using veldadex.dbcache;
using veldadex.broadcast.bcmsg;
using veldadex.trans.form.query;

namespace veldadex.trans.form.system
{
    /// <summary>
    /// 登录
    /// </summary>
    public class FrmLogin : Form
    {
        private GroupBoxGold gbLogin;

        private Label label2;
        private Label label1;
        private GroupBoxGold gbOper;
        private ButtonGold btnClose;
        private ButtonGold btnLogin;
        private Label lblUserIdType;
        private CheckBox chkIsDownLoad;
        private ButtonGold buttonGold1;
        private ComboBoxChar cmbUserIdType;
        private veldadex.control.query.LabelQryImp lbLoginStatus;
        private TextBoxKeyBoardNum txtPassword;
        /// <summary>
        /// Holds the real login number that is sent to the server. It sits at the same location as
        /// txtTeller1, which shows the masked history; txtTeller1_Leave and
        /// txtTeller1_SelectedIndexChanged copy txtTeller1's choice into this control.
        /// </summary>
        private ComboBoxChar txtTeller;
        /// <summary>
        /// Holds the real customer name used as user_name in the login request. It shares its
        /// location with custName1, which shows names masked to their first character.
        /// </summary>
        private ComboBoxChar custName;
        private Label label3;
        private Label label4;
        private TextBoxChar txtCode;
        private PictureBox pictureBox1;
        /// <summary>
        /// The masked overlay for the login number. Its items come from the cust_code_like history,
        /// while txtTeller's items come from cust_code.
        /// </summary>
        private ComboBoxChar txtTeller1;
        private ComboBoxChar custName1;
        /// <summary>
        /// The text of the verification code currently drawn in pictureBox1. It is compared
        /// case-insensitively with txtCode and is replaced after a mismatch, a click on the
        /// picture, or a failed login. It is static, so every instance of this form shares one
        /// code.
        /// </summary>
        private static String strCode = string.Empty;
        private static String system_type = "1";

        /// <summary>
        /// UserIdType, TellerId, TellerName and PassWord are copied from the controls on the UI
        /// thread just before LoginThread starts. UserLogin, ProCertServer and the history writers
        /// read these copies instead of the controls.
        /// </summary>
        private String UserIdType = "";
        private String TellerId = "";
        private String TellerName = "";
        private String PassWord = "";

        private System.ComponentModel.IContainer components = null;

        #region 对交易中心的操作

        /// <summary>
        /// This request/response pair for login is reused on every attempt, so fields that one
        /// attempt leaves unset keep their earlier values.
        /// </summary>
        private ReqT8004001 req8004001 = new ReqT8004001();
        private RspT8004001 rsp8004001 = new RspT8004001();

        /// <summary>
        /// The logout pair; Quit replaces both objects with new ones each time before it sends.
        /// </summary>
        private ReqT8004002 req8004002 = new ReqT8004002();
        private RspT8004002 rsp8004002 = new RspT8004002();

        #endregion

        /// <summary>
        /// Becomes true after a successful login response. FrmLogin_FormClosing reads it: while it
        /// is false, closing the form shuts down the whole application. The cancel paths of the
        /// password dialogs and the update dialog set it back to false.
        /// </summary>
        public bool bIsLoginSucceed = false;

        /// <summary>
        /// Created at the end of FrmLogin_Load. UserLogin reads the current version from it and
        /// asks it for new versions, so a login must not start before Load has run.
        /// </summary>
        private veldadex.net.AutoUpdater au = null;

        /// <summary>
        /// The result of au.CheckNewVer. AutoUpdateSys branches on it: 1 runs the update, -1 counts
        /// as a failure, and any other value exits at once.
        /// </summary>
        private int iFlag = -1;

        /// <summary>
        /// The worker that runs UserLogin. Any previous worker is aborted and joined before a new
        /// one starts, and again when the form closes without a successful login.
        /// </summary>
        private Thread LoginThread = null;
        /// <summary>
        /// Set when the operator accepts the update dialog, or answers Yes in ShowDialogForm type
        /// 2. When it is set after login, the cache is rewritten and AutoUpdateSys ends the
        /// process.
        /// </summary>
        private bool BTrueDownLoad = false;

        public FrmLogin()
        {
            // The designer leaves placeholder text in the status label, so it is cleared here.
            InitializeComponent();
            this.lbLoginStatus.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. custName/custName1 and txtTeller/txtTeller1 share positions, so each
        /// masked overlay hides its real field. txtPassword is limited to 6 characters, which
        /// matches Global.CHECK_PWD_LENGTH set in Load. AcceptButton makes Enter start a login, and
        /// KeyPreview lets FrmLogin_KeyDown see F8 before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.chkIsDownLoad = new System.Windows.Forms.CheckBox();
            this.lbLoginStatus = new veldadex.control.query.LabelQryImp();
            this.gbOper = new veldadex.control.GroupBoxGold();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnLogin = new veldadex.control.ButtonGold();
            this.gbLogin = new veldadex.control.GroupBoxGold();
            this.custName1 = new veldadex.control.ComboBoxChar();
            this.txtTeller1 = new veldadex.control.ComboBoxChar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtCode = new veldadex.control.TextBoxChar();
            this.label4 = new System.Windows.Forms.Label();
            this.custName = new veldadex.control.ComboBoxChar();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTeller = new veldadex.control.ComboBoxChar();
            this.txtPassword = new veldadex.control.TextBoxKeyBoardNum();
            this.cmbUserIdType = new veldadex.control.ComboBoxChar();
            this.lblUserIdType = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbOper.SuspendLayout();
            this.gbLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // chkIsDownLoad
            // 
            this.chkIsDownLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsDownLoad.AutoSize = true;
            this.chkIsDownLoad.BackColor = System.Drawing.Color.Transparent;
            this.chkIsDownLoad.Location = new System.Drawing.Point(191, 231);
            this.chkIsDownLoad.Name = "chkIsDownLoad";
            this.chkIsDownLoad.Size = new System.Drawing.Size(120, 16);
            this.chkIsDownLoad.TabIndex = 8;
            this.chkIsDownLoad.Text = "是否下载参数信息";
            this.chkIsDownLoad.UseVisualStyleBackColor = false;
            this.chkIsDownLoad.Visible = false;
            // 
            // lbLoginStatus
            // 
            this.lbLoginStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbLoginStatus.AutoSize = true;
            this.lbLoginStatus.ControlValue = "lbLoginStatus";
            this.lbLoginStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbLoginStatus.Location = new System.Drawing.Point(8, 232);
            this.lbLoginStatus.Name = "lbLoginStatus";
            this.lbLoginStatus.Size = new System.Drawing.Size(83, 12);
            this.lbLoginStatus.TabIndex = 9;
            this.lbLoginStatus.Text = "lbLoginStatus";
            this.lbLoginStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbOper
            // 
            this.gbOper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOper.Controls.Add(this.buttonGold1);
            this.gbOper.Controls.Add(this.btnClose);
            this.gbOper.Controls.Add(this.btnLogin);
            this.gbOper.Location = new System.Drawing.Point(5, 176);
            this.gbOper.Name = "gbOper";
            this.gbOper.Size = new System.Drawing.Size(395, 49);
            this.gbOper.TabIndex = 1;
            this.gbOper.TabStop = false;
            // 
            // buttonGold1
            // 
            this.buttonGold1.Location = new System.Drawing.Point(7, 16);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 25);
            this.buttonGold1.TabIndex = 19;
            this.buttonGold1.Text = "通讯设置";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Visible = false;
            this.buttonGold1.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(307, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogin.Location = new System.Drawing.Point(211, 16);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 25);
            this.btnLogin.TabIndex = 6;
            this.btnLogin.Text = "登录(&L)";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // gbLogin
            // 
            this.gbLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbLogin.Controls.Add(this.custName1);
            this.gbLogin.Controls.Add(this.txtTeller1);
            this.gbLogin.Controls.Add(this.pictureBox1);
            this.gbLogin.Controls.Add(this.txtCode);
            this.gbLogin.Controls.Add(this.label4);
            this.gbLogin.Controls.Add(this.custName);
            this.gbLogin.Controls.Add(this.label3);
            this.gbLogin.Controls.Add(this.txtTeller);
            this.gbLogin.Controls.Add(this.txtPassword);
            this.gbLogin.Controls.Add(this.cmbUserIdType);
            this.gbLogin.Controls.Add(this.lblUserIdType);
            this.gbLogin.Controls.Add(this.label2);
            this.gbLogin.Controls.Add(this.label1);
            this.gbLogin.Location = new System.Drawing.Point(5, 5);
            this.gbLogin.Name = "gbLogin";
            this.gbLogin.Size = new System.Drawing.Size(395, 171);
            this.gbLogin.TabIndex = 0;
            this.gbLogin.TabStop = false;
            // 
            // custName1
            // 
            this.custName1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.custName1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.custName1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.custName1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.custName1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.custName1.Enabled = false;
            this.custName1.FormattingEnabled = true;
            this.custName1.IsNotNull = false;
            this.custName1.IsNull = false;
            this.custName1.Location = new System.Drawing.Point(229, 70);
            this.custName1.Name = "custName1";
            this.custName1.SelectedItemValue = "";
            this.custName1.Size = new System.Drawing.Size(156, 22);
            this.custName1.TabIndex = 2;
            this.custName1.TagLabel = "";
            this.custName1.SelectedIndexChanged += new System.EventHandler(this.custName1_SelectedIndexChanged);
            this.custName1.Leave += new System.EventHandler(this.custName1_Leave);
            // 
            // txtTeller1
            // 
            this.txtTeller1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTeller1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtTeller1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtTeller1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtTeller1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtTeller1.FormattingEnabled = true;
            this.txtTeller1.IsNotNull = false;
            this.txtTeller1.IsNull = false;
            this.txtTeller1.Location = new System.Drawing.Point(229, 93);
            this.txtTeller1.Name = "txtTeller1";
            this.txtTeller1.SelectedItemValue = "";
            this.txtTeller1.Size = new System.Drawing.Size(156, 22);
            this.txtTeller1.TabIndex = 3;
            this.txtTeller1.TagLabel = "";
            this.txtTeller1.SelectedIndexChanged += new System.EventHandler(this.txtTeller1_SelectedIndexChanged);
            this.txtTeller1.Leave += new System.EventHandler(this.txtTeller1_Leave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(292, 139);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(90, 21);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            // 
            // txtCode
            // 
            this.txtCode.IsNotNull = false;
            this.txtCode.IsNull = false;
            this.txtCode.IsPostCode = false;
            this.txtCode.IsTelephone = false;
            this.txtCode.Location = new System.Drawing.Point(229, 139);
            this.txtCode.MaxLength = 0;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(57, 21);
            this.txtCode.TabIndex = 5;
            this.txtCode.TagLabel = "";
            this.txtCode.TextToLower = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(179, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "验证码：";
            // 
            // custName
            // 
            this.custName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.custName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.custName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.custName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.custName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.custName.Enabled = false;
            this.custName.FormattingEnabled = true;
            this.custName.IsNotNull = false;
            this.custName.IsNull = false;
            this.custName.Location = new System.Drawing.Point(229, 70);
            this.custName.Name = "custName";
            this.custName.SelectedItemValue = "";
            this.custName.Size = new System.Drawing.Size(156, 22);
            this.custName.TabIndex = 10;
            this.custName.TagLabel = "";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(169, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "客户姓名：";
            // 
            // txtTeller
            // 
            this.txtTeller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTeller.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtTeller.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtTeller.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtTeller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtTeller.FormattingEnabled = true;
            this.txtTeller.IsNotNull = false;
            this.txtTeller.IsNull = false;
            this.txtTeller.Location = new System.Drawing.Point(229, 93);
            this.txtTeller.Name = "txtTeller";
            this.txtTeller.SelectedItemValue = "";
            this.txtTeller.Size = new System.Drawing.Size(156, 22);
            this.txtTeller.TabIndex = 11;
            this.txtTeller.TagLabel = "";
            // 
            // txtPassword
            // 
            this.txtPassword.IsNull = true;
            this.txtPassword.Location = new System.Drawing.Point(229, 116);
            this.txtPassword.MaxLength = 6;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(156, 21);
            this.txtPassword.TabIndex = 4;
            this.txtPassword.TabStop = true;
            this.txtPassword.TagLabel = "密码";
            // 
            // cmbUserIdType
            // 
            this.cmbUserIdType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUserIdType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUserIdType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUserIdType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUserIdType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserIdType.FormattingEnabled = true;
            this.cmbUserIdType.IsNotNull = false;
            this.cmbUserIdType.IsNull = false;
            this.cmbUserIdType.ItemHeight = 16;
            this.cmbUserIdType.Location = new System.Drawing.Point(229, 47);
            this.cmbUserIdType.Name = "cmbUserIdType";
            this.cmbUserIdType.SelectedItemValue = "";
            this.cmbUserIdType.Size = new System.Drawing.Size(156, 22);
            this.cmbUserIdType.TabIndex = 1;
            this.cmbUserIdType.TabStop = false;
            this.cmbUserIdType.TagLabel = "";
            this.cmbUserIdType.SelectedIndexChanged += new System.EventHandler(this.cmbUserIdType_SelectedIndexChanged);
            // 
            // lblUserIdType
            // 
            this.lblUserIdType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUserIdType.AutoSize = true;
            this.lblUserIdType.BackColor = System.Drawing.Color.Transparent;
            this.lblUserIdType.Location = new System.Drawing.Point(169, 53);
            this.lblUserIdType.Name = "lblUserIdType";
            this.lblUserIdType.Size = new System.Drawing.Size(65, 12);
            this.lblUserIdType.TabIndex = 0;
            this.lblUserIdType.Text = "登录类型：";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(168, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "交易密码：";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(169, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "登录号码：";
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AccessibleDescription = "1";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 251);
            this.Controls.Add(this.lbLoginStatus);
            this.Controls.Add(this.chkIsDownLoad);
            this.Controls.Add(this.gbOper);
            this.Controls.Add(this.gbLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "黄金交易二级系统交易端V1.0";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLogin_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLogin_KeyDown);
            this.gbOper.ResumeLayout(false);
            this.gbLogin.ResumeLayout(false);
            this.gbLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region 窗体事件操作

        /// <summary>
        /// Masked login number and raw customer name captured by the overlay Leave handlers.
        /// SaveMessage writes user_name_like into the cust_name_like history.
        /// </summary>
        private string user_id_like = "";
        private string user_name_like = "";

        /// <summary>
        /// 窗体的初始化事件
        /// </summary>
        private void FrmLogin_Load(object sender, System.EventArgs e)
        {
            // Loads the update server list before anything else. The password length of 6 set next
            // is enforced in btnLogin_Click.
            GetUpdateServerList();
            Global.CHECK_PWD_LENGTH = 6;

            // The item values ("1", "2", "s", "h", "w", "x", "t") are sent as user_id_type and
            // used as keys in the history strings. Their order matters, because SaveMessage and
            // txtTeller1_Leave pick a masking rule by list index: 0 is customer number, 1 is bank
            // account and 2 is ID card.
            cmbUserIdType.Items.Clear();
            cmbUserIdType.AddItem("1", "客户号");
            cmbUserIdType.AddItem("2", "银行账号");
            cmbUserIdType.AddItem("s", "身份证");
            cmbUserIdType.AddItem("h", "本国护照");
            cmbUserIdType.AddItem("w", "外国护照");
            cmbUserIdType.AddItem("x", "回乡证");
            cmbUserIdType.AddItem("t", "台胞证");
            this.lblUserIdType.Visible = true;
            this.cmbUserIdType.Visible = true;

            // The designer makes these combos DropDownList. Switching them to DropDown lets the
            // operator type a number that is not in the history and lets the Leave handlers write
            // masked text into them.
            txtTeller.DropDownStyle = ComboBoxStyle.DropDown;
            txtTeller1.DropDownStyle = ComboBoxStyle.DropDown;
            // Selects the login type of the most recently saved record, or "1" when no history
            // exists.
            this.cmbUserIdType.SelectedItemValue = this.GetFirstLoginTypeRecord();

            custName.DropDownStyle = ComboBoxStyle.DropDown;
            custName1.DropDownStyle = ComboBoxStyle.DropDown;
            // Passes the leading type code of the name history, which GetFirstLoginNameRecord
            // returns, as the selected value of the name combo.
            this.custName.SelectedItemValue = this.GetFirstLoginNameRecord();

            // The global colours are replaced only when G_BackColor is present and non-empty in
            // the login ini.
            if (isSetGlobalBackColor())
            {
                Global.GBackColor = Read_GlobalBackColor();
                Global.GToolBackColor = Global.GBackColor;
            }

            this.BackColor = System.Drawing.Color.FromArgb(148, 182, 228);
            this.lblUserIdType.BackColor = this.label4.BackColor = this.label2.BackColor = this.label1.BackColor = Color.FromArgb(242, 242, 242);

            // The picture path is read from config and appended to the startup folder, with
            // backslashes turned into forward slashes. Image.FromFile throws if the file is
            // missing, and that exception leaves this handler.
            gbLogin.BackgroundImage = System.Drawing.Image.FromFile((System.Windows.Forms.Application.StartupPath + IniFile.readConfigByString("login_pic")).Replace('\\', '/'));
            gbLogin.BackgroundImageLayout = ImageLayout.Center;

            this.Text = IniFile.readConfigByString("mainform_title");
            this.Icon = Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.StartupPath + IniFile.readConfigByString(Constant.TITLE_ICON_PATH));

            // Draws the first verification code; btnLogin_Click compares txtCode against strCode.
            strCode = this.CheckCode();
            this.CodeImage(strCode);

            // Created last, so au exists before the operator can trigger UserLogin.
            au = new AutoUpdater();
        }

        /// <summary>
        /// 点击配置按钮弹出配置窗体
        /// </summary>
        private void btnConfig_Click(object sender, System.EventArgs e)
        {
            // Shows the proxy settings form modally; its button is hidden in the designer.
            FrmProxy proxy = new FrmProxy();
            proxy.StartPosition = FormStartPosition.CenterScreen;
            proxy.ShowDialog();
        }

        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Goes through FrmLogin_FormClosing, which exits the application when no login has
            // succeeded.
            this.Close();
        }

        /// <summary>
        /// Checks run in this order and stop at the first failure: empty number, full-width
        /// characters, customer name (ID card type only), empty password, password length, empty
        /// code, wrong code. Only when every check passes are the fields copied and the worker
        /// started.
        /// </summary>
        private void btnLogin_Click(object sender, System.EventArgs e)
        {
            if (txtTeller.Text.Trim() == string.Empty)
            {
                // Full-width characters are detected by length: a string whose byte count under
                // Encoding.Default differs from its character count contains multi-byte
                // characters. Under a double-byte code page, "12３" has 3 characters but 4 bytes.
                CommUtil.ShowInfoMsg("请输入登录号码!");
                txtTeller.Focus();
            }
            else if (txtTeller.Text.Length != System.Text.Encoding.Default.GetByteCount(txtTeller.Text))
            {
                CommUtil.ShowInfoMsg("登录号码错误,不能含有全角字符!");
                txtTeller.Focus();
            }
            else
            {
                // Only the ID card type ("s") demands a customer name here, although the other
                // document types also enable the name fields.
                if (cmbUserIdType.SelectedItemValue == "s")
                {
                    if (custName.SelectedItemValue == string.Empty && custName.Text == "")
                    {
                        CommUtil.ShowInfoMsg("请输入客户名称!");
                        custName.Focus();
                        return;
                    }
                }

                if (txtPassword.Text.Trim() == string.Empty)
                {
                    CommUtil.ShowInfoMsg("请输入登录密码!");
                    txtPassword.Focus();
                }

                else
                {
                    // A length of 0 turns the exact-length check off; Load sets it to 6.
                    if (Global.CHECK_PWD_LENGTH != 0)
                    {
                        if (txtPassword.Text.Length != Global.CHECK_PWD_LENGTH)
                        {
                            CommUtil.ShowInfoMsg("密码只能是" + Global.CHECK_PWD_LENGTH + "位！");
                            txtPassword.Focus();
                            return;
                        }
                    }
                    if (txtCode.Text.Length == 0)
                    {
                        // An empty code only shows a message and moves focus to the password box.
                        // The current code stays valid.
                        CommUtil.ShowInfoMsg("请输入验证码!");
                        txtPassword.Focus();
                    }
                    else if (txtCode.Text.ToUpper() != strCode.ToUpper())
                    {
                        // A wrong code invalidates the old one: the box is cleared and a new code
                        // is generated and drawn. For example, "ab3K" matches a generated "AB3k"
                        // because both sides are upper-cased.
                        CommUtil.ShowInfoMsg("验证码输入错误，请重新输入！");
                        txtCode.Text = "";
                        strCode = CheckCode();
                        CodeImage(strCode);
                    }
                    else
                    {
                        TellerId = txtTeller.Text.Trim();
                        TellerName = custName.Text.Trim();
                        PassWord = txtPassword.Text;
                        UserIdType = cmbUserIdType.SelectedItemValue.Trim();

                        // Both group boxes stay disabled until UserLogin re-enables them on
                        // failure, which blocks a second click while a request is in flight.
                        SetControlEnabled(gbLogin, false);
                        SetControlEnabled(gbOper, false);
                        // At most one login worker runs at a time; a leftover worker is aborted
                        // and waited for before a new one starts.
                        if (this.LoginThread != null)
                        {
                            LoginThread.Abort();
                            LoginThread.Join();
                        }
                        // UserLogin runs off the UI thread and returns to the UI through Invoke
                        // and the marshalling helpers.
                        LoginThread = new System.Threading.Thread(new System.Threading.ThreadStart(UserLogin));
                        LoginThread.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Each row must hold the instrument id followed by four integer lot counts at positions 1
        /// to 4. Convert.ToInt32 throws on a non-numeric cell. Removing the id before adding it
        /// makes a repeated id replace the earlier entry instead of raising a duplicate-key error.
        /// </summary>
        private void loadDeliveryQuota(ArrayListMsg almData)
        {
            BcMsgTDeferDeliveryQuotation deliQuotationObj;
            foreach (ArrayListMsg objRow in almData)
            {
                deliQuotationObj = new BcMsgTDeferDeliveryQuotation();
                deliQuotationObj.instID = Convert.ToString(objRow[0]);
                deliQuotationObj.bidLot = Convert.ToInt32(objRow[1]);
                deliQuotationObj.askLot = Convert.ToInt32(objRow[2]);
                deliQuotationObj.midBidLot = Convert.ToInt32(objRow[3]);
                deliQuotationObj.midAskLot = Convert.ToInt32(objRow[4]);

                Global.GHtDeliQuotation.Remove(deliQuotationObj.instID);//防止重复写入
                Global.GHtDeliQuotation.Add(deliQuotationObj.instID, deliQuotationObj);
            }
        }
        private delegate void ChangeLabelTextDelegate(Control c, string strText);
        /// <summary>
        /// Called from the worker thread. When the control needs marshalling, the method re-invokes
        /// itself through this.Invoke, so the assignment runs on the UI thread; Invoke blocks until
        /// it is done.
        /// </summary>
        private void ChangeLabelText(Control c, string strText)
        {
            if (c.InvokeRequired)
            {
                ChangeLabelTextDelegate changeclick = new ChangeLabelTextDelegate(ChangeLabelText);
                this.Invoke(changeclick, new object[] { c, strText });
            }
            else
            {
                c.Text = strText;
            }
        }

        private delegate void SetControlEnabledDelegate(Control c, bool b);
        /// <summary>
        /// The same self-marshalling pattern as ChangeLabelText, applied to Enabled; the worker
        /// uses it to re-enable the group boxes after a failure.
        /// </summary>
        private void SetControlEnabled(Control c, bool b)
        {
            if (c.InvokeRequired)
            {
                SetControlEnabledDelegate scEnable = new SetControlEnabledDelegate(SetControlEnabled);
                this.Invoke(scEnable, new object[] { c, b });
            }
            else
            {
                c.Enabled = b;
            }
        }

        /// <summary>
        /// The body of LoginThread. It picks the connection mode, sends login request 8004001 and,
        /// when the code is "00000000", fills Global with tokens, code lists, user data, menus and
        /// caches before closing the form. Any other code shows the server message and resets the
        /// form for another attempt. Modal dialogs are shown from here, some directly and some
        /// through Invoke.
        /// </summary>
        private void UserLogin()
        {
            // Because the box is checked here, the later test of chkIsDownLoad always takes the
            // branch that requests a parameter download and marks the cache for writing.
            this.chkIsDownLoad.Checked = true;

            ArrayListMsg almHttpAddress = null;
            ArrayListMsg almMESAddress = null;
            ArrayListMsg almCTPAddress = null;
            ArrayListMsg almFidAddress = null;

            String user_type = "";
            String term_type = "";
            String tellerId = "";

            user_type = "2";
            term_type = "03";
            tellerId = TellerId;
            // The shared request header gets a fixed user type "2" and terminal type "03" before
            // any request is built; user_id is replaced later with the id the server returns.
            Global.GReqHead.term_type = term_type;
            Global.GReqHead.user_type = user_type;
            Global.GReqHead.user_id = TellerId;
            Global.GReqHead.msg_type = "1";
            Global.GReqHead.msg_flag = "1";
            // Mode selection: SOCKETCHANNEL_TYPE "1" only logs. CONNECT_TYPE "1" or "8"
            // authenticates through the certificate server, which also supplies the server
            // addresses. "2" or "9" reads addresses from the local net config. Any other value
            // reports a configuration error and re-enables the form.
            if (Global.SOCKETCHANNEL_TYPE.Equals("1"))
            {
                CommUtil.WriteLog("API方式连接");
            }
            else if (Global.CONNECT_TYPE == "1" || Global.CONNECT_TYPE == "8")
            {
                this.ChangeLabelText(this.lbLoginStatus, "正在连接认证服务器......");
                // When certificate authentication fails, ProCertServer has already shown the
                // server message, so only the status text and the controls are reset here.
                if (ProCertServer() == false)
                {
                    this.ChangeLabelText(this.lbLoginStatus, string.Empty);
                    SetControlEnabled(gbLogin, true);
                    SetControlEnabled(gbOper, true);
                    return;
                }
                this.ChangeLabelText(this.lbLoginStatus, "连接认证服务器成功......");
                MessageBox.Show("安全证书认证成功");
            }
            #region 普通服务器模式
            else if (Global.CONNECT_TYPE == "2" || Global.CONNECT_TYPE == "9")
            {
                //读取登录文件中服务器信息
                ServerInfo objInfo = NetConfig.GetCurrNetInfo();

                // Copies the trading, risk, query and market endpoints of the current entry into
                // the global server info used by later requests.
                Global.GServerInfo.sTransHost = objInfo.sTransHost;
                Global.GServerInfo.sTransPort = objInfo.sTransPort;
                Global.GServerInfo.sServerCode = objInfo.sServerCode;
                Global.GServerInfo.sServerName = objInfo.sServerName;

                Global.GServerInfo.sRiskTransHost = objInfo.sRiskTransHost;
                Global.GServerInfo.sRiskTransPort = objInfo.sRiskTransPort;

                Global.GServerInfo.sQueryHost = objInfo.sQueryHost;
                Global.GServerInfo.sQueryPort = objInfo.sQueryPort;
                Global.GServerInfo.sMarketHost = objInfo.sMarketHost;
                Global.GServerInfo.sMarketPort = objInfo.sMarketPort;
            }
            #endregion
            else
            {
                ShowDialogFormDelegate sDelegate = new ShowDialogFormDelegate(this.ShowDialogForm);
                // Type 1 shows an information box; the call blocks until the UI thread has shown
                // it.
                this.Invoke(sDelegate, new object[] { 1, "配置错误!" });
                SetControlEnabled(gbLogin, true);
                SetControlEnabled(gbOper, true);
                return;
            }


            #region 1 请求登录

            // The password is encrypted through CSecurity before it is sent. The encrypted value
            // is also kept in Global.GPassWord and in the broadcast link request.
            this.req8004001.oper_flag = 1;
            this.req8004001.user_type = user_type;
            this.req8004001.bank_no = Global.G_Bank_No;
            this.req8004001.user_id_type = UserIdType;
            this.req8004001.user_id = TellerId;
            this.req8004001.user_name = TellerName;
            this.req8004001.user_pwd = CSecurity.CreateSecurityInstance().Encrypt(txtPassword.Text.Trim(), "0");
            this.req8004001.login_ip = CommUtil.GetLocalIPv4Address();
            this.req8004001.login_server_code = Global.GServerInfo.sServerCode;
            // Records whether the login response should be written to the local cache file
            // afterwards. When the box is unchecked, a download is requested only if the cache
            // file is empty.
            bool isdownloadCache = false;
            if (chkIsDownLoad.Checked)
            {
                this.req8004001.is_down_para = "1"; 
                isdownloadCache = true;
            }
            else
            {
                if (CacheUtil.CacheFileIsNull())
                {
                    this.req8004001.is_down_para = "1";
                    isdownloadCache = true;
                }
                else
                {
                    this.req8004001.is_down_para = "0";
                    isdownloadCache = false;
                }
            }
            // Sends the client version so the server can report comp_stat, which drives the update
            // branch below.
            this.req8004001.ver_num = au.GetCurrentVer();

            Global.GPassWord = req8004001.user_pwd;

            ChangeLabelText(lbLoginStatus, "正在登录服务器......");
            // 40000 is passed as the timeout. When the transport call fails, the form is
            // re-enabled here, and the response code below still decides which branch runs.
            if (!MsgUtil.TransForNormal(req8004001, rsp8004001, 40000))
            {
                SetControlEnabled(gbLogin, true);
                SetControlEnabled(gbOper, true);
            }

            #region 交易系统登录成功
            // "00000000" is the only success code; any other value goes to the failure branch.
            if (rsp8004001.rsp_code == "00000000")

            {
                ChangeLabelText(lbLoginStatus, "登录成功......");

                //1 配置服务信息
                //初始化服务token
                object[] objServerInfo = rsp8004001.htm_server_info.ToObjects(rsp8004001.GetType());
                // Each server entry maps its service_name to one global token. Unknown names are
                // ignored, and a repeated name overwrites the earlier token.
                foreach (RspT8004001 server in objServerInfo)
                {
                    if (server.service_name == "QueryServer")
                    {
                        Global.Search_token = server.center_id;
                    }
                    else if (server.service_name == "TradeServer")
                    {
                        Global.Trade_token = server.center_id;
                    }
                    else if (server.service_name == "CommonServer")
                    {
                        Global.Pim_token = server.center_id;
                    }
                    else if (server.service_name == "AccountServer")
                    {
                        Global.Account_token = server.center_id;
                    }
                    else if (server.service_name == "ProdServer")
                    {
                        Global.Product_token = server.center_id;
                    }
                    else if (server.service_name == "ClrServer")
                    {
                        Global.Clr_token = server.center_id;
                    }
                    else if (server.service_name == "RptServer")
                    {
                        Global.Rpt_token = server.center_id;
                    }
                    else if (server.service_name == "FileServer")
                    {
                        Global.File_token = server.center_id;
                    }
                    else if (server.service_name == "RiskServer")
                    {
                        Global.Risk_token = server.center_id;
                    }
                }
                CommUtil.WriteLog("统一查询:" + Global.Search_token);
                CommUtil.WriteLog("交易管理:" + Global.Trade_token);
                CommUtil.WriteLog("公共管理:" + Global.Pim_token);
                CommUtil.WriteLog("账户管理:" + Global.Account_token);
                CommUtil.WriteLog("产品管理:" + Global.Product_token);
                CommUtil.WriteLog("清算管理:" + Global.Clr_token);
                CommUtil.WriteLog("报表服务:" + Global.Rpt_token);
                CommUtil.WriteLog("文件服务:" + Global.File_token);
                CommUtil.WriteLog("风控服务:" + Global.Risk_token);

                //2 配置交易机构信息
                Global.almAccountCodeList = CommUtil.getArrayList(rsp8004001.htm_acctServer_exch_code_info);
                Global.almSearchCodeList = CommUtil.getArrayList(rsp8004001.htm_searchServer_exch_code_info);
                Global.almTradeCodeList = CommUtil.getArrayList(rsp8004001.htm_tradeServer_exch_code_info);
                Global.almPimCodeList = CommUtil.getArrayList(rsp8004001.htm_pimServer_exch_code_info);
                Global.almProductCodeList = CommUtil.getArrayList(rsp8004001.htm_prodServer_exch_code_info);
                Global.almClrCodeList = CommUtil.getArrayList(rsp8004001.htm_clrServer_exch_code_info);
                Global.almRptCodeList = CommUtil.getArrayList(rsp8004001.htm_rptServer_exch_code_info);
                Global.almFileCodeList = CommUtil.getArrayList(rsp8004001.htm_fileServer_exch_code_info);
                Global.almRiskCodeList = CommUtil.getArrayList(rsp8004001.htm_riskServer_exch_code_info);

                // The success flags are set before the first-login and password-age dialogs, which
                // can set bIsLoginSucceed back to false and log out.
                this.bIsLoginSucceed = true;
                Global.IS_LOGIN_SUCCESS = true;
                Global.AccountType = rsp8004001.acct_type;
                Global.GReqHead.user_id = rsp8004001.user_id;

                Global.GExchDate = rsp8004001.exch_date;
                Global.CUST_ID = rsp8004001.cust_id;
                Global.ACCT_NO = rsp8004001.acct_no;
                Global.member_id = rsp8004001.member_id;
                Global.sysDate = rsp8004001.sys_date;

                Global.AIPExchDate = rsp8004001.aip_exch_date;  //获取人行交易日期
                Global.RGSExchDate = rsp8004001.rgs_exch_date;  //获取总公司交易日期
                Global.IsRunningBranch = rsp8004001.is_running_branch;  //运行网点类型  0 总公司  1 营业部
                Global.GAIPSysStat = rsp8004001.aip_sys_stat;
                Global.GRGSSysStat = rsp8004001.rgs_sys_stat;
                Global.LAST_EXCH_DATE = rsp8004001.last_exch_date;
                Global.GSysStat = rsp8004001.m_sys_stat;

                Global.UserName = rsp8004001.user_name;
                Global.BranchName = rsp8004001.branch_name;

                Global.Alm_Take_Man_List = rsp8004001.alm_take_man_list;

                Global.GReqHead.branch_id = rsp8004001.branch_id;
                Global.GBcMsgReqLink.branch_id = rsp8004001.branch_id;
                Global.GBcMsgReqLink.user_pwd = req8004001.user_pwd;
                Global.GBcMsgReqLink.user_id = rsp8004001.user_id;
                Global.GBcMsgReqLink.user_type = user_type;
                // Uses the first address DNS reports for the local host name, which may differ
                // from the address GetLocalIPv4Address sent in the login request.
                Global.GBcMsgReqLink.lan_ip = System.Net.Dns.GetHostByName(System.Net.Dns.GetHostName()).AddressList[0].ToString();
                Global.GBcMsgReqLink.cust_type_id = rsp8004001.alm_cust_type_id;
                //是否第一次登录
                if (rsp8004001.first_login == "1" && rsp8004001.acct_type == "1")
                {
                    CommUtil.ShowInfoMsg("您是第一次登录,需要修改密码!");
                    FrmFristPwdModify frmFristPwdModify = new FrmFristPwdModify(true);

                    if (DialogResult.No == frmFristPwdModify.ShowDialog())
                    {
                        bIsLoginSucceed = false;
                        this.Quit();
                    }
                }
                if (rsp8004001.first_login == "1")
                {
                    // Any first login overwrites the cache file with the full response text,
                    // whatever the account type.
                    CacheUtil.WriteDBCacheFile(rsp8004001.ToString());  //首次登录成功后清空缓存
                }


                //判断用户密码是否需要修改
                if (rsp8004001.need_change_pwd == "1")
                {
                    CommUtil.ShowInfoMsg("您当前密码使用时间过长，请及时更换密码!");

                    FrmPwdModifyPIM frmMod = new FrmPwdModifyPIM("login");

                    if (DialogResult.No == frmMod.ShowDialog())
                    {
                        bIsLoginSucceed = false;
                        this.Quit();
                    }
                }

                // History is saved only when SYSSETUP/is_save_acct is exactly "1". The plain
                // records are written here, and the masked records are written through SaveMessage
                // on the UI thread, because it reads cmbUserIdType.
                String is_save_acct = IniFile.IniReadValue("SYSSETUP", "is_save_acct");
                if (is_save_acct != null && is_save_acct == "1")
                {
                    Save_LoginUser(req8004001.user_id);
                    Save_LoginUserName(req8004001.user_name);

                    this.Invoke(new SaveMessageDelegate(this.SaveMessage));
                }


                #region 为了适应人行管理端和黄金交易系统相同的类别问题，在人行管理端的菜单加hq。

                // Only one menu set is loaded, in priority order rennovel, rgs, aip, pim. The pim set
                // still runs with HQ_VALUE "rennovel".
                if (rsp8004001.alm_rennovel_menu_info.Count != 0)
                {
                    // The tree is cleared before each load, so the previous menu set never mixes
                    // with the new one.
                    Global.GMainForm.goldTreeView.clear();
                    Global.GMainForm.setMenuInfo(rsp8004001.alm_rennovel_menu_info);
                    Global.HQ_VALUE = "rennovel";
                }
                else if (rsp8004001.alm_rgs_menu_info.Count != 0)
                {
                    Global.GMainForm.goldTreeView.clear();
                    Global.GMainForm.setMenuInfo(rsp8004001.alm_rgs_menu_info);
                    Global.HQ_VALUE = "rgs";
                }
                else if (rsp8004001.alm_aip_menu_info.Count != 0)
                {
                    Global.GMainForm.goldTreeView.clear();
                    Global.GMainForm.setMenuInfo(rsp8004001.alm_aip_menu_info);
                    Global.HQ_VALUE = "aip";
                }
                else if (rsp8004001.alm_pim_menu_info.Count != 0)
                {
                    Global.GMainForm.goldTreeView.clear();
                    Global.GMainForm.setMenuInfo(rsp8004001.alm_pim_menu_info);
                    Global.HQ_VALUE = "rennovel";//普通管理员权限加载
                }

                #endregion

                // Together with the cache section below, this leaves POPULARIZE_FORM true only
                // when the rgs or aip menu is non-empty, and HQ_FORM true only when the rennovel
                // menu is non-empty.
                if (rsp8004001.alm_rgs_menu_info.Count == 0)
                {
                    Global.POPULARIZE_FORM = false;
                }

                if (rsp8004001.alm_rennovel_menu_info.Count == 0)
                {
                    Global.HQ_FORM = false;
                }

                #region 获取用户快捷通道属性列表
                try
                {
                    // Favourites are kept in a per-user file named after the returned user id; a
                    // missing file is created empty, so a first login yields an empty favourites
                    // list.
                    String dirPath = Global.LOCAL_APP_PATH + "\\" + Global.GBcMsgReqLink.user_id + "ConfigFaver.ini";
                    if (!File.Exists(dirPath))
                    {
                        FileStream fileWrite = File.Create(dirPath);
                        fileWrite.Close();
                    }

                    string[] lines1 = System.IO.File.ReadAllLines(dirPath, System.Text.Encoding.Default);
                    List<string> list = new List<string>();
                    list.AddRange(lines1);
                    ArrayListMsg arrayListConfig = new ArrayListMsg();

                    // Each line is split on '|' and fields 2 to 11 become one 10-value row. A line
                    // with fewer than 12 fields throws; the catch shows the error and
                    // alm_favertree keeps its previous value.
                    foreach (string strConfig in lines1)
                    {
                        ArrayListMsg row = new ArrayListMsg();
                        string[] item = strConfig.Split('|');
                        row.Add(item[2]);
                        row.Add(item[3]);
                        row.Add(item[4]);
                        row.Add(item[5]);
                        row.Add(item[6]);
                        row.Add(item[7]);
                        row.Add(item[8]);
                        row.Add(item[9]);
                        row.Add(item[10]);
                        row.Add(item[11]);
                        arrayListConfig.Add(row);
                    }

                    Global.alm_favertree = arrayListConfig;
                }
                catch (Exception e)
                {
                    string errMsg = CommUtil.GetExceptionMsg(e);
                    CommUtil.ShowErrMsg(errMsg);
                }
                #endregion

                #region 配置广告信息

                try
                {
                    // Adverts are loaded only when exactly five entries arrive. Each entry's first
                    // field, "1" to "5", selects its slot and its ini key ColumnValue1 to
                    // ColumnValue5.
                    if (rsp8004001.alm_popularize_info.Count == 5)
                    {
                        Global.alm_popularize_wind1 = (ArrayListMsg)rsp8004001.alm_popularize_info[0];
                        Global.alm_popularize_wind2 = (ArrayListMsg)rsp8004001.alm_popularize_info[1];
                        Global.alm_popularize_wind3 = (ArrayListMsg)rsp8004001.alm_popularize_info[2];
                        Global.alm_popularize_wind4 = (ArrayListMsg)rsp8004001.alm_popularize_info[3];
                        Global.alm_popularize_wind5 = (ArrayListMsg)rsp8004001.alm_popularize_info[4];
                        String configPath = Application.StartupPath + "\\config\\PopularizeInfoConfig.ini";
                        foreach (object rspPopularize in rsp8004001.alm_popularize_info)
                        {
                            ArrayListMsg temp = (ArrayListMsg)rspPopularize;
                            string strColumnValue = "";
                            string strURl = "";
                            ArrayListMsg tempValue = new ArrayListMsg();
                            if (temp[0].ToString().Equals("1"))
                            {
                                strColumnValue = CommUtil.ReadIniValue("App", "ColumnValue1", "", configPath);
                                tempValue = new ArrayListMsg(strColumnValue);
                                // A picture is downloaded only when field 3 differs from the value
                                // stored for that slot. The new row is written back only when
                                // GetPictureFilePath accepts the name, so a rejected name is
                                // retried on the next login.
                                if (!tempValue[3].ToString().Equals(Global.alm_popularize_wind1[3].ToString()))
                                {
                                    strURl = GetPictureFilePath(Global.alm_popularize_wind1[3].ToString());
                                    if (strURl != null)
                                    {
                                        MsgUtil.DownLoadFile(Global.alm_popularize_wind1[3].ToString(), strURl, " ");
                                        CommUtil.WriteIniValue("App", "ColumnValue1", Global.alm_popularize_wind1.ToString(), configPath);
                                    }
                                }
                            }
                            else if (temp[0].ToString().Equals("2"))
                            {
                                strColumnValue = CommUtil.ReadIniValue("App", "ColumnValue2", "", configPath);
                                tempValue = new ArrayListMsg(strColumnValue);
                                if (!tempValue[3].ToString().Equals(Global.alm_popularize_wind2[3].ToString()))
                                {
                                    strURl = GetPictureFilePath(Global.alm_popularize_wind2[3].ToString());
                                    if (strURl != null)
                                    {
                                        MsgUtil.DownLoadFile(Global.alm_popularize_wind2[3].ToString(), strURl, " ");
                                        CommUtil.WriteIniValue("App", "ColumnValue2", Global.alm_popularize_wind2.ToString(), configPath);
                                    }
                                }
                            }
                            else if (temp[0].ToString().Equals("3"))
                            {
                                strColumnValue = CommUtil.ReadIniValue("App", "ColumnValue3", "", configPath);
                                tempValue = new ArrayListMsg(strColumnValue);
                                if (!tempValue[3].ToString().Equals(Global.alm_popularize_wind3[3].ToString()))
                                {
                                    strURl = GetPictureFilePath(Global.alm_popularize_wind3[3].ToString());
                                    if (strURl != null)
                                    {
                                        MsgUtil.DownLoadFile(Global.alm_popularize_wind3[3].ToString(), strURl, " ");
                                        CommUtil.WriteIniValue("App", "ColumnValue3", Global.alm_popularize_wind3.ToString(), configPath);
                                    }
                                }
                            }
                            else if (temp[0].ToString().Equals("4"))
                            {
                                strColumnValue = CommUtil.ReadIniValue("App", "ColumnValue4", "", configPath);
                                tempValue = new ArrayListMsg(strColumnValue);
                                if (!tempValue[3].ToString().Equals(Global.alm_popularize_wind4[3].ToString()))
                                {
                                    strURl = GetPictureFilePath(Global.alm_popularize_wind4[3].ToString());
                                    if (strURl != null)
                                    {
                                        MsgUtil.DownLoadFile(Global.alm_popularize_wind4[3].ToString(), strURl, " ");
                                        CommUtil.WriteIniValue("App", "ColumnValue4", Global.alm_popularize_wind4.ToString(), configPath);
                                    }
                                }
                            }
                            else if (temp[0].ToString().Equals("5"))
                            {
                                strColumnValue = CommUtil.ReadIniValue("App", "ColumnValue5", "", configPath);
                                tempValue = new ArrayListMsg(strColumnValue);
                                if (!tempValue[3].ToString().Equals(Global.alm_popularize_wind5[3].ToString()))
                                {
                                    strURl = GetPictureFilePath(Global.alm_popularize_wind5[3].ToString());
                                    if (strURl != null)
                                    {
                                        MsgUtil.DownLoadFile(Global.alm_popularize_wind5[3].ToString(), strURl, " ");
                                        CommUtil.WriteIniValue("App", "ColumnValue5", Global.alm_popularize_wind5.ToString(), configPath);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    // An error in any slot ends the loop; it is only logged and does not stop the
                    // login.
                    CommUtil.WriteLog("写入配置文件出错：" + exc.Message);
                }

                #endregion

                #region 是否自动更新

                string msg = "";
                // comp_stat "2" opens the update dialog in mode "3", where Yes updates, Cancel
                // logs out and Ignore continues. comp_stat "3" uses mode "2", where Yes updates
                // and Cancel logs out. Any other status skips the prompt.
                if (rsp8004001.comp_stat == "2")
                {
                    iFlag = au.CheckNewVer();
                    ShowUpdateDialogDelegate sUpdateDialogDelegate = new ShowUpdateDialogDelegate(this.ShowUpdateDialog);
                    DialogResult result = (DialogResult)this.Invoke(sUpdateDialogDelegate, new object[] { "3" });
                    if (result == DialogResult.Yes)
                        BTrueDownLoad = true;
                    else if (result == DialogResult.Cancel)
                    {
                        bIsLoginSucceed = false;
                        this.Quit();
                    }
                    else if (result == DialogResult.Ignore)
                    {
                        bIsLoginSucceed = true;
                    }

                }
                else if (rsp8004001.comp_stat == "3")
                {
                    iFlag = au.CheckNewVer();
                    ShowUpdateDialogDelegate sUpdateDialogDelegate = new ShowUpdateDialogDelegate(this.ShowUpdateDialog);
                    DialogResult result = (DialogResult)this.Invoke(sUpdateDialogDelegate, new object[] { "2" });
                    if (result == DialogResult.Yes)
                        BTrueDownLoad = true;
                    else if (result == DialogResult.Cancel)
                    {
                        bIsLoginSucceed = false;
                        this.Quit();
                    }

                }
                // Accepting an update rewrites the cache and then runs AutoUpdateSys on the UI
                // thread, and every branch of AutoUpdateSys ends the process. Otherwise the cache
                // is written only when a parameter download was requested.
                if (BTrueDownLoad)
                {
                    //更新缓存读取文件
                    CacheUtil.WriteDBCacheFile(rsp8004001.ToString());
                    this.Invoke(new MethodInvoker(AutoUpdateSys));
                }
                else
                {
                    if (isdownloadCache)
                        CacheUtil.WriteDBCacheFile(rsp8004001.ToString());
                }
                #endregion

                #region 定义缓存并写入
                //代码缓存
                WriteAndUpdateDBCache("alm_code_table_list", rsp8004001.alm_code_table_list);
                //下面这段代码排在第一，是因为代码表缓存，查询条件还有很依赖代码表的渲染
                WriteAndUpdateQueryConfig("alm_query_list", rsp8004001.alm_query_list);
                // Each of these loaders takes the response list when it is non-empty and otherwise
                // reloads the list stored under the same key in the cache file; query config runs
                // first because query conditions depend on the code tables.
                WriteAndUpdateReportConfig("alm_report_list", rsp8004001.alm_report_list);
                loadDeliveryQuota(rsp8004001.alm_delivery_quota);
                // Menu lists are cached under fixed keys, and the non-empty ones switch their form
                // flags back on.
                if (rsp8004001.alm_rennovel_menu_info.Count != 0)
                {
                    WriteAndUpdateDBCache(Constant.ALM_RENNOVEL_MENU_INFO, rsp8004001.alm_rennovel_menu_info);
                    Global.HQ_FORM = true;
                }
                if (rsp8004001.alm_aip_menu_info.Count != 0)
                {
                    WriteAndUpdateDBCache(Constant.ALM_AIP_MENU_INFO, rsp8004001.alm_aip_menu_info);
                    Global.POPULARIZE_FORM = true;
                }
                if (rsp8004001.alm_rgs_menu_info.Count != 0)
                {
                    WriteAndUpdateDBCache(Constant.ALM_RGS_MENU_INFO, rsp8004001.alm_rgs_menu_info);
                    Global.POPULARIZE_FORM = true;
                }
                if (rsp8004001.alm_pim_menu_info.Count != 0)
                {
                    WriteAndUpdateDBCache(Constant.ALM_PIM_MENU_INFO, rsp8004001.alm_pim_menu_info);
                }
                #endregion

                if (bIsLoginSucceed)
                {
                    // The previous-login notice appears only when both the date and the IP are
                    // non-empty; exist_login "1" words it as a concurrent session instead of the
                    // last one.
                    if (rsp8004001.last_login_date.Length > 0 && rsp8004001.last_lan_ip.Length > 0)
                    {
                        if (rsp8004001.exist_login.Equals("1"))
                        {
                            msg = "您已有一个相同的用户登陆！\n对方登录时间：" + rsp8004001.last_login_date + " " + rsp8004001.last_login_time + "\n对方登录IP地址：" + rsp8004001.last_lan_ip;
                        }
                        else
                        {
                            msg = "上次登录时间：" + rsp8004001.last_login_date + " " + rsp8004001.last_login_time + "\n上次登录IP地址：" + rsp8004001.last_lan_ip;
                        }
                        ShowDialogFormDelegate sDelegate1 = new ShowDialogFormDelegate(this.ShowDialogForm);
                        this.Invoke(sDelegate1, new object[] { 1, msg });
                    }
                }


                Global.UNREAD_BULLENTIN_LIST = rsp8004001.alm_noread_bulletin_list;  //未读公告信息
                //首次登录成功
                Global.INIT_LOCK = true;
                // Stores the count of reports the user has not yet confirmed, as returned by the
                // server.
                Global.NO_AFFIRM_RPT_NUM = rsp8004001.no_affirm_rpt_num;


                // Closes the form on the UI thread. If a dialog above reset bIsLoginSucceed, this
                // close shuts down the application through FormClosing.
                this.Invoke(new MethodInvoker(this.Close));
            }
            #endregion

            #region 交易系统登录失败

            else
            {
                // On failure the server message is shown as an error, the form is re-enabled, and
                // the entered code is discarded. A new code is generated on this thread, but it is
                // drawn on the UI thread.
                ShowDialogFormDelegate sDelegate = new ShowDialogFormDelegate(this.ShowDialogForm);
                this.Invoke(sDelegate, new object[] { 3, rsp8004001.rsp_msg });

                ChangeLabelText(lbLoginStatus, string.Empty);
                SetControlEnabled(gbLogin, true);
                SetControlEnabled(gbOper, true);

                this.Invoke(new ClearTextCodeDelegate(this.ClearTextCode));
                strCode = CheckCode();
                this.Invoke(new MethodInvoker(delegate { CodeImage(strCode); }));
            }
            #endregion
            #endregion


        }

        /// <summary>
        /// 根据图片地址得到picture目录下的本地文件路径，不在该目录下时返回null
        /// </summary>
        private static string GetPictureFilePath(string url)
        {
            string folder = Path.GetFullPath(Path.Combine(Application.StartupPath, "picture")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fileName = Path.GetFileName(url.Substring(url.LastIndexOf('/') + 1));
            if (string.IsNullOrEmpty(fileName) || fileName == "." || fileName == "..")
                return null;
            string fullPath = Path.GetFullPath(Path.Combine(folder, fileName));
            if (!fullPath.StartsWith(folder, StringComparison.OrdinalIgnoreCase))
                return null;
            return fullPath;
        }

        /// <summary>
        /// 清除验证码文本框
        /// </summary>
        private delegate void ClearTextCodeDelegate();
        private void ClearTextCode()
        {
            // Invoked from the worker after a failed login, so the box is cleared on the UI
            // thread.
            this.txtCode.Text = "";
        }

        private delegate void SaveMessageDelegate();
        private void SaveMessage()
        {
            string userStr = "";
            // Builds the masked id by login-type index. Index 0 (customer number) is kept as is.
            // Index 1 (bank account) keeps 6 characters, adds "****" and resumes at position 10,
            // so "1234567890123456" becomes "123456****123456". Index 2 keeps 6 characters, adds 8
            // stars and resumes at 14. Other types keep 4 characters, add "****" and resume at 8.
            // Ids too short for their rule save an empty string.
            if (req8004001.user_id.Trim().Length > 0)
            {
                //企业和个人(客户号，卡号，护照,身份证,港澳通行证)
                if (cmbUserIdType.SelectedIndex == 1)
                {
                    if (req8004001.user_id.Length > 10)
                    {
                        string str1 = req8004001.user_id.Substring(0, 6);
                        string str2 = req8004001.user_id.Substring(10, req8004001.user_id.Length - 10);
                        userStr = str1 + "****" + str2;
                    }
                }
                else if (cmbUserIdType.SelectedIndex == 2)
                {
                    if (req8004001.user_id.Length > 14)
                    {
                        string str1 = req8004001.user_id.Substring(0, 6);
                        string str2 = req8004001.user_id.Substring(14, req8004001.user_id.Length - 14);
                        userStr = str1 + "********" + str2;
                    }
                }
                else if (cmbUserIdType.SelectedIndex == 0)
                {
                    userStr = req8004001.user_id;
                }
                else if (cmbUserIdType.SelectedIndex != 0)
                {
                    if (req8004001.user_id.Length >= 8)
                    {
                        string str1 = req8004001.user_id.Substring(0, 4);
                        string str2 = req8004001.user_id.Substring(8, req8004001.user_id.Length - 8);
                        userStr = str1 + "****" + str2;
                    }
                    else if (req8004001.user_id.Length >= 4)
                    {
                        string str1 = req8004001.user_id.Substring(0, 4);
                        userStr = str1 + "****";
                    }
                }
            }

            // Writes the masked id and the raw name captured by custName1_Leave into the _Like
            // histories.
            Save_LoginUser_Like(userStr);
            Save_LoginUserName_Like(user_name_like);

        }


        private delegate DialogResult ShowUpdateDialogDelegate(string dgMode);
        /// <summary>
        /// Invoked from the worker so that the update dialog runs on the UI thread; the returned
        /// DialogResult comes back through Invoke.
        /// </summary>
        private DialogResult ShowUpdateDialog(string dgMode)
        {
            FrmUpdateDialog update = new FrmUpdateDialog(dgMode);
            return update.ShowDialog();
        }
        private void FirstLoginChangePwd()
        {
            // Shows the same first-login dialog as UserLogin, but a No answer only clears the
            // success flag and does not log out.
            FrmFristPwdModify frmFristPwdModify = new FrmFristPwdModify(true);

            if (DialogResult.No == frmFristPwdModify.ShowDialog())
            {
                bIsLoginSucceed = false;
            }
        }

        private delegate void ShowDialogFormDelegate(int iType, string strText);

        private void ShowDialogForm(int iType, string strText)
        {
            // Type 1 shows information, type 2 asks Yes/No and stores the answer in BTrueDownLoad,
            // and type 3 shows an error; any other type does nothing.
            if (iType == 1)
                CommUtil.ShowInfoMsg(strText);
            if (iType == 2)
                BTrueDownLoad = CommUtil.ShowYesNoMsg(strText) == DialogResult.Yes ? true : false;
            if (iType == 3)
                CommUtil.ShowErrMsg(strText);
        }


        #region 退出系统
        private void FrmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing after a successful login lets the form close normally. Otherwise the worker
            // is stopped, the API session is logged out and the whole application exits.
            if (!this.bIsLoginSucceed)
            {
                if (this.LoginThread != null)
                {
                    LoginThread.Abort();
                    LoginThread.Join();
                }
                SocketChannel.LogoutAPI();
                CommUtil.WriteLog("退出进程！");
                Application.Exit();
            }
        }
        #endregion

        /// <summary>
        ///TextBox的回车事件 
        /// </summary>
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            // Turns Enter into Tab to move to the next field.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        private void Entry_KeyDown1(object sender, KeyEventArgs e)
        {
            // Enter starts a login directly; btnLogin_Click does not use its arguments, so nulls
            // are passed.
            if (e.KeyCode == Keys.Return)
                btnLogin_Click(null, null);
        }

        #endregion


        #region 写入登录用户历史信息

        /// <summary>
        /// 写入登录用户历史信息
        /// </summary>
        /// <param name="v_sUserCode">要保存的参数</param>
        private void Save_LoginUser(String v_sUserCode)
        {
            // Writes cust_code with this user moved to the front of its type's list. A write error
            // is only logged, so the login is not affected.
            try
            {
                IniFile.IniWriteLogin("cust_code", SetLoginRecord(UserIdType, v_sUserCode));
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog("写入配置文件出错：" + ex.Message);
            }
        }

        private void Save_LoginUserName(String v_sUserName)
        {
            try
            {
                IniFile.IniWriteLogin("cust_name", SetLoginNameRecord(UserIdType, v_sUserName));
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog("写入配置文件出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 获取最近登录用户
        /// </summary>
        /// <returns></returns>
        private string Read_LoginUser()
        {
            // Returns the raw cust_code string that GetRecordByLoginType and
            // GetFirstLoginTypeRecord parse.
            return IniFile.IniReadLogin("cust_code");
        }

        private string Read_LoginUserName()
        {
            return IniFile.IniReadLogin("cust_name");
        }

        #endregion


        #region 获取以及发送证书相关信息
        private CertInfo GetCertInfo()
        {
            CertInfo certInfo = new CertInfo();

            // The certificate paths are relative to LOCAL_APP_PATH; the name and password are used
            // as read from the certificate ini section.
            certInfo.sServerCertPath = Global.LOCAL_APP_PATH + IniFile.IniReadCertInfo("servercert_path");
            certInfo.sClientCertPath = Global.LOCAL_APP_PATH + IniFile.IniReadCertInfo("clientcert_path");
            certInfo.sServerCertName = IniFile.IniReadCertInfo("servercert_name");
            certInfo.sCertPwd = IniFile.IniReadCertInfo("cert_password");
            return certInfo;
        }

        private bool ProCertServer()
        {
            ReqT8006 req8006 = new ReqT8006();
            RspT8006 rsp8006 = new RspT8006();

            SSLClient sslClient = new SSLClient();

            #region 请求认证连接

            // The authentication request reuses the field copies made in btnLogin_Click and
            // encrypts the password with the default CSecurity instance, unlike the login request.
            req8006.oper_flag = 1;
            req8006.user_id_type = UserIdType;
            req8006.user_id = TellerId;
            req8006.user_pwd = CSecurity.CreateSecurityInstanceDefault().Encrypt(PassWord);
            req8006.bank_no = Global.G_Bank_No;
            req8006.net_agent = Global.GNET_AGENT;
            req8006.user_type = "2";
            req8006.login_ip = CommUtil.GetLocalIPv4Address();
            req8006.net_envionment = Global.NET_ENVIONMENT;

            sslClient.SendTrans(req8006, rsp8006);
            // On success the session id and key are stored globally; Quit later sends the session
            // id with the logout request.
            if (rsp8006.rsp_code == "00000000")
            {
                Global.SESSION_ID = rsp8006.session_id;
                Global.SESSION_KEY = rsp8006.session_key;

                #region 获取服务器信息列表
                object[] rspServerList = rsp8006.htm_server_list.ToObjects(rsp8006.GetType());
                ArrayListMsg serverList = new ArrayListMsg();
                // Every returned server becomes a ServerInfo, with ports converted to strings. The
                // first entry becomes the current server, and an empty list leaves GServerInfo as
                // it was.
                foreach (RspT8006 rspT8006 in rspServerList)
                {
                    ServerInfo objInfo = new ServerInfo();
                    objInfo.sTransHost = rspT8006.trans_ip;
                    objInfo.sTransPort = Convert.ToString(rspT8006.trans_port);
                    objInfo.sServerCode = rspT8006.server_code;
                    objInfo.sServerName = rspT8006.server_name;
                    objInfo.sRiskTransHost = rspT8006.risk_trans_ip;
                    objInfo.sRiskTransPort = Convert.ToString(rspT8006.risk_trans_port);
                    objInfo.sQueryHost = rspT8006.query_ip;
                    objInfo.sQueryPort = Convert.ToString(rspT8006.query_port);
                    objInfo.sMarketHost = rspT8006.broadcast_ip;
                    objInfo.sMarketPort = Convert.ToString(rspT8006.broadcast_port);
                    serverList.Add(objInfo);
                }
                Global.almServerList = serverList;
                if (Global.almServerList.Count > 0)
                {
                    ServerInfo objInfo = (ServerInfo)Global.almServerList[0];

                    Global.GServerInfo.sTransHost = objInfo.sTransHost;
                    Global.GServerInfo.sTransPort = objInfo.sTransPort;
                    Global.GServerInfo.sServerCode = objInfo.sServerCode;
                    Global.GServerInfo.sServerName = objInfo.sServerName;

                    Global.GServerInfo.sRiskTransHost = objInfo.sRiskTransHost;
                    Global.GServerInfo.sRiskTransPort = objInfo.sRiskTransPort;

                    Global.GServerInfo.sQueryHost = objInfo.sQueryHost;
                    Global.GServerInfo.sQueryPort = objInfo.sQueryPort;

                    Global.GServerInfo.sMarketHost = objInfo.sMarketHost;
                    Global.GServerInfo.sMarketPort = objInfo.sMarketPort;
                }
                #endregion

                return true;
            }
            else
            {
                // The server message is shown on the UI thread before false is returned, so
                // UserLogin only resets the controls.
                this.Invoke(new ShowDialogFormDelegate(this.ShowDialogForm), new object[] { 1, rsp8006.rsp_msg });
                return false;
            }

            #endregion
        }
        #endregion

        #region 将缓存表中数据写入--全局缓存LocalDBCache
        /// <summary>
        /// 将缓存表中数据写入--全局缓存LocalDBCache
        /// </summary>
        /// <param name="Key"></param>
        /// <param name="almData"></param>
        private void WriteAndUpdateDBCache(string Key, ArrayListMsg almData)
        {
            //判断是否为空,若缓存中已经存在则刷新
            if (almData.Count > 0)
            {
                // A non-empty list from the server replaces the cache entry. An empty list reloads
                // the value stored under the same key in the cache file, so the last download
                // stays in use.
                DBCache.UpdateData(Key, almData);
            }
            else
            {
                DBCache.UpdateData(Key, CacheUtil.GetValueByKey(Key));
            }
        }
        /// <summary>
        /// Applies the same fallback as WriteAndUpdateDBCache, but feeds the query-form
        /// configuration instead of DBCache.
        /// </summary>
        private void WriteAndUpdateQueryConfig(string Key, ArrayListMsg almData)
        {
            //判断是否为空,若缓存中已经存在则刷新
            if (almData.Count > 0)
            {
                WriteQueryDBCache(almData);
            }
            else
            {
                WriteQueryDBCache(CacheUtil.GetValueByKey(Key));
            }
        }
        /// <summary>
        /// Each row must hold seven sub-lists: header, options, field names, column titles, widths,
        /// alignments and formats. Only rows whose header has exactly five values (id, name, cell
        /// count, cell width, cell height) are registered, and an existing id is replaced.
        /// </summary>
        private void WriteQueryDBCache(ArrayListMsg almData)
        {
            if (almData != null)
            {
                foreach (ArrayListMsg alm in almData)
                {
                    ArrayListMsg almQueryNames = (ArrayListMsg)alm[0];
                    ArrayListMsg almOptions = (ArrayListMsg)alm[1];
                    ArrayListMsg almField = (ArrayListMsg)alm[2];
                    ArrayListMsg almColumn = (ArrayListMsg)alm[3];
                    ArrayListMsg almWigth = (ArrayListMsg)alm[4];
                    ArrayListMsg almAlign = (ArrayListMsg)alm[5];
                    ArrayListMsg almFormat = (ArrayListMsg)alm[6];
                    if (almQueryNames.Count == 5)
                    {
                        RspT6001 rspT6001 = new RspT6001();
                        string id = Convert.ToString(almQueryNames[0]);
                        rspT6001.oper_flag = 1;
                        rspT6001.query_id = id;
                        rspT6001.query_name = Convert.ToString(almQueryNames[1]);
                        rspT6001.cell_num =Convert.ToInt32(almQueryNames[2]);
                        rspT6001.cell_inv_width = Convert.ToInt32(almQueryNames[3]);
                        rspT6001.cell_inv_height = Convert.ToInt32(almQueryNames[4]);
                        rspT6001.alm_options = almOptions;
                        rspT6001.alm_field_en_name = almField;
                        rspT6001.alm_field_cn_name = almColumn;
                        rspT6001.alm_field_width = almWigth;
                        rspT6001.alm_field_align = almAlign;						
                        rspT6001.alm_field_format = almFormat;
                        if (frmQuery.htQueryConfig.ContainsKey(id))
                            frmQuery.htQueryConfig.Remove(id); //防止重复
                        frmQuery.htQueryConfig.Add(id, rspT6001);		
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same fallback as the query loader, for report definitions.
        /// </summary>
        private void WriteAndUpdateReportConfig(string Key, ArrayListMsg almData)
        {
            //判断是否为空,若缓存中已经存在则刷新
            if (almData.Count > 0)
            {
                WriteReportDBCache(almData);
            }
            else
            {
                WriteReportDBCache(CacheUtil.GetValueByKey(Key));
            }
        }

        /// <summary>
        /// A report row holds a header, options and a data source; only headers with exactly six
        /// values, the last being the rdlc version, are registered, and an existing id is replaced.
        /// </summary>
        private void WriteReportDBCache(ArrayListMsg almData)
        {
            if (almData != null)
            {
                foreach (ArrayListMsg alm in almData)
                {
                    ArrayListMsg almReportNames = (ArrayListMsg)alm[0];
                    ArrayListMsg almOptions = (ArrayListMsg)alm[1];
                    ArrayListMsg almDataSource = (ArrayListMsg)alm[2];
                    if (almReportNames.Count == 6)
                    {
                        RspT6005 rspT6005 = new RspT6005();
                        string reportId = Convert.ToString(almReportNames[0]);
                        rspT6005.oper_flag = 1;
                        rspT6005.report_id = reportId;
                        rspT6005.report_name = Convert.ToString(almReportNames[1]);
                        rspT6005.cell_num = Convert.ToInt32(almReportNames[2]);
                        rspT6005.cell_inv_width = Convert.ToInt32(almReportNames[3]);
                        rspT6005.cell_inv_height = Convert.ToInt32(almReportNames[4]);
                        rspT6005.s_rdlc_ver = Convert.ToString(almReportNames[5]);
                        rspT6005.alm_options = almOptions;
                        rspT6005.alm_data_source = almDataSource;
                        if (frmReportQuery.htQueryConfig.ContainsKey(reportId))
                            frmReportQuery.htQueryConfig.Remove(reportId); //防止重复
                        frmReportQuery.htQueryConfig.Add(reportId, rspT6005);
                    }
                }
            }
        }
        #endregion


        #region 客户端升级
        private void AutoUpdateSys()
        {
            // Every branch ends the process. A successful update launches UpdateExe.exe after
            // logging out. A failed update shows a message and deletes update.config. Any flag
            // other than 1 or -1 exits at once, without logging out.
            if (iFlag == 1)
            {
                bool bFlag = false;
                bFlag = au.Update();
                if (bFlag == true)
                {
                    ExceptionOut(true);
                }
                else
                {
                    ExceptionOut(false);
                }
            }
            else if (iFlag == -1)
            {
                ExceptionOut(false);
            }
            else
            {
                System.Environment.Exit(0);
            }
        }

        private void ExceptionOut(bool bIsNotException)
        {
            // Logs out before any exit, so the server session ends whether or not the update
            // succeeded.
            this.Quit();
            if (bIsNotException)
            {
                System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "UpdateExe.exe"));
            }
            else
            {
                CommUtil.ShowInfoMsg("升级失败!");
                System.IO.File.Delete(Global.LOCAL_APP_PATH + "\\update.config");
            }
            System.Environment.Exit(0);
        }
        #endregion


        #region 退出系统

        private void Quit()
        {
            // Sends logout 8004002 with the header's user id and type and the session id from
            // certificate authentication. The response check has an empty body, so the result
            // never affects the caller.
            this.req8004002 = new ReqT8004002();
            this.rsp8004002 = new RspT8004002();
            this.req8004002.oper_flag = 1;
            this.req8004002.user_id = Global.GReqHead.user_id;
            this.req8004002.user_type = Global.GReqHead.user_type;
            this.req8004002.session_id = Global.SESSION_ID;
            MsgUtil.TransForNormal(req8004002, rsp8004002);
            if (MsgUtil.CheckRspCode(rsp8004002))
            {
            }
        }

        #endregion

        private void cmbUserIdType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets the length limit for each type: "1" is 14, "2" is 32, "s" is 18, "h" is 7, and
            // "w", "x" and "t" are 30. The name fields are enabled only for the document types s,
            // h, w, x and t.
            if (cmbUserIdType.SelectedIndex > -1)
            {
                switch (cmbUserIdType.SelectedItemValue)
                {
                    case "1":
                        this.txtTeller.MaxLength = 14;
                        break;
                    case "2":
                        txtTeller.MaxLength = 32;
                        break;
                    case "s":
                        txtTeller.MaxLength = 18;
                        break;
                    case "h":
                        this.txtTeller.MaxLength = 7;
                        break;
                    case "w":
                        this.txtTeller.MaxLength = 30;
                        break;
                    case "x":
                        this.txtTeller.MaxLength = 30;
                        break;
                    case "t":
                        this.txtTeller.MaxLength = 30;
                        break;
                    default:
                        break;
                }
                if (cmbUserIdType.SelectedItemValue == "s" || cmbUserIdType.SelectedItemValue == "h" || cmbUserIdType.SelectedItemValue == "w" || cmbUserIdType.SelectedItemValue == "x" || cmbUserIdType.SelectedItemValue == "t")
                {
                    this.custName.Enabled = true;
                    this.custName1.Enabled = true;
                }
                else
                {
                    this.custName.Enabled = false;
                    this.custName1.Enabled = false;
                }

                // Changing the type clears the number, name and password fields and reloads both
                // histories for the new type.
                custName.Text = "";
                custName.Items.Clear();
                custName1.Text = "";
                custName1.Items.Clear();
                txtTeller.Text = "";
                txtTeller.Items.Clear();
                txtTeller1.Text = "";
                txtTeller1.Items.Clear();
                this.AddItemForCombox(this.txtTeller, this.GetRecordByLoginType(cmbUserIdType.SelectedItemValue));
                this.AddItemForCombox(this.txtTeller1, this.GetRecordByLoginType_Like(cmbUserIdType.SelectedItemValue));


                // AddItemForCombox puts a blank entry first, so selecting index 0 leaves the
                // number field empty, not filled with the latest record.
                if (txtTeller.Items.Count > 0)
                {
                    txtTeller.SelectedIndex = 0;
                }
                this.AddItemForCombox(this.custName, this.GetRecordByLoginName(cmbUserIdType.SelectedItemValue));
                this.AddItemForCombox(this.custName1, this.GetRecordByLoginName_Like(cmbUserIdType.SelectedItemValue));

                if (custName.Items.Count > 0)
                {
                    custName.SelectedIndex = 0;
                }

                this.txtPassword.Text = "";
            }
        }

        private ArrayListMsg GetRecordByLoginType(string iLoginType)
        {
            ArrayListMsg alm = new ArrayListMsg();
            // The history format is "type:code1,code2;type:...". With "1:100,200;s:X" and type "1"
            // the result is [100, 200]. When a type appears twice, the later record wins, and an
            // unknown type gives an empty list.
            string strLoginCustStr = this.Read_LoginUser();

            if (!string.IsNullOrEmpty(strLoginCustStr))
            {
                string[] userRecords = strLoginCustStr.Split(';');
                if (userRecords != null && userRecords.Length > 0)
                {
                    foreach (string r in userRecords)
                    {
                        string[] userStrs = r.Split(':');
                        if (userStrs != null && userStrs.Length > 0)
                        {
                            if (userStrs[0] == iLoginType)
                            {
                                string[] ches = userStrs[1].Split(',');
                                if (ches != null && ches.Length > 0)
                                {
                                    alm = ArrayListMsg.Adapter(ches);
                                }
                            }
                        }
                    }
                }
            }

            return alm;
        }

        private ArrayListMsg GetRecordByLoginName(string iLoginType)
        {
            ArrayListMsg alm = new ArrayListMsg();
            string strLoginCustStr = this.Read_LoginUserName();

            if (!string.IsNullOrEmpty(strLoginCustStr))
            {
                string[] userRecords = strLoginCustStr.Split(';');
                if (userRecords != null && userRecords.Length > 0)
                {
                    foreach (string r in userRecords)
                    {
                        string[] userStrs = r.Split(':');
                        if (userStrs != null && userStrs.Length > 0)
                        {
                            if (userStrs[0] == iLoginType)
                            {
                                string[] ches = userStrs[1].Split(',');
                                if (ches != null && ches.Length > 0)
                                {
                                    alm = ArrayListMsg.Adapter(ches);
                                }
                            }
                        }
                    }
                }
            }

            return alm;
        }


        private string SetLoginRecord(string iLoginType, string UserCode)
        {
            // Moves UserCode to the front of its type's list and drops any earlier copy of it. The
            // current type is written first, so GetFirstLoginTypeRecord selects it at the next
            // start.
            ArrayListMsg alm = this.GetRecordByLoginType(iLoginType);

            if (alm != null)
            {
                if (alm.Contains(UserCode))
                    alm.Remove(UserCode);
                alm.Insert(0, UserCode);
            }

            // ArrayListMsg text uses '∧' between values; the trailing one is trimmed and the rest
            // become commas. For example, "1:200,100;s:X" saved with type "1" and code "100"
            // becomes "1:100,200;s:X;".
            string recordStr = iLoginType + ":" + alm.ToString().TrimEnd('∧').Replace("∧", ",");
            string userCodeStr = "";

            for (int i = 0; i < cmbUserIdType.Items.Count; i++)
            {
                ComboBoxCharItem cbItem = (ComboBoxCharItem)cmbUserIdType.Items[i];
                if (cbItem.ItemValue != iLoginType)
                {
                    ArrayListMsg items = this.GetRecordByLoginType(cbItem.ItemValue);
                    if (items != null && items.Count > 0)
                    {
                        userCodeStr += cbItem.ItemValue + ":" + items.ToString().TrimEnd('∧').Replace("∧", ",") + ";";
                    }
                }
            }

            if (userCodeStr != "")
            {
                recordStr += ";" + userCodeStr;
            }

            return recordStr;
        }

        private string SetLoginNameRecord(string iLoginType, string UserCode)
        {
            // Applies the same move-to-front serialisation to the cust_name history.
            ArrayListMsg alm = this.GetRecordByLoginName(iLoginType);

            if (alm != null)
            {
                if (alm.Contains(UserCode))
                    alm.Remove(UserCode);
                alm.Insert(0, UserCode);
            }

            string recordStr = iLoginType + ":" + alm.ToString().TrimEnd('∧').Replace("∧", ",");
            string userCodeStr = "";

            for (int i = 0; i < cmbUserIdType.Items.Count; i++)
            {
                ComboBoxCharItem cbItem = (ComboBoxCharItem)cmbUserIdType.Items[i];
                if (cbItem.ItemValue != iLoginType)
                {
                    ArrayListMsg items = this.GetRecordByLoginName(cbItem.ItemValue);
                    if (items != null && items.Count > 0)
                    {
                        userCodeStr += cbItem.ItemValue + ":" + items.ToString().TrimEnd('∧').Replace("∧", ",") + ";";
                    }
                }
            }

            if (userCodeStr != "")
            {
                recordStr += ";" + userCodeStr;
            }

            return recordStr;
        }

        /// <summary>
        /// 获取最近一条登录客户号
        /// </summary>
        /// <returns></returns>
        private string GetFirstLoginTypeRecord()
        {
            // Returns the type code that starts the first saved record, or "1" when there is no
            // history.
            string strLoginCustStr = this.Read_LoginUser();

            if (!string.IsNullOrEmpty(strLoginCustStr))
            {
                string[] userRecords = strLoginCustStr.Split(';');
                if (userRecords != null && userRecords.Length > 0)
                {

                    string r = userRecords[0];
                    string[] userStrs = r.Split(':');
                    if (userStrs != null && userStrs.Length > 0)
                    {
                        return userStrs[0];
                    }
                }
            }

            return "1";
        }

        private string GetFirstLoginNameRecord()
        {
            // Returns the type code that starts the first name record, or "1" when there is no
            // history.
            string strLoginCustStr = this.Read_LoginUserName();

            if (!string.IsNullOrEmpty(strLoginCustStr))
            {
                string[] userRecords = strLoginCustStr.Split(';');
                if (userRecords != null && userRecords.Length > 0)
                {

                    string r = userRecords[0];
                    string[] userStrs = r.Split(':');
                    if (userStrs != null && userStrs.Length > 0)
                    {
                        return userStrs[0];
                    }
                }
            }

            return "1";
        }


        private void AddItemForCombox(ComboBoxChar cmb, ArrayListMsg records)
        {
            // An empty or null list leaves the combo untouched. Otherwise the list is replaced by
            // a blank entry followed by each record, which serves as both value and text.
            if (records != null && records.Count > 0)
            {
                cmb.Items.Clear();
                cmb.Items.Add("");
                foreach (string record in records)
                {
                    cmb.AddItem(record, record);
                }
            }
        }

        private void FrmLogin_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 opens the network settings for mode "9" or the SSL network settings for mode "8";
            // in other modes it does nothing.
            if (e.KeyCode == Keys.F8)
            {
                if (Global.CONNECT_TYPE.Equals("9"))
                {

                    FrmNetConfig proxy = new FrmNetConfig();
                    proxy.StartPosition = FormStartPosition.CenterScreen;
                    proxy.ShowDialog();
                }
                else if (Global.CONNECT_TYPE.Equals("8"))
                {
                    FrmSSLNetConfig proxy = new FrmSSLNetConfig();
                    proxy.StartPosition = FormStartPosition.CenterScreen;
                    proxy.ShowDialog();
                }

            }
        }

        private void GetUpdateServerList()
        {
            // Expects "host:port" entries separated by commas. Entries without exactly one ':' or
            // with a non-integer port are skipped. After each added server the list is reversed
            // with even odds, so "a:80,b:81" ends as [a,b] or [b,a]. Entries are appended to
            // whatever ALM_UPDATE_SERVER already holds.
            string serverAddress = IniFile.IniReadUpServer(Constant.UPDATESERVERS);
            if (!string.IsNullOrEmpty(serverAddress))
            {
                string[] serverStrs = serverAddress.Trim(',').Split(',');
                Random rd = new Random();
                if (serverStrs != null && serverStrs.Length > 0)
                {
                    for (int i = 0; i < serverStrs.Length; i++)
                    {
                        string[] iint = serverStrs[i].Trim().Split(':');
                        if (iint.Length == 2)
                        {
                            int outint = 0;
                            if (int.TryParse(iint[1], out outint))
                            {
                                ServerInfo server = new ServerInfo();
                                server.sTransHost = iint[0];
                                server.sTransPort = iint[1];
                                Global.ALM_UPDATE_SERVER.Add(server);
                                if (rd.Next() % 2 == 0)
                                {
                                    Global.ALM_UPDATE_SERVER.Reverse();
                                }
                            }
                        }
                    }
                }

            }
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }


        private bool isSetGlobalBackColor()
        {
            // True whenever a non-empty G_BackColor value is stored, even one that
            // Read_GlobalBackColor cannot parse.
            string strGlobalColor = this.Read_S_GlobalBackColor();

            if (!string.IsNullOrEmpty(strGlobalColor))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取配置颜色
        /// </summary>
        /// <returns></returns>
        private string Read_S_GlobalBackColor()
        {
            String str = IniFile.IniReadLogin("G_BackColor");
            return str;
        }

        /// <summary>
        /// 获取配置颜色
        /// </summary>
        /// <returns></returns>
        private System.Drawing.Color Read_GlobalBackColor()
        {
            try
            {
                // Parses "r,g,b", so "148,182,228" gives that RGB colour. A value without exactly
                // three parts gives an empty Color. A parse error or a component outside 0–255
                // throws, and the current Global.GBackColor is returned instead.
                string StrGlobalColor = IniFile.IniReadLogin("G_BackColor");
                Color GlobalColor = new Color();
                string[] realColor = StrGlobalColor.Split(',');
                if (realColor != null && realColor.Length == 3)
                {
                    GlobalColor = Color.FromArgb(int.Parse(realColor[0]), int.Parse(realColor[1]), int.Parse(realColor[2]));
                }
                return GlobalColor;
            }
            catch (Exception ex)
            {
                return Global.GBackColor;
            }
        }

        /// <summary>
        /// 产生随机验证码
        /// </summary>
        /// <returns>验证码</returns>
        private string CheckCode()
        {
            int number;
            char code;
            string checkCode = String.Empty;

            System.Random random = new Random();

            // Builds four characters. number % 3 picks the class (digit, upper case or lower case)
            // and number % 10 or % 26 picks the character. For example, 7 gives 'H' (7 % 3 = 1, 7
            // % 26 = 7) and 12 gives '2'.
            for (int i = 0; i < 4; i++)
            {
                number = random.Next();
                if (number % 3 == 0)
                    code = (char)('0' + (char)(number % 10));
                else if (number % 3 == 1)
                    code = (char)('A' + (char)(number % 26));
                else
                    code = (char)('a' + (char)(number % 26));

                checkCode += code.ToString();
            }

            return checkCode;
        }

        /// <summary>
        /// 生成验证码图片并显示
        /// </summary>
        /// <param name="checkCode"></param>
        private void CodeImage(string checkCode)
        {
            // A null or blank code leaves the previous picture in place. The bitmap is 23 pixels
            // wide per character, so 92×22 for four characters. Drawing order is: white
            // background, three black lines, the centred pink code, 500 random pixels, then a
            // silver border. pictureBox1 is resized to the bitmap.
            if ((checkCode == null) || (checkCode.Trim() == String.Empty)) return;

            System.Drawing.Bitmap image = new System.Drawing.Bitmap((int)Math.Ceiling((checkCode.Length * 23.0)), 22);
            Graphics g = Graphics.FromImage(image);

            //生成随机生成器
            Random random = new Random();


            //清空图片背景色
            g.Clear(Color.White);

            //画图片的干扰线
            for (int i = 0; i < 3; i++)
            {
                int x1 = random.Next(image.Width);
                int x2 = random.Next(image.Width);
                int y1 = random.Next(image.Height);
                int y2 = random.Next(image.Height);

                g.DrawLine(new Pen(Color.Black), x1, y1, x2, y2);// Black
            }

            Font font = new System.Drawing.Font("Arial", 15, (System.Drawing.FontStyle.Bold));
            StringFormat formatc = new StringFormat();
            formatc.LineAlignment = System.Drawing.StringAlignment.Center;
            formatc.Alignment = System.Drawing.StringAlignment.Center;
            g.DrawString(checkCode, font, new System.Drawing.SolidBrush(Color.DeepPink), new Rectangle(0, 0, image.Width - 1, image.Height - 1), formatc);

            //在图片上增加点
            for (int i = 0; i < 500; i++)
            {
                int x = random.Next(image.Width);
                int y = random.Next(image.Height);

                // random.Next() supplies a full ARGB value, so the noise pixels also vary in
                // alpha.
                image.SetPixel(x, y, Color.FromArgb(random.Next()));
            }

            //画图片的边框线
            g.DrawRectangle(new Pen(Color.Silver), 0, 0, image.Width - 1, image.Height - 1);

            pictureBox1.Width = image.Width;
            pictureBox1.Height = image.Height;

            this.pictureBox1.BackgroundImage = image;
        }
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Clicking the picture replaces the code; any text already typed must match the new
            // code.
            strCode = CheckCode();
            CodeImage(strCode);
        }

        private void txtTeller1_Leave(object sender, EventArgs e)
        {
            // Index 0 is the blank entry, so a real history choice is copied by value and anything
            // else is copied as typed text. This copy must happen before the masking below,
            // because masking rewrites txtTeller1's text.
            if (txtTeller1.SelectedIndex > 0)
            {
                this.txtTeller.SelectedItemValue = this.txtTeller1.SelectedItemValue;
            }
            else
            {
                this.txtTeller.Text = this.txtTeller1.Text;
            }
            // Masks the overlay with the same rules as SaveMessage, except that index 0 has no
            // branch of its own. Index 0 stays unmasked, and an unselected type (-1) falls into
            // the last branch. The masked text is kept in user_id_like.
            if (txtTeller1.Text.Trim().Length > 0)
            {
                if (cmbUserIdType.SelectedIndex == 1)
                {
                    if (txtTeller1.Text.Length > 10)
                    {
                        string str1 = txtTeller1.Text.Substring(0, 6);
                        string str2 = txtTeller1.Text.Substring(10, txtTeller1.Text.Length - 10);
                        txtTeller1.Text = str1 + "****" + str2;
                    }
                }
                else if (cmbUserIdType.SelectedIndex == 2)
                {
                    if (txtTeller1.Text.Length > 14)
                    {
                        string str1 = txtTeller1.Text.Substring(0, 6);
                        string str2 = txtTeller1.Text.Substring(14, txtTeller1.Text.Length - 14);
                        txtTeller1.Text = str1 + "********" + str2;
                    }
                }
                else if (cmbUserIdType.SelectedIndex != 0)
                {
                    if (txtTeller1.Text.Length >= 8)
                    {
                        string str1 = txtTeller1.Text.Substring(0, 4);
                        string str2 = txtTeller1.Text.Substring(8, txtTeller1.Text.Length - 8);
                        txtTeller1.Text = str1 + "****" + str2;
                    }
                    else if (txtTeller1.Text.Length >= 4)
                    {
                        string str1 = txtTeller1.Text.Substring(0, 4);
                        txtTeller1.Text = str1 + "****";
                    }
                }
                user_id_like = txtTeller1.Text;
            }
        }

        /// <summary>
        /// 写入登录用户历史信息
        /// </summary>
        /// <param name="v_sUserCode">要保存的参数</param>
        private void Save_LoginUser_Like(String v_sUserCode)
        {
            // Writes the masked id into cust_code_like using the same move-to-front format as
            // cust_code; errors are only logged.
            try
            {
                IniFile.IniWriteLogin("cust_code_like", SetLoginRecord_Like(UserIdType, v_sUserCode));
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog("写入配置文件出错：" + ex.Message);
            }
        }

        private string SetLoginRecord_Like(string iLoginType, string UserCode)
        {
            // Follows the scheme of SetLoginRecord, but reads and writes the cust_code_like
            // history.
            ArrayListMsg alm = this.GetRecordByLoginType_Like(iLoginType);

            if (alm != null)
            {
                if (alm.Contains(UserCode))
                    alm.Remove(UserCode);
                alm.Insert(0, UserCode);
            }

            string recordStr = iLoginType + ":" + alm.ToString().TrimEnd('∧').Replace("∧", ",");
            string userCodeStr = "";

            for (int i = 0; i < cmbUserIdType.Items.Count; i++)
            {
                ComboBoxCharItem cbItem = (ComboBoxCharItem)cmbUserIdType.Items[i];
                if (cbItem.ItemValue != iLoginType)
                {
                    ArrayListMsg items = this.GetRecordByLoginType_Like(cbItem.ItemValue);
                    if (items != null && items.Count > 0)
                    {
                        userCodeStr += cbItem.ItemValue + ":" + items.ToString().TrimEnd('∧').Replace("∧", ",") + ";";
                    }
                }
            }

            if (userCodeStr != "")
            {
                recordStr += ";" + userCodeStr;
            }

            return recordStr;
        }

        private ArrayListMsg GetRecordByLoginType_Like(string iLoginType)
        {
            ArrayListMsg alm = new ArrayListMsg();
            // Parses cust_code_like in the same "type:v1,v2;..." format as GetRecordByLoginType.
            string strLoginCustStr = this.Read_LoginUser_Like();

            if (!string.IsNullOrEmpty(strLoginCustStr))
            {
                string[] userRecords = strLoginCustStr.Split(';');
                if (userRecords != null && userRecords.Length > 0)
                {
                    foreach (string r in userRecords)
                    {
                        string[] userStrs = r.Split(':');
                        if (userStrs != null && userStrs.Length > 0)
                        {
                            if (userStrs[0] == iLoginType)
                            {
                                string[] ches = userStrs[1].Split(',');
                                if (ches != null && ches.Length > 0)
                                {
                                    alm = ArrayListMsg.Adapter(ches);
                                }
                            }
                        }
                    }
                }
            }

            return alm;
        }

        private string Read_LoginUser_Like()
        {
            return IniFile.IniReadLogin("cust_code_like");
        }


        private void custName1_Leave(object sender, EventArgs e)
        {
            // Copies the choice or the typed name into custName first. user_name_like keeps the
            // unmasked text, and only the overlay is then masked to its first character, so "Abc"
            // is shown as "A**".
            if (custName1.SelectedIndex > 0)
            {
                this.custName.SelectedItemValue = this.custName1.SelectedItemValue;
            }
            else
            {
                this.custName.Text = this.custName1.Text;
            }
            user_name_like = custName1.Text;
            if (custName1.Text.Trim().Length > 0)
            {
                custName1.Text = (custName1.Text).Substring(0, 1) + "**";
            }
        }

        private void Save_LoginUserName_Like(String v_sUserName)
        {
            try
            {
                // Writes the name from custName1_Leave into cust_name_like; errors are only
                // logged.
                IniFile.IniWriteLogin("cust_name_like", SetLoginNameRecord_Like(UserIdType, v_sUserName));
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog("写入配置文件出错：" + ex.Message);
            }
        }

        private string SetLoginNameRecord_Like(string iLoginType, string UserCode)
        {
            // The current type's list is taken from cust_name_like, while the entries for the
            // other types are taken from GetRecordByLoginName, that is, from the cust_name
            // history.
            ArrayListMsg alm = this.GetRecordByLoginName_Like(iLoginType);

            if (alm != null)
            {
                if (alm.Contains(UserCode))
                    alm.Remove(UserCode);
                alm.Insert(0, UserCode);
            }

            string recordStr = iLoginType + ":" + alm.ToString().TrimEnd('∧').Replace("∧", ",");
            string userCodeStr = "";

            for (int i = 0; i < cmbUserIdType.Items.Count; i++)
            {
                ComboBoxCharItem cbItem = (ComboBoxCharItem)cmbUserIdType.Items[i];
                if (cbItem.ItemValue != iLoginType)
                {
                    ArrayListMsg items = this.GetRecordByLoginName(cbItem.ItemValue);
                    if (items != null && items.Count > 0)
                    {
                        userCodeStr += cbItem.ItemValue + ":" + items.ToString().TrimEnd('∧').Replace("∧", ",") + ";";
                    }
                }
            }

            if (userCodeStr != "")
            {
                recordStr += ";" + userCodeStr;
            }

            return recordStr;
        }

        private ArrayListMsg GetRecordByLoginName_Like(string iLoginType)
        {
            ArrayListMsg alm = new ArrayListMsg();
            // Parses cust_name_like in the shared "type:v1,v2;..." format.
            string strLoginCustStr = this.Read_LoginUserName_Like();

            if (!string.IsNullOrEmpty(strLoginCustStr))
            {
                string[] userRecords = strLoginCustStr.Split(';');
                if (userRecords != null && userRecords.Length > 0)
                {
                    foreach (string r in userRecords)
                    {
                        string[] userStrs = r.Split(':');
                        if (userStrs != null && userStrs.Length > 0)
                        {
                            if (userStrs[0] == iLoginType)
                            {
                                string[] ches = userStrs[1].Split(',');
                                if (ches != null && ches.Length > 0)
                                {
                                    alm = ArrayListMsg.Adapter(ches);
                                }
                            }
                        }
                    }
                }
            }

            return alm;
        }

        private string Read_LoginUserName_Like()
        {
            return IniFile.IniReadLogin("cust_name_like");
        }

        private void txtTeller1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the index, not the value, so the choice matches only when cust_code and
            // cust_code_like list their entries in the same order.
            if (txtTeller1.SelectedIndex > 0)
            {
                this.txtTeller.SelectedIndex = txtTeller1.SelectedIndex;
            }
        }

        private void custName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the index into custName on the same assumption that the plain and masked
            // name histories are in the same order.
            if (custName1.SelectedIndex > 0)
            {
                this.custName.SelectedIndex = custName1.SelectedIndex;
            }
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            // Builds a new balloon tooltip on each hover, with a 200 ms delay and a 10 s display
            // time, to say that clicking the picture changes the code.
            ToolTip toolTipforpictrue = new ToolTip();
            //设置指针悬停在控件上多久触发提示框操作  
            toolTipforpictrue.InitialDelay = 200;
            //设置指针自动消失时间  
            toolTipforpictrue.AutoPopDelay = 10000;
            //设置指针再次悬停的间隔  
            toolTipforpictrue.ReshowDelay = 200;
            //设置不管指针是否移动，都出现提示框  
            toolTipforpictrue.ShowAlways = true;
            toolTipforpictrue.IsBalloon = true;
            String strformpictrue = "点击此处换图";
            //设置提示框  
            toolTipforpictrue.SetToolTip(this.pictureBox1, strformpictrue);  
        }
    }
}
