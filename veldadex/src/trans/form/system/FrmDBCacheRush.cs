/*
 * Lets the user tick cached code tables and reload each of them from the back end. The constructor
 * fills a checked list whose item values are table names. 刷新 passes each ticked value to
 * DBCache.RefushData in turn. The form closes only when every refresh succeeds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;

namespace veldadex.trans.form.system
{
    /// <summary>
    /// 清除缓冲数据：重新向后台读取所选的缓存表（DBCache.RefushData）。
    /// The local query-config files are cleared from 选项 (清除临时文件), not here.
    /// </summary>
    public class FrmDBCacheRush : PopupForm
    {
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.CheckedListBoxGold clbTable;
        private veldadex.control.ButtonGold btnSelectAll;
        private veldadex.control.ButtonGold btnRefush;
        private veldadex.control.ButtonGold btnClose;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmDBCacheRush()
        {
            InitializeComponent();
            // Values are the table names DBCache.RefushData acts on.
            clbTable.AddItem("branch_info", "机构信息");
            clbTable.AddItem("broker_info", "经纪人信息");
            clbTable.AddItem("cust_type_info", "客户类型");
            clbTable.AddItem("fare_model_def", "费率模式");
            clbTable.AddItem("teller_info", "操作员信息");
            clbTable.AddItem("prod_code_def", "合约代码");
            clbTable.AddItem("variety", "交割品种");
            clbTable.AddItem("city_code", "城市代码");
            clbTable.AddItem("fare_type", "费用类型");
            // The list shows ten tables in this order, and refreshes follow the same order.
            clbTable.AddItem("stor_info", "仓库信息");
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Only ticks items. Nothing here unticks them again.
            for (int i = 0; i < clbTable.Items.Count; i++)
            {
                clbTable.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// 刷新所选缓存
        /// </summary>
        private void btnRefush_Click(object sender, EventArgs e)
        {
            // With nothing ticked, a prompt appears and no refresh is tried.
            if (clbTable.CheckedItems.Count <= 0)
            {
                CommUtil.ShowInfoMsg("请选择需要刷新的数据！");
                return;
            }
            // Sets the wait cursor. The finally block restores it on success and also on the
            // return inside catch.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Each checked item is a ComboBoxCharItem created by AddItem. ItemValue is the
                // table name, not the Chinese caption.
                foreach (object item in clbTable.CheckedItems)
                {
                    // Tables are refreshed one at a time. If one throws, the loop stops: tables
                    // before it stay refreshed and those after it are not tried.
                    DBCache.RefushData(((ComboBoxCharItem)item).ItemValue);
                }
            }
            catch (Exception ex)
            {
                CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(ex));
                // After an error the form stays open with the same ticks, so the user can retry.
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // This message and the close are reached only when every checked table refreshed
            // without an exception.
            CommUtil.ShowInfoMsg("数据刷新完成！");
            this.Close();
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
            this.clbTable = new veldadex.control.CheckedListBoxGold();
            this.btnSelectAll = new veldadex.control.ButtonGold();
            this.btnRefush = new veldadex.control.ButtonGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.clbTable);
            this.groupBoxGold1.Location = new System.Drawing.Point(5, 5);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(266, 200);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "缓冲数据";
            // 
            // clbTable
            // 
            this.clbTable.FormattingEnabled = true;
            this.clbTable.Location = new System.Drawing.Point(8, 18);
            this.clbTable.MultiColumn = true;
            this.clbTable.ColumnWidth = 120;
            this.clbTable.Name = "clbTable";
            this.clbTable.Size = new System.Drawing.Size(250, 176);
            this.clbTable.TabIndex = 0;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(34, 211);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "全选(&A)";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnRefush
            // 
            this.btnRefush.Location = new System.Drawing.Point(115, 211);
            this.btnRefush.Name = "btnRefush";
            this.btnRefush.Size = new System.Drawing.Size(75, 23);
            this.btnRefush.TabIndex = 2;
            this.btnRefush.Text = "刷新(&R)";
            this.btnRefush.UseVisualStyleBackColor = true;
            this.btnRefush.Click += new System.EventHandler(this.btnRefush_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(196, 211);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmDBCacheRush
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(276, 240);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnRefush);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmDBCacheRush";
            this.Text = "清除缓冲数据";
            this.groupBoxGold1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
