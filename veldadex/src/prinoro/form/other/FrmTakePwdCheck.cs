/*
 * A modal popup that compares the typed text with a password handed in by the caller, and reports
 * the outcome through DialogResult. The constructor stores the expected value after the designer
 * code builds the controls. The confirm button, or Enter through the second key handler, runs the
 * comparison, while cancel closes the dialog with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;
using veldadex.comm;

namespace veldadex.prinoro.form.other
{
    /// <summary>
    /// Checks a typed pickup password against the one given to the constructor. OK is set only on a
    /// match.
    /// </summary>
    public class FrmTakePwdCheck : veldadex.trans.form.PopupForm
    {
        private veldadex.control.GroupBoxGold WorkGroup;
        private veldadex.control.ButtonGold ConfirmButtonGold;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.TextBoxKeyBoard NewPwdBoxChar;
        private veldadex.control.ButtonGold CloseButtonGold;

        /// <summary>
        /// Public and read only when confirming, so a caller that changes it after construction
        /// changes what is accepted.
        /// </summary>
        public string take_pwd = "";
        
        public FrmTakePwdCheck(string pwd)
        {
             
            InitializeComponent();
            take_pwd = pwd;
            this.BackColor = Global.GBackColor;
        }


        private void CloseButtonGold_Click(object sender, EventArgs e)
        {
            
            // Cancel tells the caller the check did not pass.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ConfirmButtonGold_Click(object sender, EventArgs e)
        {


            // The match is exact and the text is not trimmed, so surrounding spaces cause a
            // mismatch. On a mismatch the dialog stays open so the operator can retry.
            if (!NewPwdBoxChar.Text.Equals(take_pwd))
            {

                CommUtil.ShowErrMsg("提货密码错误！");
            }
            else 
            {
                DialogResult = DialogResult.OK; 
                Close();
            }
        }

        /// <summary>
        /// Turns Enter into a Tab keystroke, so pressing Enter moves focus to the next control in
        /// tab order.
        /// </summary>
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// Enter runs the same check as the confirm button; passing nulls works because that
        /// handler reads neither argument.
        /// </summary>
        private void Entry_KeyDown1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ConfirmButtonGold_Click(null,null);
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.WorkGroup = new veldadex.control.GroupBoxGold();
            this.NewPwdBoxChar = new veldadex.control.TextBoxKeyBoard();
            this.CloseButtonGold = new veldadex.control.ButtonGold();
            this.ConfirmButtonGold = new veldadex.control.ButtonGold();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.WorkGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroup
            // 
            this.WorkGroup.Controls.Add(this.NewPwdBoxChar);
            this.WorkGroup.Controls.Add(this.CloseButtonGold);
            this.WorkGroup.Controls.Add(this.ConfirmButtonGold);
            this.WorkGroup.Controls.Add(this.labelQryImp1);
            this.WorkGroup.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroup.Location = new System.Drawing.Point(1, 2);
            this.WorkGroup.Name = "WorkGroup";
            this.WorkGroup.Size = new System.Drawing.Size(373, 141);
            this.WorkGroup.TabIndex = 0;
            this.WorkGroup.TabStop = false;
            // 
            // NewPwdBoxChar
            // 
            this.NewPwdBoxChar.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.NewPwdBoxChar.IsNull = true;
            this.NewPwdBoxChar.Location = new System.Drawing.Point(147, 39);
            this.NewPwdBoxChar.MaxLength = 0;
            this.NewPwdBoxChar.Name = "NewPwdBoxChar";
            this.NewPwdBoxChar.Size = new System.Drawing.Size(150, 21);
            this.NewPwdBoxChar.TabIndex = 3;
            this.NewPwdBoxChar.TabStop = true;
            this.NewPwdBoxChar.TagLabel = "密码";
            // 
            // CloseButtonGold
            // 
            this.CloseButtonGold.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CloseButtonGold.Location = new System.Drawing.Point(220, 78);
            this.CloseButtonGold.Name = "CloseButtonGold";
            this.CloseButtonGold.Size = new System.Drawing.Size(75, 23);
            this.CloseButtonGold.TabIndex = 6;
            this.CloseButtonGold.Text = "取消(&C)";
            this.CloseButtonGold.UseVisualStyleBackColor = true;
            this.CloseButtonGold.Click += new System.EventHandler(this.CloseButtonGold_Click);
            // 
            // ConfirmButtonGold
            // 
            this.ConfirmButtonGold.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ConfirmButtonGold.Location = new System.Drawing.Point(114, 78);
            this.ConfirmButtonGold.Name = "ConfirmButtonGold";
            this.ConfirmButtonGold.Size = new System.Drawing.Size(75, 23);
            this.ConfirmButtonGold.TabIndex = 5;
            this.ConfirmButtonGold.Text = "确定(&O)";
            this.ConfirmButtonGold.UseVisualStyleBackColor = true;
            this.ConfirmButtonGold.Click += new System.EventHandler(this.ConfirmButtonGold_Click);
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "提货密码：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(76, 43);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp1.TabIndex = 1;
            this.labelQryImp1.Text = "提货密码：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmTakePwdCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(378, 146);
            this.Controls.Add(this.WorkGroup);
            this.Name = "FrmTakePwdCheck";
            this.Text = "提货密码校验";
            this.WorkGroup.ResumeLayout(false);
            this.WorkGroup.PerformLayout();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #endregion
    }


}
