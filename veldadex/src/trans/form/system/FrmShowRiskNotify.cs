/*
 * Shows a risk notification in disabled text boxes so the user cannot edit them. InitMessage
 * copies a BcMsgRiskNotify into the form: it picks a risk index according to Global.RISK_MODE,
 * formats the index, the call margin and the exchange date through CommUtil, and URL-decodes the
 * notification text. The caller must call InitMessage after construction, because nothing in the
 * form calls it. The close button only closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using veldadex.comm;
using veldadex.trans.msg;

using veldadex.broadcast.bcmsg;

namespace veldadex.trans.form.system
{
	/// <summary>
	/// 风险通知窗体。
	/// </summary>
	public class FrmShowRiskNotify : veldadex.trans.form.PopupForm
	{
		private veldadex.control.GroupBoxGold groupBoxGold1;
		private veldadex.control.query.LabelQryImp labelQryImp1;
		private veldadex.control.query.LabelQryImp labelQryImp2;
		private veldadex.control.query.LabelQryImp labelQryImp5;
		private veldadex.control.query.LabelQryImp labelQryImp3;
		private veldadex.control.query.LabelQryImp labelQryImp4;
		private veldadex.control.query.LabelQryImp labelQryImp6;
		private veldadex.control.ButtonGold buttonGold1;
		private veldadex.control.TextBoxChar txtDate;
		/// <summary>
		/// Shows call_margin as formatted by CommUtil.FormatFund, aligned right.
		/// </summary>
		private veldadex.control.TextBoxChar txtZhuibao;
		/// <summary>
		/// Keeps its designer value when the chosen risk index is blank.
		/// </summary>
		private veldadex.control.TextBoxChar txtRiskDegree;
		private veldadex.control.TextBoxChar txtAcctNo;
		private veldadex.control.TextBoxChar MessageTitle;
		private veldadex.control.TextBoxChar MessageContent;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls; InitMessage fills them.
		/// </summary>
		public FrmShowRiskNotify()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.MessageContent = new veldadex.control.TextBoxChar();
            this.txtDate = new veldadex.control.TextBoxChar();
            this.txtZhuibao = new veldadex.control.TextBoxChar();
            this.txtRiskDegree = new veldadex.control.TextBoxChar();
            this.txtAcctNo = new veldadex.control.TextBoxChar();
            this.MessageTitle = new veldadex.control.TextBoxChar();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.MessageContent);
            this.groupBoxGold1.Controls.Add(this.txtDate);
            this.groupBoxGold1.Controls.Add(this.txtZhuibao);
            this.groupBoxGold1.Controls.Add(this.txtRiskDegree);
            this.groupBoxGold1.Controls.Add(this.txtAcctNo);
            this.groupBoxGold1.Controls.Add(this.MessageTitle);
            this.groupBoxGold1.Controls.Add(this.buttonGold1);
            this.groupBoxGold1.Controls.Add(this.labelQryImp6);
            this.groupBoxGold1.Controls.Add(this.labelQryImp5);
            this.groupBoxGold1.Controls.Add(this.labelQryImp3);
            this.groupBoxGold1.Controls.Add(this.labelQryImp4);
            this.groupBoxGold1.Controls.Add(this.labelQryImp2);
            this.groupBoxGold1.Controls.Add(this.labelQryImp1);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(8, 3);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(497, 253);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            // 
            // MessageContent
            // 
            this.MessageContent.Enabled = false;
            this.MessageContent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.MessageContent.IsNotNull = false;
            this.MessageContent.IsNull = false;
            this.MessageContent.IsPostCode = false;
            this.MessageContent.IsTelephone = false;
            this.MessageContent.Location = new System.Drawing.Point(83, 79);
            this.MessageContent.MaxLength = 0;
            this.MessageContent.Multiline = true;
            this.MessageContent.Name = "MessageContent";
            this.MessageContent.Size = new System.Drawing.Size(404, 129);
            this.MessageContent.TabIndex = 7;
            this.MessageContent.TagLabel = "";
            this.MessageContent.TextToLower = false;
            // 
            // txtDate
            // 
            this.txtDate.Enabled = false;
            this.txtDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDate.IsNotNull = false;
            this.txtDate.IsNull = false;
            this.txtDate.IsPostCode = false;
            this.txtDate.IsTelephone = false;
            this.txtDate.Location = new System.Drawing.Point(345, 47);
            this.txtDate.MaxLength = 0;
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(142, 21);
            this.txtDate.TabIndex = 7;
            this.txtDate.TagLabel = "";
            this.txtDate.TextToLower = false;
            // 
            // txtZhuibao
            // 
            this.txtZhuibao.Enabled = false;
            this.txtZhuibao.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtZhuibao.IsNotNull = false;
            this.txtZhuibao.IsNull = false;
            this.txtZhuibao.IsPostCode = false;
            this.txtZhuibao.IsTelephone = false;
            this.txtZhuibao.Location = new System.Drawing.Point(83, 47);
            this.txtZhuibao.MaxLength = 0;
            this.txtZhuibao.Name = "txtZhuibao";
            this.txtZhuibao.Size = new System.Drawing.Size(154, 21);
            this.txtZhuibao.TabIndex = 7;
            this.txtZhuibao.TagLabel = "";
            this.txtZhuibao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtZhuibao.TextToLower = false;
            // 
            // txtRiskDegree
            // 
            this.txtRiskDegree.Enabled = false;
            this.txtRiskDegree.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRiskDegree.IsNotNull = false;
            this.txtRiskDegree.IsNull = false;
            this.txtRiskDegree.IsPostCode = false;
            this.txtRiskDegree.IsTelephone = false;
            this.txtRiskDegree.Location = new System.Drawing.Point(83, 17);
            this.txtRiskDegree.MaxLength = 0;
            this.txtRiskDegree.Name = "txtRiskDegree";
            this.txtRiskDegree.Size = new System.Drawing.Size(154, 21);
            this.txtRiskDegree.TabIndex = 7;
            this.txtRiskDegree.TagLabel = "";
            this.txtRiskDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRiskDegree.TextToLower = false;
            // 
            // txtAcctNo
            // 
            this.txtAcctNo.Enabled = false;
            this.txtAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAcctNo.IsNotNull = false;
            this.txtAcctNo.IsNull = false;
            this.txtAcctNo.IsPostCode = false;
            this.txtAcctNo.IsTelephone = false;
            this.txtAcctNo.Location = new System.Drawing.Point(87, 234);
            this.txtAcctNo.MaxLength = 0;
            this.txtAcctNo.Name = "txtAcctNo";
            this.txtAcctNo.Size = new System.Drawing.Size(154, 21);
            this.txtAcctNo.TabIndex = 7;
            this.txtAcctNo.TagLabel = "";
            this.txtAcctNo.TextToLower = false;
            this.txtAcctNo.Visible = false;
            // 
            // MessageTitle
            // 
            this.MessageTitle.Enabled = false;
            this.MessageTitle.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.MessageTitle.IsNotNull = false;
            this.MessageTitle.IsNull = false;
            this.MessageTitle.IsPostCode = false;
            this.MessageTitle.IsTelephone = false;
            this.MessageTitle.Location = new System.Drawing.Point(87, 203);
            this.MessageTitle.MaxLength = 0;
            this.MessageTitle.Name = "MessageTitle";
            this.MessageTitle.Size = new System.Drawing.Size(404, 21);
            this.MessageTitle.TabIndex = 7;
            this.MessageTitle.TagLabel = "";
            this.MessageTitle.TextToLower = false;
            this.MessageTitle.Visible = false;
            // 
            // buttonGold1
            // 
            this.buttonGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.buttonGold1.Location = new System.Drawing.Point(412, 220);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 23);
            this.buttonGold1.TabIndex = 6;
            this.buttonGold1.Text = "关闭(&C)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "风险通知内容";
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp6.Location = new System.Drawing.Point(7, 82);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp6.TabIndex = 4;
            this.labelQryImp6.Text = "风险通知内容";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "交易日期";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(291, 54);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp5.TabIndex = 2;
            this.labelQryImp5.Text = "交易日期";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "客户风险度";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(16, 23);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 2;
            this.labelQryImp3.Text = "客户风险度";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "追保金额";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(29, 54);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp4.TabIndex = 2;
            this.labelQryImp4.Text = "追保金额";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "相关交易编码";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(21, 240);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp2.TabIndex = 2;
            this.labelQryImp2.Text = "相关交易编码";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp2.Visible = false;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "风险通知标题";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(10, 207);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp1.TabIndex = 2;
            this.labelQryImp1.Text = "风险通知标题";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp1.Visible = false;
            // 
            // FrmShowRiskNotify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 266);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmShowRiskNotify";
            this.Text = "风险通知";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 初始化风险通知
		/// </summary>
		/// <param name="msg"></param>
		public void InitMessage(BcMsgRiskNotify msg)
		{
			// The title and account number fill controls the designer keeps hidden.
			MessageTitle.Text = msg.notify_title;
			txtAcctNo.Text = msg.acct_no;
            // RISK_MODE "2" selects risk_idx2; any other value falls back to risk_idx1.
            string risk_idx = Global.RISK_MODE == "2" ? msg.risk_idx2 : msg.risk_idx1;
			// A blank or all-space index leaves txtRiskDegree as it was.
			if (risk_idx.Trim() != string.Empty)
			{
                string s_risk_idx = CommUtil.FormatDecimal(risk_idx);
                // The round trip through double drops trailing zeros, so a formatted "85.50" shows
                // as "85.5".
                txtRiskDegree.Text = Convert.ToDouble(s_risk_idx).ToString();
			}
			// The call margin is always written, even when the risk index was blank.
			txtZhuibao.Text = CommUtil.FormatFund(msg.call_margin);
			// exch_date is passed through CommUtil.FormatDateTime before it is shown.
			txtDate.Text = CommUtil.FormatDateTime(msg.exch_date);
			// The notify text arrives URL-encoded; decoding as UTF-8 turns "+" into a space and
			// %XX runs into UTF-8 characters.
			MessageContent.Text = System.Web.HttpUtility.UrlDecode(msg.notify_content, Encoding.UTF8);
		}

		/// <summary>
		/// Wired to the 关闭(&amp;C) button, so Alt+C also closes the form.
		/// </summary>
		private void buttonGold1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
