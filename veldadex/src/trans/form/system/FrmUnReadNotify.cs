using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.trans.form.other;

namespace veldadex.trans.form.system
{
    /// <summary>
    /// 客户未读公告列表。
    /// MainForm creates it before login and opens it with ShowFormByDialog once the login reply
    /// has filled Global.UNREAD_BULLENTIN_LIST, so the list is read when the form loads.
    /// Each row is taken to start with the bulletin id and the title, like the rows of T8010002;
    /// a double-click or 查看 opens FrmNotifyDetail, which fetches the bulletin by its id.
    /// </summary>
    public class FrmUnReadNotify : PopupForm
    {
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.DataGridViewGold dgvBulletin;
        private veldadex.control.ButtonGold btnView;
        private veldadex.control.ButtonGold btnClose;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ArrayListMsg almFieldName = null;

        public FrmUnReadNotify()
        {
            InitializeComponent();
            almFieldName = new ArrayListMsg(ConvertStringToMsg("bulletin_id,title"));
            dgvBulletin.AddColumn(almFieldName, new ArrayListMsg(ConvertStringToMsg("公告编号,公告标题")));
            dgvBulletin.Columns["title"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void FrmUnReadNotify_Load(object sender, EventArgs e)
        {
            dgvBulletin.AddData(almFieldName, Global.UNREAD_BULLENTIN_LIST);
        }

        /// <summary>
        /// 查看选中公告
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            if (dgvBulletin.CurrentRow == null)
                return;
            string sBulletinId = Convert.ToString(dgvBulletin.CurrentRow.Cells["bulletin_id"].Value);
            if (sBulletinId == string.Empty)
                return;
            FrmNotifyDetail frm = new FrmNotifyDetail(sBulletinId);
            frm.ShowForm();
        }

        private void dgvBulletin_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            btnView_Click(null, null);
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
            this.dgvBulletin = new veldadex.control.DataGridViewGold();
            this.btnView = new veldadex.control.ButtonGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBulletin)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.dgvBulletin);
            this.groupBoxGold1.Location = new System.Drawing.Point(5, 5);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(470, 250);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "未读公告";
            // 
            // dgvBulletin
            // 
            this.dgvBulletin.AllowUserToAddRows = false;
            this.dgvBulletin.AllowUserToDeleteRows = false;
            this.dgvBulletin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBulletin.Location = new System.Drawing.Point(6, 18);
            this.dgvBulletin.MultiSelect = false;
            this.dgvBulletin.Name = "dgvBulletin";
            this.dgvBulletin.ReadOnly = true;
            this.dgvBulletin.RowHeadersVisible = false;
            this.dgvBulletin.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBulletin.Size = new System.Drawing.Size(458, 224);
            this.dgvBulletin.TabIndex = 0;
            this.dgvBulletin.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBulletin_CellDoubleClick);
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.Location = new System.Drawing.Point(319, 261);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 1;
            this.btnView.Text = "查看(&V)";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(400, 261);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmUnReadNotify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(480, 290);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmUnReadNotify";
            this.Text = "未读公告";
            this.Load += new System.EventHandler(this.FrmUnReadNotify_Load);
            this.groupBoxGold1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBulletin)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
