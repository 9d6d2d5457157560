/*
 * Asks for the fund password of the account in GlobalZalveto.ROOT_NET_ACCOUNT, showing that
 * account read-only. Enter in the account box tabs onward, and Enter in the password box acts as
 * OK. OK rejects blank input, stores the trimmed password in GlobalZalveto.ROOT_NET_PASSWORD and
 * sets IsOk before closing. Callers can read the dialog result or getIsOk.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.prinoro;

namespace veldadex.prinoro.form.rootnet
{
    /// <summary>
    /// Modal prompt for the fund password of the account held in GlobalZalveto.ROOT_NET_ACCOUNT.
    /// Every close path maps to Yes or No in FormClosing.
    /// </summary>
    public class FrmAuthorize : veldadex.trans.form.PopupForm
    {
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.ButtonGold btnOk;
        private veldadex.control.TextBoxChar txtPassWord;
        private veldadex.control.TextBoxChar txtTellerId;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private bool IsOk = false;
        private System.ComponentModel.IContainer components = null;

        public FrmAuthorize()
        {
            this.Size = new Size(365, 241);
            InitializeComponent();
            init();

            // Plays a 450 ms Win32 window animation as the form opens.
            Win32.AnimateWindow(this.Handle, 450, 524304);
        }

        public void init()
        {
            this.txtTellerId.Text = GlobalZalveto.ROOT_NET_ACCOUNT;
            // Disabled, so only the password can be edited.
            this.txtTellerId.Enabled = false;
        }

        private void FrmAuthorize_Load(object sender, EventArgs e)
        {
            this.BringToFront();
            this.Activate();
            // Cleared on each load, so a reused instance does not report an earlier success.
            IsOk = false;
        }

        private void FrmAuthorize_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsOk)
                this.DialogResult = DialogResult.Yes;
            else
                this.DialogResult = DialogResult.No;

            // Plays a 450 ms closing animation.
            Win32.AnimateWindow(this.Handle, 450, 851984);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty and keeps the dialog open.
            if (txtPassWord.Text.Trim() == string.Empty)
            {
                CommUtil.ShowErrMsg("请输入根网系统资金密码!");
                this.txtPassWord.Focus();
                return;
            }

            GlobalZalveto.ROOT_NET_PASSWORD = txtPassWord.Text.Trim();
            // Must be set before Close, because FormClosing reads it.
            IsOk = true;
            this.Close();
        }

        public bool getIsOk()
        {
            return IsOk;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Enter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moves focus to the next control in tab order.
                SendKeys.Send("{Tab}");
            }
        }

        private void txtPassWord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Passes nulls because btnOk_Click uses neither argument.
                btnOk_Click(null, null);
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAuthorize));
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnOk = new veldadex.control.ButtonGold();
            this.txtPassWord = new veldadex.control.TextBoxChar();
            this.txtTellerId = new veldadex.control.TextBoxChar();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(262, 129);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "取消(&C)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOk.Location = new System.Drawing.Point(173, 129);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确认(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtPassWord
            // 
            this.txtPassWord.BackColor = System.Drawing.SystemColors.Window;
            this.txtPassWord.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPassWord.IsNotNull = false;
            this.txtPassWord.IsNull = false;
            this.txtPassWord.IsPostCode = false;
            this.txtPassWord.IsTelephone = false;
            this.txtPassWord.Location = new System.Drawing.Point(236, 94);
            this.txtPassWord.MaxLength = 32;
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.PasswordChar = '*';
            this.txtPassWord.Size = new System.Drawing.Size(103, 21);
            this.txtPassWord.TabIndex = 1;
            this.txtPassWord.TagLabel = "";
            this.txtPassWord.TextToLower = false;
            this.txtPassWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassWord_KeyDown);
            // 
            // txtTellerId
            // 
            this.txtTellerId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTellerId.IsNotNull = false;
            this.txtTellerId.IsNull = false;
            this.txtTellerId.IsPostCode = false;
            this.txtTellerId.IsTelephone = false;
            this.txtTellerId.Location = new System.Drawing.Point(236, 68);
            this.txtTellerId.MaxLength = 11;
            this.txtTellerId.Name = "txtTellerId";
            this.txtTellerId.Size = new System.Drawing.Size(103, 21);
            this.txtTellerId.TabIndex = 0;
            this.txtTellerId.TagLabel = "";
            this.txtTellerId.TextToLower = false;
            this.txtTellerId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_KeyDown);
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.BackColor = System.Drawing.Color.White;
            this.labelQryImp2.ControlValue = "根网系统资金密码：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(127, 99);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(113, 12);
            this.labelQryImp2.TabIndex = 9;
            this.labelQryImp2.Text = "根网系统资金密码：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.BackColor = System.Drawing.Color.White;
            this.labelQryImp1.ControlValue = "根网系统资金账号：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(127, 74);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(113, 12);
            this.labelQryImp1.TabIndex = 10;
            this.labelQryImp1.Text = "根网系统资金账号：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmAuthorize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(359, 216);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtPassWord);
            this.Controls.Add(this.txtTellerId);
            this.Controls.Add(this.labelQryImp2);
            this.Controls.Add(this.labelQryImp1);
            this.Name = "FrmAuthorize";
            this.Text = "根网资金账号密码";
            this.Load += new System.EventHandler(this.FrmAuthorize_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAuthorize_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
