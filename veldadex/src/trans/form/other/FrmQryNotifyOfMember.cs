/*
 * Lists member bulletins for a date range and optional title, then opens a chosen bulletin in a
 * detail window. The 查询 handler sends T8010002, clears the grid and refills it with three columns
 * from each result row. The 查看 button and a double-click on a row share one path: read the
 * bulletin_id cell of the current row and hand it to FrmNotifyDetail. The only state across these
 * handlers is the grid and the field-name list almFieldName.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.other
{
    /// <summary>
    /// 会员公告查询。
    /// T8010002 without a bulletin id lists the bulletins of the date range (and title); each
    /// result row is [?, 标题, 内容(URL编码), 发布时间, 附件], the same rows FrmNotifyDetail and
    /// FrmMessage read, and column 0 is shown as the bulletin number. A double-click or 查看 opens
    /// FrmNotifyDetail with that number, as FrmUnReadNotify does; fetching it by number marks it read.
    /// </summary>
    public class FrmQryNotifyOfMember : PopupForm
    {
        private veldadex.control.GroupBoxGold gbQuery;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.DateTimePickerGold dtStartDate;
        private veldadex.control.DateTimePickerGold dtEndDate;
        private veldadex.control.TextBoxChar txtTitle;
        private veldadex.control.ButtonGold btnQuery;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.DataGridViewGold dgvBulletin;
        private veldadex.control.ButtonGold btnView;
        private veldadex.control.ButtonGold btnClose;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Column keys for the grid. The same list is passed to AppendRowData, so each row's values
        /// must be added in this order.
        /// </summary>
        private ArrayListMsg almFieldName = null;

        public FrmQryNotifyOfMember()
        {
            InitializeComponent();
            // Keep this order (bulletin_id, title, pub_date) in step with the header names below
            // and with the order btnQuery_Click builds each row.
            almFieldName = new ArrayListMsg(ConvertStringToMsg("bulletin_id,title,pub_date"));
            dgvBulletin.AddColumn(almFieldName, new ArrayListMsg(ConvertStringToMsg("公告编号,公告标题,发布时间")));
            // The title column takes the spare width; it is looked up by the key from
            // almFieldName.
            dgvBulletin.Columns["title"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Default range runs from one month before today through today.
            dtStartDate.Value = DateTime.Today.AddMonths(-1);
            dtEndDate.Value = DateTime.Today;
        }

        /// <summary>
        /// 查询公告
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            ReqT8010002 req = new ReqT8010002();
            RspT8010002 rsp = new RspT8010002();
            // Both ends go out as eight-digit yyyyMMdd strings. Nothing here checks that the start
            // is before the end.
            req.s_exch_date = dtStartDate.Value.ToString("yyyyMMdd");
            req.e_exch_date = dtEndDate.Value.ToString("yyyyMMdd");
            req.title = txtTitle.Text.Trim();

            // Clearing before the request means a failed reply leaves an empty list, not the
            // previous result.
            dgvBulletin.Rows.Clear();
            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                foreach (ArrayListMsg alm in rsp.alm_result_info)
                {
                    ArrayListMsg row = new ArrayListMsg();
                    // Takes indexes 0, 1 and 3 of the result row (number, title, publish time),
                    // skipping the encoded content at 2 and the attachment at 4.
                    row.Add(Convert.ToString(alm[0]));
                    row.Add(Convert.ToString(alm[1]));
                    row.Add(Convert.ToString(alm[3]));
                    dgvBulletin.AppendRowData(almFieldName, row, false);
                }
                // The "no match" notice is shown only after a reply that passed the code check and
                // carried zero rows.
                if (rsp.alm_result_info.Count <= 0)
                {
                    CommUtil.ShowInfoMsg("没有符合条件的公告！");
                }
            }
        }

        /// <summary>
        /// 查看选中公告
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            if (dgvBulletin.CurrentRow == null)
                return;
            string sBulletinId = Convert.ToString(dgvBulletin.CurrentRow.Cells["bulletin_id"].Value);
            // An empty bulletin number opens nothing.
            if (sBulletinId == string.Empty)
                return;
            FrmNotifyDetail frm = new FrmNotifyDetail(sBulletinId);
            frm.ShowForm();
        }

        private void dgvBulletin_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so a double-click there opens nothing.
            if (e.RowIndex < 0)
                return;
            // The null sender and args are unused. btnView_Click reads CurrentRow, the row that
            // was double-clicked.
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
            this.gbQuery = new veldadex.control.GroupBoxGold();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.dtStartDate = new veldadex.control.DateTimePickerGold();
            this.dtEndDate = new veldadex.control.DateTimePickerGold();
            this.txtTitle = new veldadex.control.TextBoxChar();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.dgvBulletin = new veldadex.control.DataGridViewGold();
            this.btnView = new veldadex.control.ButtonGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.gbQuery.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBulletin)).BeginInit();
            this.SuspendLayout();
            // 
            // gbQuery
            // 
            this.gbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbQuery.Controls.Add(this.labelQryImp1);
            this.gbQuery.Controls.Add(this.dtStartDate);
            this.gbQuery.Controls.Add(this.labelQryImp2);
            this.gbQuery.Controls.Add(this.dtEndDate);
            this.gbQuery.Controls.Add(this.labelQryImp3);
            this.gbQuery.Controls.Add(this.txtTitle);
            this.gbQuery.Controls.Add(this.btnQuery);
            this.gbQuery.Location = new System.Drawing.Point(5, 5);
            this.gbQuery.Name = "gbQuery";
            this.gbQuery.Size = new System.Drawing.Size(590, 72);
            this.gbQuery.TabIndex = 0;
            this.gbQuery.TabStop = false;
            this.gbQuery.Text = "查询条件";
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "开始日期：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.Location = new System.Drawing.Point(8, 22);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp1.TabIndex = 0;
            this.labelQryImp1.Text = "开始日期：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtStartDate
            // 
            this.dtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtStartDate.Location = new System.Drawing.Point(76, 18);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Size = new System.Drawing.Size(110, 21);
            this.dtStartDate.TabIndex = 1;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "结束日期：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.Location = new System.Drawing.Point(200, 22);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 2;
            this.labelQryImp2.Text = "结束日期：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtEndDate
            // 
            this.dtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEndDate.Location = new System.Drawing.Point(268, 18);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(110, 21);
            this.dtEndDate.TabIndex = 3;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "公告标题：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.Location = new System.Drawing.Point(8, 48);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 4;
            this.labelQryImp3.Text = "公告标题：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(76, 44);
            this.txtTitle.MaxLength = 100;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(302, 21);
            this.txtTitle.TabIndex = 5;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(400, 42);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.dgvBulletin);
            this.groupBoxGold1.Location = new System.Drawing.Point(5, 80);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(590, 280);
            this.groupBoxGold1.TabIndex = 1;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "公告列表";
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
            this.dgvBulletin.Size = new System.Drawing.Size(578, 254);
            this.dgvBulletin.TabIndex = 0;
            this.dgvBulletin.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBulletin_CellDoubleClick);
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.Location = new System.Drawing.Point(439, 366);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 2;
            this.btnView.Text = "查看(&V)";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(520, 366);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmQryNotifyOfMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(600, 395);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBoxGold1);
            this.Controls.Add(this.gbQuery);
            this.Name = "FrmQryNotifyOfMember";
            this.Text = "公告查询";
            this.gbQuery.ResumeLayout(false);
            this.gbQuery.PerformLayout();
            this.groupBoxGold1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBulletin)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
