/*
 * Popup that asks for an SMS verification code and has the server check it. The caller creates it
 * with the user id and shows it, then reads successFlag afterwards. confirm_Click puts user_id and
 * the typed code into a ReqT8003 and sends it through MsgUtil.TransForNormal. Only when the reply
 * passes MsgUtil.CheckRspCode and smsCode_flag equals "1" does it set successFlag and close. The
 * close button carries DialogResult.Cancel and is also the form's CancelButton, so pressing Escape
 * acts like clicking it, and neither way sets successFlag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
namespace veldadex.trans.form.system
{
	public class FrmLoginBySMS: PopupForm
	{
		private veldadex.control.ButtonGold btnClose;
		private System.ComponentModel.IContainer components = null;
		private veldadex.control.GroupBoxGold groupBoxGold3;
		private veldadex.control.ButtonGold confirm;
		private System.Windows.Forms.Label label1;
		private veldadex.control.TextBoxChar smscode;
		/// <summary>
		/// Stays false unless confirm_Click sees a confirmed code, so it is the value the caller
		/// should check after the form closes.
		/// </summary>
		public bool successFlag = false;
		public string user_id = "";
		/// <summary>
		/// Leaves user_id empty, so the caller has to set the public field before the user
		/// confirms, or the request goes out with an empty id.
		/// </summary>
		public FrmLoginBySMS ()
		{
			InitializeComponent ();
			// Runs after InitializeComponent on purpose, so Global.GBackColor replaces the fixed
			// color the designer code assigns.
			this.BackColor = Global.GBackColor;
		}
		public FrmLoginBySMS (string req_user_id)
		{
			InitializeComponent ();
			this.BackColor = Global.GBackColor;
			this.user_id = req_user_id;
		}
		private void btnClose_Click (object sender, System.EventArgs e)
		{
			this.Close ();
		}
		/// <summary>
		/// Any failure, whether a bad response code or a flag other than "1", leaves the form open
		/// with successFlag false, so the user can enter the code again.
		/// </summary>
		private void confirm_Click (object sender, System.EventArgs e)
		{
            ReqT8003 reqT8003 = new ReqT8003();
            RspT8003 rspT8003 = new RspT8003();
			reqT8003.user_id = user_id;
            reqT8003.smsCode = this.smscode.Text;
			// rspT8003 is read right after this call, so the call has to fill the response object
			// it is given.
			MsgUtil.TransForNormal (reqT8003, rspT8003);
			if (MsgUtil.CheckRspCode(rspT8003)) {
				//交易反馈信息无误
				if (rspT8003.smsCode_flag.Equals("1")) {
					// The test is an exact string match with "1", so any other value, including an
					// empty one, counts as not verified.
					successFlag = true;
					this.Close();
				}
			}
		}
		/// <summary>
		/// Standard dispose pattern: owned components are freed only on an explicit dispose, and
		/// the base class always runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if ( disposing && components != null )
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}
		/// <summary>
		/// Designer-style layout, with sizes in pixels for a 6x12 font scale. The only event it
		/// wires is confirm's Click.
		/// </summary>
		private void InitializeComponent ()
		{
            this.btnClose = new veldadex.control.ButtonGold();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.confirm = new veldadex.control.ButtonGold();
            this.label1 = new System.Windows.Forms.Label();
            this.smscode = new veldadex.control.TextBoxChar();
            // Paired with the ResumeLayout calls at the end, so the controls are laid out once and
            // not after every property change.
            this.groupBoxGold3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            // A button with a DialogResult sets the form's DialogResult when clicked, which ends a
            // form shown as a dialog.
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(48, 73);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Controls.Add(this.confirm);
            this.groupBoxGold3.Controls.Add(this.label1);
            this.groupBoxGold3.Controls.Add(this.smscode);
            this.groupBoxGold3.Controls.Add(this.btnClose);
            // Filling the 321x119 client area makes the group box hold every visible control.
            this.groupBoxGold3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(321, 119);
            this.groupBoxGold3.TabIndex = 0;
            this.groupBoxGold3.TabStop = false;
            // 
            // confirm
            // 
            this.confirm.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.confirm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.confirm.Location = new System.Drawing.Point(198, 73);
            this.confirm.Name = "confirm";
            this.confirm.Size = new System.Drawing.Size(75, 23);
            this.confirm.TabIndex = 4;
            this.confirm.Text = "确定(&S)";
            this.confirm.UseVisualStyleBackColor = true;
            this.confirm.Click += new System.EventHandler(this.confirm_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(36, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "短信验证码：";
            // 
            // smscode
            // 
            this.smscode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.smscode.IsNotNull = false;
            this.smscode.IsNull = false;
            this.smscode.IsPostCode = false;
            this.smscode.IsTelephone = false;
            this.smscode.Location = new System.Drawing.Point(114, 25);
            this.smscode.MaxLength = 0;
            this.smscode.Name = "smscode";
            this.smscode.Size = new System.Drawing.Size(145, 21);
            this.smscode.TabIndex = 2;
            this.smscode.TagLabel = "";
            this.smscode.TextToLower = false;
            // 
            // FrmLoginBySMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Replaced by Global.GBackColor in both constructors.
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(197)))), ((int)(((byte)(215)))));
            // Pressing Escape clicks btnClose.
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(321, 119);
            this.Controls.Add(this.groupBoxGold3);
            this.Name = "FrmLoginBySMS";
            this.Text = "短信验证";
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold3.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
