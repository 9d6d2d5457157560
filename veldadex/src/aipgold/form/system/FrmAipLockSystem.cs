/*
 * Lock window that hides the application until the user re-enters the password, whose CommUtil.MD5
 * hash is compared with Global.GPassWord. A static open flag decides what closing means: while it
 * is true, closing this window closes the main form. A correct password clears it before closing,
 * then the main form and every window in Global.HT_MODALLESS_FORM are shown again. Enter in the
 * password box and the default button run the same check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.aipgold.dbcache;
namespace veldadex.aipgold.form.system
{
	/// <summary>
	/// FrmLockSystem 的摘要说明。
	/// </summary>
	public class FrmAipLockSystem : System.Windows.Forms.Form
	{
        private veldadex.control.GroupBoxGold WorkGroup;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.ButtonGold buttonGold1;
        private veldadex.control.ButtonGold buttonGold2;
        private veldadex.control.TextBoxKeyBoard ConfirmPwdBoxChar;
        /// <summary>
        /// Static, so it is shared by all lock windows and keeps its value after one closes; the
        /// constructor does not reset it.
        /// </summary>
        private static bool open = true;//是否退出

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmAipLockSystem()
		{
            InitializeComponent();
            this.BackColor = Global.GBackColor;
            
            this.FormClosing += new FormClosingEventHandler(this.FrmLockSystem_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.FrmLockSystem_FormClosed);
            this.ConfirmPwdBoxChar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLockSystem_KeyDown);

            if (Global.INIT_LOCK)
            {
                // The title gains the user id and its customer abbreviation, which may make
                // AipDBCache fetch customer info from the server if none is cached.
                this.Text = this.Text + "  [" + Global.GReqHead.user_id + "]" + AipDBCache.GetCustAbbr(Global.GReqHead.user_id);
            }
            ConfirmPwdBoxChar.getFocus();
        }
    
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.WorkGroup = new veldadex.control.GroupBoxGold();
            this.ConfirmPwdBoxChar = new veldadex.control.TextBoxKeyBoard();
            this.buttonGold2 = new veldadex.control.ButtonGold();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.WorkGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroup
            // 
            this.WorkGroup.Anchor = ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.WorkGroup.Controls.Add(this.ConfirmPwdBoxChar);
            this.WorkGroup.Controls.Add(this.buttonGold2);
            this.WorkGroup.Controls.Add(this.buttonGold1);
            this.WorkGroup.Controls.Add(this.labelQryImp2);
            this.WorkGroup.Location = new System.Drawing.Point(8, 2);
            this.WorkGroup.Name = "WorkGroup";
            this.WorkGroup.Size = new System.Drawing.Size(327, 121);
            this.WorkGroup.TabIndex = 0;
            this.WorkGroup.TabStop = false;
            this.WorkGroup.Text = "解除锁定";
            // 
            // ConfirmPwdBoxChar
            // 
            this.ConfirmPwdBoxChar.IsNull = true;
            this.ConfirmPwdBoxChar.Location = new System.Drawing.Point(111, 37);
            this.ConfirmPwdBoxChar.MaxLength = 16;
            this.ConfirmPwdBoxChar.Name = "ConfirmPwdBoxChar";
            this.ConfirmPwdBoxChar.Size = new System.Drawing.Size(155, 21);
            this.ConfirmPwdBoxChar.TabIndex = 0;
            this.ConfirmPwdBoxChar.TabStop = true;
            this.ConfirmPwdBoxChar.TagLabel = "密码";
            // 
            // buttonGold2
            // 
            this.buttonGold2.Location = new System.Drawing.Point(190, 82);
            this.buttonGold2.Name = "buttonGold2";
            this.buttonGold2.Size = new System.Drawing.Size(75, 23);
            this.buttonGold2.TabIndex = 2;
            this.buttonGold2.Text = "退出(&Q)";
            this.buttonGold2.UseVisualStyleBackColor = true;
            this.buttonGold2.Click += new System.EventHandler(this.buttonGold2_Click);
            // 
            // buttonGold1
            // 
            this.buttonGold1.Location = new System.Drawing.Point(72, 82);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 23);
            this.buttonGold1.TabIndex = 1;
            this.buttonGold1.Text = "确定(&O)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "密码：";
            this.labelQryImp2.FlatStyle = FlatStyle.Flat;
            this.labelQryImp2.Location = new System.Drawing.Point(70, 43);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(41, 12);
            this.labelQryImp2.TabIndex = 2;
            this.labelQryImp2.Text = "密码：";
            this.labelQryImp2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FrmLockSystem
            // 
            this.AcceptButton = this.buttonGold1;
            this.ClientSize = new System.Drawing.Size(343, 134);
            this.ControlBox = false;
            this.Controls.Add(this.WorkGroup);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "FrmLockSystem";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "黄金交易屏锁";
            this.WorkGroup.ResumeLayout(false);
            this.WorkGroup.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion

        /// <summary>
        /// 窗口关闭时触发事件
        /// 在没有解锁的情况下,点关闭(X)按钮执行退出操作(先提示问题)
        /// 有两种情况可以关闭:
        ///    1:正常退出
        ///    2:需要在解锁的情况下退出
        /// </summary>  
        private void FrmLockSystem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an exit close asks for confirmation, and only while the main form's open flag
            // is set; answering No cancels the close and keeps this window visible.
            if (open)
            {
                if (Global.GMainForm.open)
                {
                    if (CommUtil.ShowYesNoMsg("确实要退出吗？") == DialogResult.No)
                    {
                        Visible = true;
                        e.Cancel = true;
                    }
                    else
                    {
                    }
                }
                else
                {
                    //不执行操作
                }                
            }
        }

        /// <summary>
        /// 窗口关闭后触发事件
        /// </summary> 
        private void FrmLockSystem_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (open)
            {
                // On an exit close the main form's flag is cleared and the main form is closed
                // too.
                Global.GMainForm.open = false;
                Global.GMainForm.Close();
            }
        }


        //确定按钮
        private void buttonGold1_Click(object sender, System.EventArgs e)
        {
            if (ConfirmPwdBoxChar.Text == "" || ConfirmPwdBoxChar.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("密码不能为空！");
            }
            else if (CommUtil.MD5(ConfirmPwdBoxChar.Text) == Global.GPassWord)
            {
                // open must be cleared before Close; otherwise FormClosed would treat the unlock
                // as an exit and close the main form.
                open = false;
                this.Close();
                Global.GMainForm.Visible = true;
                //调用此方法，显示所有的无模式窗口
                ShowAllModalLessForm();
            }
            else
            {
                CommUtil.ShowInfoMsg("密码错误！");
            }
        }

        private void FrmLockSystem_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box runs the same check as the confirm button.
            if (e.KeyCode == Keys.Enter)
                buttonGold1_Click(null, null);
        }

        private void buttonGold2_Click(object sender, EventArgs e)
        {
            // Quit sets open so the close goes through the confirmation and then closes the main
            // form.
            open = true;
            this.Close();
        }

        //显示所有的无模式窗口
        private void ShowAllModalLessForm()
        {
            Form frmModalLess = null;
            // Every stored value is cast to Form and made visible; a value that is not a Form
            // throws here.
            foreach (System.Collections.DictionaryEntry entry in Global.HT_MODALLESS_FORM)
            {
                frmModalLess = (Form)entry.Value;
                frmModalLess.Visible = true;
            }
        }
	}
}
