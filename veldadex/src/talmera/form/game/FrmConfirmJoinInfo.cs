/*
 * A pop-up form for signing up to a match, driven by three request 8918113 calls told apart by
 * flag. On creation, "query" fills disabled boxes with the exchange code, certificate and account
 * data. On confirm, the agreement box and a non-empty password come first, then "pwd" checks the
 * encrypted password. Only when pwd_flag is true does "apply" send the match number and the shown
 * exchange code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.talmera.msg.req;
using veldadex.talmera.msg.rsp;
using veldadex.dbcache;
using veldadex.comm;

namespace veldadex.talmera.form.game
{
	/// <summary>
	/// 确认报名信息页面
	/// </summary>
	public class FrmConfirmJoinInfo : veldadex.trans.form.PopupForm
    {
        /// <summary>
        /// Only the second constructor sets this; confirm_Click parses its ToString() as an
        /// RspT8918101 to get match_no.
        /// </summary>
        object rspT8918101object;
        /// <summary>
        /// Counts wrong passwords across clicks of confirm; nothing resets it while the form is
        /// open.
        /// </summary>
        int countPWD=0;
		public FrmConfirmJoinInfo()
		{
			InitializeComponent();
            // Disabled so the queried values cannot be edited; goldCode.Text is later sent as
            // acct_no.
            cert_No.Enabled = false;
            cert_type.Enabled = false;
            goldCode.Enabled = false;
            settlement_No.Enabled = false;
            query();
		}
        public FrmConfirmJoinInfo(object rsp)
		{
			InitializeComponent();
            cert_No.Enabled = false;
            cert_type.Enabled = false;
            goldCode.Enabled = false;
            settlement_No.Enabled = false;
            rspT8918101object = rsp;
            query();
		}

        private void close_Click(object sender, EventArgs e)
        {
            Close();
        }

		private void FrmGradeModifyDetail_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 表单提交时对数据进行判断
		/// </summary>
        private void confirm_Click(object sender, EventArgs e)
        {
            // The checks run in this order, and each one ends the click without sending "apply":
            // agreement box, then a non-empty password, then the server-side password check.
            if (!checkCommit.Checked)
            {
                CommUtil.ShowInfoMsg("请勾选我已阅读知晓并自愿遵守大赛公告");
            }
            else if (goldPWD.Text == string.Empty)
            {
                CommUtil.ShowInfoMsg("请输入黄金交易密码！");
                goldPWD.Focus();
                return;
            }
            else if (!judgeGoldPWD())
            {
                // The count is shown before countPWD increments, so the first failure shows 3, the
                // second 2, the third 1 and the fourth 0.
                CommUtil.ShowInfoMsg("请输入正确的黄金交易密码,还可以输入（" + (3-countPWD) + "次 ）！");
                goldPWD.Focus();
                countPWD++;
                // Closes on the fourth wrong password, when countPWD reaches 4.
                if (countPWD > 3) 
                    Close();
                return;
            }
            else
            {
                veldadex.talmera.msg.req.ReqT8918113 y8918113;
                veldadex.talmera.msg.req.RspT8918113 r8918113;
                veldadex.talmera.msg.req.RspT8918101 r8918101;

                r8918101 = new RspT8918101();
                
                // Needs rspT8918101object from the second constructor; its string form supplies
                // match_no.
                r8918101.Parse(rspT8918101object.ToString());
                y8918113 = new ReqT8918113();
                r8918113 = new RspT8918113();

                y8918113.match_no = r8918101.match_no;
                y8918113.acct_no = goldCode.Text;
                y8918113.flag = "apply";

                MsgUtil.TransForNormal(y8918113, r8918113);
                // On a failed response code the form stays open; only success shows the notice and
                // closes it.
                if (MsgUtil.CheckRspCode(r8918113))
                {
                    CommUtil.ShowInfoMsg("恭喜您预报名成功，感谢您对本次大赛的支持！\n 注意：请在上海黄金交易所本交易日收市（约16:30）前保持代理贵金属交易账户中的余额超过初始资金起点数额，否则系统将会在认定您报名失败，需要您补足资金后在次日重新报名。请在次一交易日开市后在　参赛信息查询　中查询是否报名成功！"); 
                    this.Close();
                }
            }
        }
		/// <summary>
		/// Fills the four read-only boxes from a "query" request; if CheckRspCode fails, they stay
		/// empty.
		/// </summary>
		private void query()
		{
			ReqT8918113 y8918113;
			RspT8918113 r8918113;

            y8918113 = new ReqT8918113();
			r8918113 = new RspT8918113();
            y8918113.flag = "query";
            MsgUtil.TransForNormal(y8918113, r8918113);
			if (MsgUtil.CheckRspCode(r8918113))
			{
                settlement_No.Text = r8918113.account_no.ToString();
                goldCode.Text = r8918113.gold_exch_no.ToString();
                // The raw cert_type_id is shown as its description from the DBCache cert_type code
                // table.
                cert_type.Text = DBCache.GetCodeDesc("cert_type", r8918113.cert_type_id.ToString());
                cert_No.Text = r8918113.cert_num.ToString();                
			}
        }
        /// <summary>
        /// Asks the server whether the typed password is right; returns the reply's pwd_flag, or
        /// false when the response code fails.
        /// </summary>
        private bool judgeGoldPWD()
        {
            ReqT8918113 y8918113;
            RspT8918113 r8918113;

            y8918113 = new ReqT8918113();
            r8918113 = new RspT8918113();
            y8918113.flag = "pwd";
            // The password is trimmed, then passed to Encrypt of the instance
            // CreateSecurityInstance returns, with "0" as bSign.
            y8918113.pwd = veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(goldPWD.Text.Trim(),"0");
            MsgUtil.TransForNormal(y8918113, r8918113);
            if (MsgUtil.CheckRspCode(r8918113))
            {
                return r8918113.pwd_flag;
            }
            else
                return false;
        }
		//////////////////////////////////////
		//设计器需要的函数
		//////////////////////////////////////

		/// <summary>
		/// Clean up any resources being used.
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

        private System.ComponentModel.IContainer components = null;

        private veldadex.control.GroupBoxGold groupBoxGold1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private ButtonGold confirm;
        private System.Windows.Forms.CheckBox checkCommit;
        private TextBoxGold settlement_No;
        private TextBoxGold cert_No;
        private TextBoxGold cert_type;
        private TextBoxGold goldCode;
        private veldadex.control.TextBoxPwd goldPWD;
        private System.Windows.Forms.Label label6;
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.settlement_No = new veldadex.control.TextBoxGold();
            this.cert_No = new veldadex.control.TextBoxGold();
            this.cert_type = new veldadex.control.TextBoxGold();
            this.goldCode = new veldadex.control.TextBoxGold();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.label6 = new System.Windows.Forms.Label();
            this.goldPWD = new veldadex.control.TextBoxPwd();
            this.confirm = new veldadex.control.ButtonGold();
            this.checkCommit = new System.Windows.Forms.CheckBox();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.settlement_No);
            this.groupBoxGold1.Controls.Add(this.cert_No);
            this.groupBoxGold1.Controls.Add(this.cert_type);
            this.groupBoxGold1.Controls.Add(this.goldCode);
            this.groupBoxGold1.Controls.Add(this.label4);
            this.groupBoxGold1.Controls.Add(this.label3);
            this.groupBoxGold1.Controls.Add(this.label2);
            this.groupBoxGold1.Controls.Add(this.label1);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(7, 12);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(449, 275);
            this.groupBoxGold1.TabIndex = 7;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "您的信息如下";
            // 
            // settlement_No
            // 
            this.settlement_No.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.settlement_No.IsNotNull = false;
            this.settlement_No.IsNull = false;
            this.settlement_No.IsPostCode = false;
            this.settlement_No.IsTelephone = false;
            this.settlement_No.Location = new System.Drawing.Point(157, 191);
            this.settlement_No.MaxLength = 0;
            this.settlement_No.Name = "settlement_No";
            this.settlement_No.Size = new System.Drawing.Size(174, 21);
            this.settlement_No.TabIndex = 8;
            this.settlement_No.TagLabel = "";
            // 
            // cert_No
            // 
            this.cert_No.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cert_No.IsNotNull = false;
            this.cert_No.IsNull = false;
            this.cert_No.IsPostCode = false;
            this.cert_No.IsTelephone = false;
            this.cert_No.Location = new System.Drawing.Point(157, 136);
            this.cert_No.MaxLength = 0;
            this.cert_No.Name = "cert_No";
            this.cert_No.Size = new System.Drawing.Size(174, 21);
            this.cert_No.TabIndex = 7;
            this.cert_No.TagLabel = "";
            // 
            // cert_type
            // 
            this.cert_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cert_type.IsNotNull = false;
            this.cert_type.IsNull = false;
            this.cert_type.IsPostCode = false;
            this.cert_type.IsTelephone = false;
            this.cert_type.Location = new System.Drawing.Point(157, 86);
            this.cert_type.MaxLength = 0;
            this.cert_type.Name = "cert_type";
            this.cert_type.Size = new System.Drawing.Size(174, 21);
            this.cert_type.TabIndex = 6;
            this.cert_type.TagLabel = "";
            // 
            // goldCode
            // 
            this.goldCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.goldCode.IsNotNull = false;
            this.goldCode.IsNull = false;
            this.goldCode.IsPostCode = false;
            this.goldCode.IsTelephone = false;
            this.goldCode.Location = new System.Drawing.Point(157, 33);
            this.goldCode.MaxLength = 0;
            this.goldCode.Name = "goldCode";
            this.goldCode.Size = new System.Drawing.Size(174, 21);
            this.goldCode.TabIndex = 5;
            this.goldCode.TagLabel = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(96, 195);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "结算账号：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(96, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "证件号码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(96, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "证件类型：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(72, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "黄金交易编码：";
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.label6);
            this.groupBoxGold2.Controls.Add(this.goldPWD);
            this.groupBoxGold2.Controls.Add(this.confirm);
            this.groupBoxGold2.Controls.Add(this.checkCommit);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(7, 293);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(449, 101);
            this.groupBoxGold2.TabIndex = 9;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "报名确认";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(93, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "黄金交易密码：";
            // 
            // goldPWD
            // 
            this.goldPWD.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.goldPWD.IsNull = true;
            this.goldPWD.Location = new System.Drawing.Point(188, 56);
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
            this.confirm.Location = new System.Drawing.Point(352, 56);
            this.confirm.Name = "confirm";
            this.confirm.Size = new System.Drawing.Size(75, 23);
            this.confirm.TabIndex = 1;
            this.confirm.Text = "确认报名";
            this.confirm.UseVisualStyleBackColor = true;
            this.confirm.Click += new System.EventHandler(this.confirm_Click);
            // 
            // checkCommit
            // 
            this.checkCommit.AutoSize = true;
            this.checkCommit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.checkCommit.Location = new System.Drawing.Point(18, 21);
            this.checkCommit.Name = "checkCommit";
            this.checkCommit.Size = new System.Drawing.Size(204, 16);
            this.checkCommit.TabIndex = 0;
            this.checkCommit.Text = "我已阅读知晓并自愿遵守大赛公告";
            this.checkCommit.UseVisualStyleBackColor = true;
            // 
            // FrmConfirmJoinInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 405);
            this.Controls.Add(this.groupBoxGold2);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmConfirmJoinInfo";
            this.Text = "请确认您的信息";
            this.Load += new System.EventHandler(this.FrmGradeModifyDetail_Load);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
