/*
 * A confirmation popup for quitting the competition. The user must first tick the warning
 * checkbox, then enter the gold trading password, which judgeGoldPWD sends to the server for
 * checking. flag becomes true only after the server confirms the password, just before the form
 * closes. Closing the form any other way leaves flag false. countPWD keeps the number of failed
 * attempts across clicks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.talmera.msg.req;
using veldadex.security;

namespace veldadex.talmera.form.game
{
    public class FrmConfirmQuit : veldadex.trans.form.PopupForm
    {
        public FrmConfirmQuit()
        {
            InitializeComponent();
        }

        public FrmConfirmQuit(object rsp)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Failed server checks so far; nothing resets it while the form is open.
        /// </summary>
        private int countPWD = 0;
        /// <summary>
        /// Stays false unless confirm_Click passes all three checks.
        /// </summary>
        public bool flag = false;
        public bool getFlag()
        {
            return flag;
        }

        private void close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmGradeModifyDetail_Load(object sender, EventArgs e)
        {
            
        }

        private void confirm_Click(object sender, EventArgs e)
        {
            // If the box is unticked, the click only shows the warning and ticks the box. The
            // password is not checked, so the user must click again to go on.
            if (!checkCommit.Checked)
            {
                CommUtil.ShowInfoMsg("退出比赛后您将不能再报名参加本次大赛，您确定要退赛吗？");
                checkCommit.Checked = true;
            }
            else if (goldPWD.Text == string.Empty)
            {
                CommUtil.ShowInfoMsg("请输入黄金交易密码！");
                goldPWD.Focus();
                return;
            }
            else if (!judgeGoldPWD())
            {
                // The remaining count is shown before countPWD is incremented. Successive failures
                // show 3, 2, 1 and then 0, and the fourth failure pushes countPWD to 4, which
                // closes the form.
                CommUtil.ShowInfoMsg("请输入正确的黄金交易密码,还可以输入（" + (3 - countPWD) + "次 ）！");
                goldPWD.Focus();
                if (++countPWD > 3) this.Close();
                return;
            }
            else
            {
                flag = true;
                this.Close();
            }
        }

        private bool judgeGoldPWD()
        {
            ReqT8918113 req = new ReqT8918113();
            RspT8918113 rsp = new RspT8918113();
            req.flag           = "pwd";
            // The trimmed text is encrypted before it goes into the request.
            req.pwd = CSecurity.CreateSecurityInstance().Encrypt(goldPWD.Text.Trim(), "0"); 
            MsgUtil.TransForNormal(req, rsp);
            // A failed response code is treated the same as a wrong password.
            if (MsgUtil.CheckRspCode(rsp))
            {
                return rsp.pwd_flag;
            }
            else return false;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.label6 = new System.Windows.Forms.Label();
            this.goldPWD = new veldadex.control.TextBoxPwd();
            this.confirm = new veldadex.control.ButtonGold();
            this.checkCommit = new System.Windows.Forms.CheckBox();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.label6);
            this.groupBoxGold2.Controls.Add(this.goldPWD);
            this.groupBoxGold2.Controls.Add(this.confirm);
            this.groupBoxGold2.Controls.Add(this.checkCommit);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(1, 12);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(449, 101);
            this.groupBoxGold2.TabIndex = 9;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "退赛确认";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(51, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "黄金交易密码：";
            // 
            // goldPWD
            // 
            this.goldPWD.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.goldPWD.IsNull = true;
            this.goldPWD.Location = new System.Drawing.Point(146, 59);
            this.goldPWD.MaxLength = 16;
            this.goldPWD.Name = "goldPWD";
            this.goldPWD.PasswordChar = '*';
            this.goldPWD.Size = new System.Drawing.Size(143, 21);
            this.goldPWD.TabIndex = 2;
            this.goldPWD.TagLabel = null;
            // 
            // confirm
            // 
            this.confirm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.confirm.Location = new System.Drawing.Point(310, 59);
            this.confirm.Name = "confirm";
            this.confirm.Size = new System.Drawing.Size(75, 23);
            this.confirm.TabIndex = 1;
            this.confirm.Text = "确认退赛";
            this.confirm.UseVisualStyleBackColor = true;
            this.confirm.Click += new System.EventHandler(this.confirm_Click);
            // 
            // checkCommit
            // 
            this.checkCommit.AutoSize = true;
            this.checkCommit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.checkCommit.Location = new System.Drawing.Point(18, 21);
            this.checkCommit.Name = "checkCommit";
            this.checkCommit.Size = new System.Drawing.Size(348, 16);
            this.checkCommit.TabIndex = 0;
            this.checkCommit.Text = "退出比赛后您将不能再报名参加本次大赛，您确定要退赛吗？";
            this.checkCommit.UseVisualStyleBackColor = true;
            // 
            // FrmConfirmQuit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 122);
            this.Controls.Add(this.groupBoxGold2);
            this.Name = "FrmConfirmQuit";
            this.Text = "请确认您的信息";
            this.Load += new System.EventHandler(this.FrmGradeModifyDetail_Load);
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion




        #region 内部变量及私有方法
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.ButtonGold confirm;
        private CheckBox checkCommit;
        private veldadex.control.TextBoxPwd goldPWD;
        private Label label6;
        #endregion



    }
}
