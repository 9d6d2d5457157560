/*
 * Lets the user choose sound alerts, pop-up alerts or both for risk warnings. The constructor
 * reads the saved mode through IniFile and ticks the matching boxes. The confirm button rebuilds
 * the comma list from the boxes, writes it back through IniFile and then sets the running mode.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using veldadex.Properties;
using veldadex.dbcache;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.comm;
using veldadex.trans.msg.rsp;
using veldadex.control;

using System.Web;
using System.Web.Hosting;
using veldadex.talmera.form;
using veldadex.talmera.comm;

namespace veldadex.talmera.form.system
{
	public class FrmAlertModeSet : veldadex.trans.form.PopupForm
	{
		private GroupBoxGold groupBoxGold1;
        private ButtonGold btnClose;
		private ButtonGold btnSure;
		private System.Windows.Forms.CheckBox cbDialog;
		private System.Windows.Forms.CheckBox cbSound;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Alert mode is stored as a comma list: "1" means sound and "2" means pop-up, for example
		/// "1,2" for both.
		/// </summary>
		private string sAlertMode = "1";
		/// <summary>
		/// Ticks the boxes from the saved mode. The designer leaves both unchecked, so only the
		/// digits found in the value turn any on.
		/// </summary>
		public FrmAlertModeSet()
		{
			// 该调用是 Windows 窗体设计器所必需的。
			//
			InitializeComponent();
			// The mode is read from the RISKSET section of the ini file, which overwrites the
			// field default "1".
			sAlertMode = IniFile.IniReadValue("RISKSET", "alert_mode");
			// An empty or missing ini value leaves both boxes unchecked.
			if (sAlertMode.Trim().Length > 0)
			{
				// The check uses Contains, so any value holding the digit counts as enabled.
				if (sAlertMode.Trim().Contains("1"))
				{
					cbSound.Checked = true;
				}
				if (sAlertMode.Trim().Contains("2"))
				{
					cbDialog.Checked = true;
				}
			}
		}
		private void btnSure_Click(object sender, EventArgs e)
		{
			// At least one mode must be chosen. This also guarantees the string is not empty
			// before the trailing comma is cut off below.
			if (!cbSound.Checked && !cbDialog.Checked)
			{
				CommUtil.ShowErrMsg("请选择一种风险报警方式！");
				return;
			}
			else 
			{
				// The list is rebuilt from the boxes each time, sound first, so checking both
				// always gives "1,2" whatever order was saved before.
				sAlertMode = "";
				if (cbSound.Checked) sAlertMode += "1,";
				if (cbDialog.Checked) sAlertMode += "2,";
			
				// Drops the trailing comma, for example "1,2," becomes "1,2".
				sAlertMode = sAlertMode.Substring(0, sAlertMode.Length - 1);
				try
				{					
					// The value is written to the file first and only then made live in
					// veldadex.prinoro.GlobalZalveto, so a failed write leaves the running mode unchanged.
					IniFile.writeConfigByString("alert_mode", sAlertMode);
					veldadex.prinoro.GlobalZalveto.RISK_ALERT_MODE = sAlertMode.ToString();
					CommUtil.ShowInfoMsg("设置成功！");

				}
				catch (Exception)
				{
					// Any exception from the write or the assignment lands here, and the boxes
					// keep the state the user set.
					CommUtil.ShowInfoMsg(" 设置失败！");
				}
			}
			
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Closing without confirming saves nothing, so the ini value and the running mode keep
			// their previous value.
			this.Close();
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
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnSure = new veldadex.control.ButtonGold();
            this.cbSound = new System.Windows.Forms.CheckBox();
            this.cbDialog = new System.Windows.Forms.CheckBox();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.cbDialog);
            this.groupBoxGold1.Controls.Add(this.cbSound);
            this.groupBoxGold1.Controls.Add(this.btnClose);
            this.groupBoxGold1.Controls.Add(this.btnSure);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(3, 0);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(373, 175);
            this.groupBoxGold1.TabIndex = 3;
            this.groupBoxGold1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(200, 115);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSure
            // 
            this.btnSure.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSure.Location = new System.Drawing.Point(103, 115);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 3;
            this.btnSure.Text = "确定(&S)";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // cbSound
            // 
            this.cbSound.AutoSize = true;
            this.cbSound.Location = new System.Drawing.Point(143, 20);
            this.cbSound.Name = "cbSound";
            this.cbSound.Size = new System.Drawing.Size(72, 16);
            this.cbSound.TabIndex = 5;
            this.cbSound.Text = "声音报警";
            this.cbSound.UseVisualStyleBackColor = true;
            // 
            // cbDialog
            // 
            this.cbDialog.AutoSize = true;
            this.cbDialog.Location = new System.Drawing.Point(143, 56);
            this.cbDialog.Name = "cbDialog";
            this.cbDialog.Size = new System.Drawing.Size(72, 16);
            this.cbDialog.TabIndex = 6;
            this.cbDialog.Text = "弹窗报警";
            this.cbDialog.UseVisualStyleBackColor = true;
            // 
            // FrmAlertModeSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 177);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmAlertModeSet";
            this.Text = "风险报警模式设置";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
