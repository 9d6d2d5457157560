using System;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.form.other
{
    /// <summary>
    /// 推广信息窗口。
    /// Sits in the upper area of the main form (Global.GMarketPanel) like the quote form and
    /// shows the five promotion slots of the login reply, Global.alm_popularize_wind1..5. Field 3
    /// of a slot is the picture URL; FrmLogin downloads the picture into the picture folder under
    /// the URL's file name, and this form shows that file.
    /// </summary>
    public class FrmPopularizeInfo : Form
    {
        private System.Windows.Forms.TableLayoutPanel tlpPicture;
        private veldadex.control.PictureBoxGold[] arrPicture = new veldadex.control.PictureBoxGold[5];
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmPopularizeInfo()
        {
            InitializeComponent();
            Global.GPopularizeInfo = this;
            this.BackColor = Global.GBackColor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Visible = false;
            this.TopLevel = false;
            this.Parent = Global.GMarketPanel;
        }

        /// <summary>
        /// The argument is not used.
        /// </summary>
        public void ShowForm(string str)
        {
            try
            {
                LoadPictures();
                Show();
            }
            catch (System.Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }

        private void LoadPictures()
        {
            ArrayListMsg[] arrWind = new ArrayListMsg[] { Global.alm_popularize_wind1, Global.alm_popularize_wind2,
                Global.alm_popularize_wind3, Global.alm_popularize_wind4, Global.alm_popularize_wind5 };
            for (int i = 0; i < arrWind.Length; i++)
            {
                // A slot that did not come with the login reply stays empty.
                if (arrWind[i] == null || arrWind[i].Count < 4)
                    continue;
                string sUrl = Convert.ToString(arrWind[i][3]);
                // The same file name FrmLogin saves the download under.
                string sFileName = Path.GetFileName(sUrl.Substring(sUrl.LastIndexOf('/') + 1));
                if (sFileName == string.Empty)
                    continue;
                string sPath = Path.Combine(Path.Combine(Application.StartupPath, "picture"), sFileName);
                if (!File.Exists(sPath))
                    continue;
                // Read through memory so the file stays free for the next download.
                arrPicture[i].Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(sPath)));
            }
        }

        private void FrmPopularizeInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            Global.GPopularizeInfo = null;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpPicture = new System.Windows.Forms.TableLayoutPanel();
            this.tlpPicture.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPicture
            // 
            this.tlpPicture.BackColor = System.Drawing.Color.Transparent;
            this.tlpPicture.ColumnCount = 5;
            this.tlpPicture.RowCount = 1;
            this.tlpPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPicture.Name = "tlpPicture";
            this.tlpPicture.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            for (int i = 0; i < 5; i++)
            {
                this.tlpPicture.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
                this.arrPicture[i] = new veldadex.control.PictureBoxGold();
                this.arrPicture[i].BackColor = System.Drawing.Color.Transparent;
                this.arrPicture[i].Dock = System.Windows.Forms.DockStyle.Fill;
                this.arrPicture[i].Name = "picPopularize" + (i + 1);
                this.arrPicture[i].SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                this.arrPicture[i].TabStop = false;
                this.tlpPicture.Controls.Add(this.arrPicture[i], i, 0);
            }
            this.tlpPicture.TabIndex = 0;
            // 
            // FrmPopularizeInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 200);
            this.Controls.Add(this.tlpPicture);
            this.Name = "FrmPopularizeInfo";
            this.Text = "推广信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPopularizeInfo_FormClosing);
            this.tlpPicture.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
