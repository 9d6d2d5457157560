using System;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex.trans.form.system
{
    /// <summary>
    /// 查询处理中提示框。
    /// StartNew shows it before a long request that runs on the UI thread and paints it at once,
    /// since the blocked thread cannot paint later; CloseForm takes it down and may be called more
    /// than once.
    /// </summary>
    public class FrmProcess : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblProcess;

        public FrmProcess()
        {
            InitializeComponent();
            this.BackColor = Global.GBackColor;
        }

        /// <summary>
        /// 显示一个新的处理中提示框
        /// </summary>
        public static FrmProcess StartNew()
        {
            FrmProcess frm = new FrmProcess();
            frm.Show();
            frm.Refresh();
            return frm;
        }

        /// <summary>
        /// 关闭处理中提示框
        /// </summary>
        public void CloseForm()
        {
            if (!this.IsDisposed)
            {
                this.Close();
            }
        }

        private void InitializeComponent()
        {
            this.lblProcess = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblProcess
            // 
            this.lblProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Text = "正在查询，请稍候...";
            this.lblProcess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 70);
            this.ControlBox = false;
            this.Controls.Add(this.lblProcess);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProcess";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提示";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
