/*
 * Shows a popup that tells the user a newer version exists, lists the update notes and the current
 * and new version numbers, and reports the user's choice through DialogResult. The constructor
 * that takes a mode fills these texts from shared Global values. Each button handler sets its own
 * result before closing: Yes for upgrade now, Ignore for continue login, and Cancel for exit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.control.query;

namespace veldadex.trans.form.system
{
    public class FrmUpdateDialog : PopupForm
    {
        private veldadex.control.TextBoxChar txtUpdateInfo;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.ButtonGold btnLogin;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.ButtonGold btnUpdate;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.query.LabelQryImp lbNewVer;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.query.LabelQryImp lbCurrVer;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmUpdateDialog()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Mode "3" shows the continue-login button and mode "2" hides it; any other value leaves
        /// the visibility as the designer set it.
        /// </summary>
        public FrmUpdateDialog(string dgMode)
        {
            InitializeComponent();

            if (dgMode == "3")
            {
                btnLogin.Visible = true;
            }
            if (dgMode == "2")
            {
                btnLogin.Visible = false;
            }

            if (Global.SB_UPDATE_INFO != null)
            {
                // The update notes arrive as one '|'-separated string, and each piece becomes its
                // own line, so "a|b" yields "a", a newline, "b" and a newline.
                string[] strRecords = Global.SB_UPDATE_INFO.ToString().Split('|');
                if (strRecords.Length > 0)
                {
                    foreach (string record in strRecords)
                    {
                        txtUpdateInfo.Text += (record) + System.Environment.NewLine;
                    }
                }
            }

            // When no new version is known, the new version falls back to the current one, and
            // this writes back into the shared Global value.
            if (Global.NEW_VER.Trim() == string.Empty)
                Global.NEW_VER = Global.CURRENT_VER;

            lbNewVer.Text = "V" + Global.NEW_VER;
            lbCurrVer.Text = "V" + Global.CURRENT_VER;

            // Cancel is the result a caller sees unless a button handler replaces it.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnLogin_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Ignore;
            this.Close();
        }

        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.txtUpdateInfo = new veldadex.control.TextBoxChar();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.btnLogin = new veldadex.control.ButtonGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnUpdate = new veldadex.control.ButtonGold();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.lbNewVer = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.lbCurrVer = new veldadex.control.query.LabelQryImp();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtUpdateInfo
            // 
            this.txtUpdateInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUpdateInfo.BackColor = System.Drawing.Color.White;
            this.txtUpdateInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtUpdateInfo.IsNotNull = false;
            this.txtUpdateInfo.IsNull = false;
            this.txtUpdateInfo.IsPostCode = false;
            this.txtUpdateInfo.IsTelephone = false;
            this.txtUpdateInfo.Location = new System.Drawing.Point(5, 15);
            this.txtUpdateInfo.MaxLength = 0;
            this.txtUpdateInfo.Multiline = true;
            this.txtUpdateInfo.Name = "txtUpdateInfo";
            this.txtUpdateInfo.ReadOnly = true;
            this.txtUpdateInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtUpdateInfo.Size = new System.Drawing.Size(297, 91);
            this.txtUpdateInfo.TabIndex = 0;
            this.txtUpdateInfo.TagLabel = "";
            this.txtUpdateInfo.TextToLower = false;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.txtUpdateInfo);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(5, 36);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(307, 112);
            this.groupBoxGold1.TabIndex = 1;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "更新内容";
            // 
            // btnLogin
            // 
            this.btnLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogin.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnLogin.Location = new System.Drawing.Point(76, 152);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 23);
            this.btnLogin.TabIndex = 1;
            this.btnLogin.Text = "继续登录";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(238, 152);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnUpdate.Location = new System.Drawing.Point(157, 152);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 0;
            this.btnUpdate.Text = "马上升级";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "系统检测到新版本：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(5, 4);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(113, 12);
            this.labelQryImp1.TabIndex = 3;
            this.labelQryImp1.Text = "系统检测到新版本：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbNewVer
            // 
            this.lbNewVer.AutoSize = true;
            this.lbNewVer.ControlValue = "";
            this.lbNewVer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbNewVer.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbNewVer.Location = new System.Drawing.Point(116, 4);
            this.lbNewVer.Name = "lbNewVer";
            this.lbNewVer.Size = new System.Drawing.Size(0, 12);
            this.lbNewVer.TabIndex = 3;
            this.lbNewVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "系统当前版本：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(29, 20);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp3.TabIndex = 3;
            this.labelQryImp3.Text = "系统当前版本：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCurrVer
            // 
            this.lbCurrVer.AutoSize = true;
            this.lbCurrVer.ControlValue = "";
            this.lbCurrVer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbCurrVer.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbCurrVer.Location = new System.Drawing.Point(116, 20);
            this.lbCurrVer.Name = "lbCurrVer";
            this.lbCurrVer.Size = new System.Drawing.Size(0, 12);
            this.lbCurrVer.TabIndex = 3;
            this.lbCurrVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmUpdateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 180);
            this.ControlBox = false;
            this.Controls.Add(this.lbCurrVer);
            this.Controls.Add(this.labelQryImp3);
            this.Controls.Add(this.lbNewVer);
            this.Controls.Add(this.labelQryImp1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmUpdateDialog";
            this.Text = "更新提示";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
