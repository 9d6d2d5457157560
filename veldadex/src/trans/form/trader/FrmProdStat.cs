/*
 * Lists every contract from DBCache.GetProdCode with its trading state and keeps the rows current
 * while the form is open. Load builds the rows, fills each state from Global.GHtInstStatus, then
 * registers the form in Global.GProdStat; closing clears that reference. UpdateProdCodeStat can be
 * called from any thread and moves itself onto the UI thread before touching the grid.
 */
using System;
using System.Windows.Forms;
using veldadex.broadcast.bcmsg;
using veldadex.control;
using veldadex.dbcache;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// 合约交易状态窗口：每个合约一行，显示 Global.GHtInstStatus 中的交易状态；打开期间登记在
    /// Global.GProdStat，合约状态推送经 UpdateProdCodeStat 更新对应行。
    /// </summary>
    public class FrmProdStat : PopupForm
    {
        //委托设置合约状态回调
        private delegate void DelegateUpdateProdCodeStat(String v_sMarketID, BcMsgTInstState status);

        private DataGridViewGold dgvProdStat;
        private ButtonGold btnClose;

        public FrmProdStat()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvProdStat = new DataGridViewGold();
            this.btnClose = new ButtonGold();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdStat)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvProdStat
            // 
            this.dgvProdStat.AllowUserToAddRows = false;
            this.dgvProdStat.AllowUserToDeleteRows = false;
            this.dgvProdStat.ReadOnly = true;
            this.dgvProdStat.Location = new System.Drawing.Point(8, 8);
            this.dgvProdStat.Name = "dgvProdStat";
            this.dgvProdStat.Size = new System.Drawing.Size(370, 220);
            this.dgvProdStat.TabIndex = 0;
            this.dgvProdStat.AddColumn("prod_code", "合约代码");
            this.dgvProdStat.AddColumn("prod_name", "合约名称");
            this.dgvProdStat.AddColumn("state", "交易状态");
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(303, 236);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmProdStat
            // 
            this.ClientSize = new System.Drawing.Size(386, 268);
            this.Controls.Add(this.dgvProdStat);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmProdStat";
            this.Text = "合约交易状态";
            this.Load += new System.EventHandler(this.FrmProdStat_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmProdStat_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdStat)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmProdStat_Load(object sender, EventArgs e)
        {
            dgvProdStat.Rows.Clear();
            foreach (ProdCode code in DBCache.GetProdCode(false))
            {
                DataGridViewRow row = dgvProdStat.Rows[dgvProdStat.Rows.Add()];
                row.Cells["prod_code"].Value = code.prod_code;
                row.Cells["prod_name"].Value = code.prod_name;
                // When a contract has no entry and the lookup gives null, UpdateProdCodeStat
                // ignores it and the state cell stays blank.
                UpdateProdCodeStat(code.market_id, (BcMsgTInstState)Global.GHtInstStatus[code.prod_code]);
            }
            dgvProdStat.SetInvRowBackColor();
            // 行建好后才登记
            Global.GProdStat = this;
        }

        /// <summary>
        /// 更新合约的交易状态（交易状态码换成 b_inst_stat 的文本）
        /// </summary>
        public void UpdateProdCodeStat(String v_sMarketID, BcMsgTInstState status)
        {
            // Null is checked first, on the caller's thread, so nothing is queued for a missing
            // state.
            if (status == null)
                return;
            if (dgvProdStat.InvokeRequired)
            {
                // BeginInvoke queues the same call on the UI thread and returns at once, without
                // waiting for the grid update.
                this.BeginInvoke(new DelegateUpdateProdCodeStat(UpdateProdCodeStat), new object[] { v_sMarketID, status });
                return;
            }
            // The first row whose code equals status.instID is updated; with no match nothing
            // changes. v_sMarketID plays no part in the lookup.
            foreach (DataGridViewRow row in dgvProdStat.Rows)
            {
                if (row.Cells["prod_code"].Value as string == status.instID)
                {
                    // tradeState is turned into display text through the b_inst_stat code table.
                    row.Cells["state"].Value = DBCache.GetCodeDesc("b_inst_stat", status.tradeState);
                    break;
                }
            }
        }

        private void FrmProdStat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the reference means Global.GProdStat no longer points to this form once it
            // closes.
            Global.GProdStat = null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
