/*
 * Collects a new numeric pickup password twice for one sheet, checks it, asks the user to confirm,
 * then sends a ReqT9501 request with oper_flag 1. The sheet number held from the constructor and
 * the account from Global.GReqHead.user_id are put into disabled boxes when the form loads. After
 * a confirmed OK click, the request is filled from the gbDetail controls, and the account and
 * trimmed password are then set on it. The form closes with DialogResult.OK only when the response
 * check passes. The Cancel and Close buttons just close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans3.msg.rsp;
using veldadex.trans3.msg.req;


namespace veldadex.trans3.form.stor
{
    /// <summary>
    /// Popup form that resets the pickup password of one delivery sheet for the logged-in account;
    /// the sheet number comes from the constructor.
    /// </summary>
    public class FrmTakeSheetPwdChange : PopupForm
    {
        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold gbButton;
        private ButtonGold btnClose;
        private ButtonGold btnCancel;
        private ButtonGold btnOK;
        private GroupBoxGold gbDetail;
        private TextBoxKeyBoard txtAppPwdReWrite;
        private LabelQueryImp labelQueryImp8;
        private TextBoxKeyBoard txtAppPwd;
        private LabelQueryImp labelQueryImp7;
        private TextBoxChar txtAcctNo;
        private LabelQueryImp labelQueryImp2;
        private TextBoxChar txtSheetNo;
        private LabelQueryImp labelQueryImp1;


        /// <summary>
        /// Filled only by the one-argument constructor; the parameterless constructor leaves the
        /// sheet number field empty on load.
        /// </summary>
        private string sSheetNo = "";
        
        /// <summary>
        /// Replaced on every confirmed OK click; the initializer only keeps it non-null before the
        /// first submission.
        /// </summary>
        protected veldadex.trans3.msg.req.ReqT9501 m_req9501 = new veldadex.trans3.msg.req.ReqT9501();
        protected veldadex.trans3.msg.rsp.RspT9501 m_rsp9501 = new veldadex.trans3.msg.rsp.RspT9501();

        private System.ComponentModel.IContainer components = null;
        public FrmTakeSheetPwdChange()
        {

            InitializeComponent();
        }

        public FrmTakeSheetPwdChange(string sheet_no)
        {

            InitializeComponent();
            // Assigned after InitializeComponent, so the text box receives it only when the Load
            // handler runs.
            sSheetNo = sheet_no;
        }

        /// <summary>
        /// Shows the form modelessly, so the caller keeps running and gets no DialogResult from
        /// this call.
        /// </summary>
        public void ShowForm()
        {
            this.Show();
        }

        /// <summary>
        /// Turns comma-separated text into a message record by swapping each comma for the first
        /// character of Constant.SEPARATOR_RECORD.
        /// </summary>
        private string ConvertStringToMsg(string m_sToMsg)
        {
            string m_sMsg;

            m_sMsg = m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
            return m_sMsg;
        }

        /// <summary>
        /// An empty string returns true because the loop never runs, so emptiness must be checked
        /// before this. Char.IsNumber also accepts non-ASCII numeric characters, not just 0-9.
        /// </summary>
        private bool IsNum(string value)
        {
            foreach (char c in value)
                if (!Char.IsNumber(c))
                    return false;

            return true;
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, each showing a message. An empty
        /// or non-numeric password, or an empty confirmation, moves focus to that box, but a
        /// mismatch leaves focus where it is. Both boxes have MaxLength 6, so a valid password is
        /// one to six numeric characters after trimming.
        /// </summary>
        private bool CheckInput()
        {
            // Whitespace-only input counts as empty because of Trim.
            if (!(txtAppPwd.Text.Trim().Length > 0))
            {
                CommUtil.ShowInfoMsg("请输入提货密码！");
                txtAppPwd.Focus();

                return false;
            }
            // Example: "12a4" fails here, while "  1234" passes because Trim removes the leading
            // spaces first.
            if (!IsNum(txtAppPwd.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("提货密码只能使用数字！");
                txtAppPwd.Focus();

                return false;

            }

            if (!(txtAppPwdReWrite.Text.Trim().Length > 0))
            {

                CommUtil.ShowInfoMsg("请输入提货密码确认！");
                txtAppPwdReWrite.Focus();

                return false;
            }
            // Compares the untrimmed texts, so "123 " and "123" fail here even though both passed
            // the trimmed checks above.
            if (txtAppPwd.Text != txtAppPwdReWrite.Text)
            {
                CommUtil.ShowInfoMsg("提货密码与密码确认不一致，请重新输入！");
                return false;
            }
   
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            if (CheckInput())
            {
                // Nothing is sent unless the user answers Yes; any other answer leaves the form
                // open with its inputs kept.
                if (System.Windows.Forms.DialogResult.Yes == CommUtil.ShowYesNoMsg("确定要重置密码吗？"))
                {
                    // Fresh request and response objects for each attempt, so values from an
                    // earlier failed submission never carry over.
                    m_req9501 = new veldadex.trans3.msg.req.ReqT9501();
                    m_rsp9501 = new veldadex.trans3.msg.rsp.RspT9501();
                    m_req9501.oper_flag = 1;
                    // Fills request fields from gbDetail controls by their Tag names; acct_no and
                    // new_take_pwd are set after this so that they override whatever binding
                    // wrote.
                    CommUtil.BindControlToMsg(gbDetail, m_req9501);
                    m_req9501.acct_no = Global.GReqHead.user_id;
                    // The trimmed text is sent, matching the value CheckInput validated.
                    m_req9501.new_take_pwd = txtAppPwd.Text.Trim();

                    // Sends the request and waits for the reply; the form closes with OK only when
                    // the response code check passes, and otherwise stays open for another try.
                    MsgUtil.TransForNormal(m_req9501, m_rsp9501);
                    if (MsgUtil.CheckRspCode(m_rsp9501))
                    {
                        CommUtil.ShowInfoMsg("已向交易所发送密码重置申请！");

                        // Set before Close so a caller using ShowDialog sees OK. The Cancel and
                        // Close handlers never set it.
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Turns the two password boxes back on; Load calls it after disabling the sheet and
        /// account boxes, leaving only the password boxes editable.
        /// </summary>
        private void ControlsTxtAcctNoClick()
        {
            txtAppPwd.Enabled = true;
            txtAppPwdReWrite.Enabled = true;
        }


        private void FrmTakeSheetPwdChange_Load(object sender, EventArgs e)
        {
            // Sheet number and account are shown but disabled, so the user can edit only the two
            // password boxes.
            txtSheetNo.Text = sSheetNo;
            txtAcctNo.Text = Global.GReqHead.user_id;


            this.txtSheetNo.Enabled = false;
            this.txtAcctNo.Enabled = false;

            ControlsTxtAcctNoClick();
        }




        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container only when disposing is true, then always lets the base
        /// form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and nests the controls. Only the three button clicks and the form Load event are
        /// wired to handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            WorkGroupBox = new GroupBoxGold();
            gbDetail = new GroupBoxGold();
            txtSheetNo = new TextBoxChar();
            labelQueryImp1 = new LabelQueryImp();
            txtAppPwdReWrite = new TextBoxKeyBoard();
            labelQueryImp8 = new LabelQueryImp();
            txtAppPwd = new TextBoxKeyBoard();
            labelQueryImp7 = new LabelQueryImp();
            txtAcctNo = new TextBoxChar();
            labelQueryImp2 = new LabelQueryImp();
            gbButton = new GroupBoxGold();
            btnOK = new ButtonGold();
            btnCancel = new ButtonGold();
            btnClose = new ButtonGold();
            WorkGroupBox.SuspendLayout();
            gbDetail.SuspendLayout();
            gbButton.SuspendLayout();
            SuspendLayout();
            // 
            // WorkGroupBox
            // 
            WorkGroupBox.Controls.Add(gbDetail);
            WorkGroupBox.Controls.Add(gbButton);
            WorkGroupBox.ImeMode = ImeMode.KatakanaHalf;
            WorkGroupBox.Location = new Point(12, 2);
            WorkGroupBox.Name = "WorkGroupBox";
            WorkGroupBox.Size = new Size(646, 234);
            WorkGroupBox.TabIndex = 0;
            WorkGroupBox.TabStop = false;
            WorkGroupBox.Tag = "FULL";
            // 
            // gbDetail
            // 
            gbDetail.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            gbDetail.Controls.Add(txtSheetNo);
            gbDetail.Controls.Add(labelQueryImp1);
            gbDetail.Controls.Add(txtAppPwdReWrite);
            gbDetail.Controls.Add(labelQueryImp8);
            gbDetail.Controls.Add(txtAppPwd);
            gbDetail.Controls.Add(labelQueryImp7);
            gbDetail.Controls.Add(txtAcctNo);
            gbDetail.Controls.Add(labelQueryImp2);
            gbDetail.ImeMode = ImeMode.KatakanaHalf;
            gbDetail.Location = new Point(6, 10);
            gbDetail.Name = "gbDetail";
            gbDetail.Size = new Size(627, 142);
            gbDetail.TabIndex = 2;
            gbDetail.TabStop = false;
            // 
            // txtSheetNo
            // 
            txtSheetNo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            txtSheetNo.ImeMode = ImeMode.KatakanaHalf;
            txtSheetNo.IsEmail = false;
            txtSheetNo.IsNotNull = false;
            txtSheetNo.IsNull = false;
            txtSheetNo.IsPostCode = false;
            txtSheetNo.IsTelephone = false;
            txtSheetNo.Location = new Point(132, 13);
            txtSheetNo.MaxLength = 31;
            txtSheetNo.Name = "txtSheetNo";
            txtSheetNo.Size = new Size(160, 21);
            txtSheetNo.TabIndex = 60;
            txtSheetNo.Tag = "sheet_no";
            txtSheetNo.TagLabel = "";
            txtSheetNo.TextToLower = false;
            // 
            // labelQueryImp1
            // 
            labelQueryImp1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            labelQueryImp1.AutoSize = true;
            labelQueryImp1.ControlValue = "*提货单编号：";
            labelQueryImp1.FlatStyle = FlatStyle.Flat;
            labelQueryImp1.ImeMode = ImeMode.KatakanaHalf;
            labelQueryImp1.Location = new Point(21, 17);
            labelQueryImp1.Name = "labelQueryImp1";
            labelQueryImp1.Size = new Size(83, 12);
            labelQueryImp1.TabIndex = 59;
            labelQueryImp1.Text = "*提货单编号：";
            labelQueryImp1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtAppPwdReWrite
            // 
            txtAppPwdReWrite.ImeMode = ImeMode.KatakanaHalf;
            txtAppPwdReWrite.IsNull = false;
            txtAppPwdReWrite.Location = new Point(431, 39);
            txtAppPwdReWrite.MaxLength = 6;
            txtAppPwdReWrite.Name = "txtAppPwdReWrite";
            txtAppPwdReWrite.Size = new Size(179, 21);
            txtAppPwdReWrite.TabIndex = 50;
            txtAppPwdReWrite.TabStop = true;
            txtAppPwdReWrite.Tag = "app_pwd_rewrite";
            txtAppPwdReWrite.TagLabel = "";
            // 
            // labelQueryImp8
            // 
            labelQueryImp8.AutoSize = true;
            labelQueryImp8.ControlValue = "*提货密码确认：";
            labelQueryImp8.FlatStyle = FlatStyle.Flat;
            labelQueryImp8.ImeMode = ImeMode.KatakanaHalf;
            labelQueryImp8.Location = new Point(312, 42);
            labelQueryImp8.Name = "labelQueryImp8";
            labelQueryImp8.Size = new Size(95, 12);
            labelQueryImp8.TabIndex = 49;
            labelQueryImp8.Text = "*提货密码确认：";
            labelQueryImp8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtAppPwd
            // 
            txtAppPwd.ImeMode = ImeMode.KatakanaHalf;
            txtAppPwd.IsNull = false;
            txtAppPwd.Location = new Point(132, 40);
            txtAppPwd.MaxLength = 6;
            txtAppPwd.Name = "txtAppPwd";
            txtAppPwd.Size = new Size(160, 21);
            txtAppPwd.TabIndex = 48;
            txtAppPwd.TabStop = true;
            txtAppPwd.Tag = "app_pwd";
            txtAppPwd.TagLabel = "";
            // 
            // labelQueryImp7
            // 
            labelQueryImp7.AutoSize = true;
            labelQueryImp7.ControlValue = "*提货密码：";
            labelQueryImp7.FlatStyle = FlatStyle.Flat;
            labelQueryImp7.ImeMode = ImeMode.KatakanaHalf;
            labelQueryImp7.Location = new Point(33, 42);
            labelQueryImp7.Name = "labelQueryImp7";
            labelQueryImp7.Size = new Size(71, 12);
            labelQueryImp7.TabIndex = 47;
            labelQueryImp7.Text = "*提货密码：";
            labelQueryImp7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtAcctNo
            // 
            txtAcctNo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            txtAcctNo.ImeMode = ImeMode.KatakanaHalf;
            txtAcctNo.IsEmail = false;
            txtAcctNo.IsNotNull = false;
            txtAcctNo.IsNull = false;
            txtAcctNo.IsPostCode = false;
            txtAcctNo.IsTelephone = false;
            txtAcctNo.Location = new Point(431, 13);
            txtAcctNo.MaxLength = 31;
            txtAcctNo.Name = "txtAcctNo";
            txtAcctNo.Size = new Size(179, 21);
            txtAcctNo.TabIndex = 5;
            txtAcctNo.Tag = "acct_no";
            txtAcctNo.TagLabel = "";
            txtAcctNo.TextToLower = false;
            // 
            // labelQueryImp2
            // 
            labelQueryImp2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            labelQueryImp2.AutoSize = true;
            labelQueryImp2.ControlValue = "*客户号：";
            labelQueryImp2.FlatStyle = FlatStyle.Flat;
            labelQueryImp2.ImeMode = ImeMode.KatakanaHalf;
            labelQueryImp2.Location = new Point(348, 16);
            labelQueryImp2.Name = "labelQueryImp2";
            labelQueryImp2.Size = new Size(59, 12);
            labelQueryImp2.TabIndex = 0;
            labelQueryImp2.Text = "*客户号：";
            labelQueryImp2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gbButton
            // 
            gbButton.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            gbButton.Controls.Add(btnOK);
            gbButton.Controls.Add(btnCancel);
            gbButton.Controls.Add(btnClose);
            gbButton.ImeMode = ImeMode.KatakanaHalf;
            gbButton.Location = new Point(6, 170);
            gbButton.Name = "gbButton";
            gbButton.Size = new Size(627, 50);
            gbButton.TabIndex = 0;
            gbButton.TabStop = false;
            // 
            // btnOK
            // 
            btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnOK.ImeMode = ImeMode.KatakanaHalf;
            btnOK.Location = new Point(310, 22);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(91, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "确定";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnCancel.ImeMode = ImeMode.KatakanaHalf;
            btnCancel.Location = new Point(418, 22);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(91, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "取消";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnClose
            // 
            btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnClose.ImeMode = ImeMode.KatakanaHalf;
            btnClose.Location = new Point(526, 22);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(91, 23);
            btnClose.TabIndex = 3;
            btnClose.Text = "关闭(&C)";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // FrmTakeSheetPwdChange
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(671, 247);
            Controls.Add(WorkGroupBox);
            Name = "FrmTakeSheetPwdChange";
            Text = "密码重置";
            Load += new EventHandler(FrmTakeSheetPwdChange_Load);
            WorkGroupBox.ResumeLayout(false);
            gbDetail.ResumeLayout(false);
            gbDetail.PerformLayout();
            gbButton.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion
    }
}
