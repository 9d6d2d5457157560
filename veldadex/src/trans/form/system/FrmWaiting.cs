using System;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex.trans.form.system
{
    /// <summary>
    /// 处理中等待界面。
    /// Callers keep one instance, open it with ShowDialog while a worker thread runs, and the
    /// worker closes it through Invoke; a closed modal dialog is only hidden, so the same instance
    /// can be shown again.
    /// </summary>
    public class FrmWaiting : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblWaiting;

        public FrmWaiting()
        {
            InitializeComponent();
            this.BackColor = Global.GBackColor;
        }

        private void InitializeComponent()
        {
            this.lblWaiting = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblWaiting
            // 
            this.lblWaiting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWaiting.Name = "lblWaiting";
            this.lblWaiting.Text = "正在处理，请稍候...";
            this.lblWaiting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmWaiting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 70);
            this.ControlBox = false;
            this.Controls.Add(this.lblWaiting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWaiting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提示";
            this.ResumeLayout(false);
        }
    }
}
