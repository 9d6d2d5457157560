/*
 * Shows the system name from the config file and the running version in a small dialog that closes
 * from its single button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.comm;

namespace veldadex.trans.form.system
{
    /// <summary>
    /// 关于系统：显示系统名称（Config.ini [APP] mainform_title）和当前版本
    /// </summary>
    public class FrmAboutBox : PopupForm
    {
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.query.LabelQryImp lbTitle;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.query.LabelQryImp lbVersion;
        private veldadex.control.ButtonGold btnOk;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmAboutBox()
        {
            InitializeComponent();
            // The title comes from the INI entry named by Constant.MAINFORM_TITLE. lbTitle is not
            // AutoSize, so its text has to fit the fixed 286-pixel width.
            lbTitle.Text = IniFile.readConfigByString(Constant.MAINFORM_TITLE);
            // The version label is AutoSize and is "V" followed by Global.CURRENT_VER.
            lbVersion.Text = "V" + Global.CURRENT_VER;
        }

        /// <summary>
        /// btnOk is both AcceptButton and CancelButton, so Enter and Esc close the dialog through
        /// this handler as well.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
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
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.lbTitle = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.lbVersion = new veldadex.control.query.LabelQryImp();
            this.btnOk = new veldadex.control.ButtonGold();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.lbTitle);
            this.groupBoxGold1.Controls.Add(this.labelQryImp1);
            this.groupBoxGold1.Controls.Add(this.lbVersion);
            this.groupBoxGold1.Location = new System.Drawing.Point(5, 5);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(306, 80);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            // 
            // lbTitle
            // 
            this.lbTitle.ControlValue = "";
            this.lbTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbTitle.Location = new System.Drawing.Point(10, 20);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(286, 20);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "当前版本：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.Location = new System.Drawing.Point(10, 52);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp1.TabIndex = 1;
            this.labelQryImp1.Text = "当前版本：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.ControlValue = "";
            this.lbVersion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbVersion.Location = new System.Drawing.Point(78, 52);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(0, 12);
            this.lbVersion.TabIndex = 2;
            this.lbVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(236, 91);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmAboutBox
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(316, 120);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmAboutBox";
            this.Text = "关于";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
