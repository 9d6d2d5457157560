/*
 * Shows download progress as a status label and a 0–100 bar. Both update methods may be called
 * from a worker thread; there they re-post themselves to the UI thread with BeginInvoke and return
 * at once. On the UI thread they set the control and call Update so it repaints before the
 * download continues.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex
{
    /// <summary>
    /// 文件下载进度框。
    /// AutoUpdater.Update shows it and sets Global.GDownloadForm while it downloads; the file
    /// download (SocketChannel) reports the bytes received and AutoUpdater the file in hand;
    /// both may call from a worker thread.
    /// </summary>
    public class FrmDownload : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ProgressBar pbDownload;

        public FrmDownload()
        {
            InitializeComponent();
            this.BackColor = Global.GBackColor;
        }

        /// <summary>
        /// 下载进度：已收字节数、文件总字节数
        /// </summary>
        public void OnDownloadProgressChanged(long lReceived, long lTotal)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke does not wait, so the worker goes on receiving while the queued
                // calls run in order on the UI thread.
                this.BeginInvoke(new Action<long, long>(OnDownloadProgressChanged), lReceived, lTotal);
                return;
            }
            // Skips an unknown or zero total, which would otherwise divide by zero.
            if (lTotal <= 0) return;
            // Received bytes are capped at the total so the value stays within Maximum 100, e.g.
            // 4096 of 8192 gives 50 and 9000 of 8192 gives 100.
            this.pbDownload.Value = (int)(Math.Min(lReceived, lTotal) * 100 / lTotal);
            // The update downloads on the UI thread, so the bar is painted at once.
            this.pbDownload.Update();
        }

        /// <summary>
        /// 下载状态文字
        /// </summary>
        public void OnDownLoadStateChanged(string sState)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(OnDownLoadStateChanged), sState);
                return;
            }
            this.lblState.Text = sState;
            this.lblState.Update();
        }

        private void InitializeComponent()
        {
            this.lblState = new System.Windows.Forms.Label();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(12, 12);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(320, 18);
            this.lblState.Text = "状态:准备下载...";
            // 
            // pbDownload
            // 
            this.pbDownload.Location = new System.Drawing.Point(12, 36);
            this.pbDownload.Maximum = 100;
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new System.Drawing.Size(320, 20);
            // 
            // FrmDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 70);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.lblState);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDownload";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件下载";
            this.ResumeLayout(false);
        }
    }
}
