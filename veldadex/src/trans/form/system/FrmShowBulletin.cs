using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.form.system
{
    /// <summary>
    /// 公告内容显示界面。
    /// The caller fills it with InitMessage and then opens it with ShowDialog; it sends nothing
    /// itself except the attachment download.
    /// </summary>
    public class FrmShowBulletin : PopupForm
    {
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.RichTextBox rtbContent;
        private veldadex.control.query.LabelQryImp lbAnnex;
        private System.Windows.Forms.LinkLabel annex;
        private veldadex.control.ButtonGold btnClose;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmShowBulletin()
        {
            InitializeComponent();
            this.annex.Click += new EventHandler(annex_Click);
        }

        /// <summary>
        /// 显示公告主题和内容（无附件）
        /// </summary>
        public void InitMessage(string v_sTitle, string v_sContent)
        {
            lbTitle.Text = v_sTitle;
            rtbContent.Text = v_sContent;
            lbAnnex.Visible = false;
            annex.Visible = false;
            annex.Tag = null;
        }

        /// <summary>
        /// 显示公告主题、内容和附件；附件为服务器上的文件路径，为空时不显示附件
        /// </summary>
        public void InitMessage(string v_sTitle, string v_sContent, string v_sAnnex)
        {
            InitMessage(v_sTitle, v_sContent);
            if (v_sAnnex != null && v_sAnnex.Trim() != string.Empty)
            {
                annex.Tag = v_sAnnex;
                // Only the file name is shown; the server path may use '/' or '\'.
                annex.Text = v_sAnnex.Substring(v_sAnnex.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
                lbAnnex.Visible = true;
                annex.Visible = true;
            }
        }

        /// <summary>
        /// 下载附件到本地
        /// </summary>
        private void annex_Click(object sender, EventArgs e)
        {
            if (annex.Tag == null)
                return;
            this.saveFileDialog1.RestoreDirectory = true;
            this.saveFileDialog1.FileName = annex.Text;
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FrmProcess frm = FrmProcess.StartNew();
                try
                {
                    // Same argument order as the other attachment downloads: server path first,
                    // local file second.
                    string rst = MsgUtil.DownLoadFile(annex.Tag.ToString(), this.saveFileDialog1.FileName, " ");
                    frm.CloseForm();
                    if (!"".Equals(rst))
                    {
                        CommUtil.ShowInfoMsg("下载到本地成功！");
                    }
                }
                catch (Exception ex)
                {
                    frm.CloseForm();
                    CommUtil.WriteLog(ex.Message);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.lbTitle = new System.Windows.Forms.Label();
            this.rtbContent = new System.Windows.Forms.RichTextBox();
            this.lbAnnex = new veldadex.control.query.LabelQryImp();
            this.annex = new System.Windows.Forms.LinkLabel();
            this.btnClose = new veldadex.control.ButtonGold();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.labelQryImp1);
            this.groupBoxGold1.Controls.Add(this.lbTitle);
            this.groupBoxGold1.Controls.Add(this.rtbContent);
            this.groupBoxGold1.Controls.Add(this.lbAnnex);
            this.groupBoxGold1.Controls.Add(this.annex);
            this.groupBoxGold1.Location = new System.Drawing.Point(5, 5);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(470, 300);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "公告详情";
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "公告主题：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.Location = new System.Drawing.Point(8, 22);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp1.TabIndex = 0;
            this.labelQryImp1.Text = "公告主题：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTitle
            // 
            this.lbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTitle.Location = new System.Drawing.Point(76, 22);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(385, 13);
            this.lbTitle.TabIndex = 1;
            // 
            // rtbContent
            // 
            this.rtbContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbContent.BackColor = System.Drawing.Color.White;
            this.rtbContent.Location = new System.Drawing.Point(8, 42);
            this.rtbContent.Name = "rtbContent";
            this.rtbContent.ReadOnly = true;
            this.rtbContent.Size = new System.Drawing.Size(453, 226);
            this.rtbContent.TabIndex = 2;
            this.rtbContent.Text = "";
            // 
            // lbAnnex
            // 
            this.lbAnnex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbAnnex.AutoSize = true;
            this.lbAnnex.ControlValue = "附件：";
            this.lbAnnex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbAnnex.Location = new System.Drawing.Point(8, 278);
            this.lbAnnex.Name = "lbAnnex";
            this.lbAnnex.Size = new System.Drawing.Size(41, 12);
            this.lbAnnex.TabIndex = 3;
            this.lbAnnex.Text = "附件：";
            this.lbAnnex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAnnex.Visible = false;
            // 
            // annex
            // 
            this.annex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.annex.AutoSize = true;
            this.annex.LinkColor = System.Drawing.Color.Red;
            this.annex.Location = new System.Drawing.Point(52, 278);
            this.annex.Name = "annex";
            this.annex.Size = new System.Drawing.Size(0, 12);
            this.annex.TabIndex = 4;
            this.annex.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(400, 311);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmShowBulletin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(480, 340);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmShowBulletin";
            this.Text = "公告信息";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
