/*
 * Shows one contract's quotation as a two-column item/value grid, one row per FIELDS entry in
 * table order. setInstQuotation fills the grid and appends the contract code to the title. Each
 * call clears and rebuilds all rows, so it can be called again with fresh data.
 */
using System;
using System.Windows.Forms;
using veldadex.broadcast.bcmsg;
using veldadex.comm;
using veldadex.control;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// 合约详细行情窗口：行情列表右键“显示详细行情”打开，逐项列出一个合约的行情
    /// （BcMsgInstQuotation 的字段）。
    /// </summary>
    public class FrmProdCodeQuotation : PopupForm
    {
        // 显示的行情字段及其名称
        private static readonly string[,] FIELDS = new string[,] {
            { "instID", "合约代码" }, { "name", "合约名称" }, { "last", "最新价" }, { "upDown", "涨跌" },
            { "upDownRate", "涨跌幅" }, { "open", "开盘价" }, { "high", "最高价" }, { "low", "最低价" },
            { "close", "收盘价" }, { "settle", "结算价" }, { "lastSettle", "昨结算" }, { "lastClose", "昨收盘" },
            { "highLimit", "涨停板" }, { "lowLimit", "跌停板" }, { "average", "均价" }, { "volume", "成交量" },
            { "weight", "成交重量" }, { "turnOver", "成交金额" }, { "Posi", "持仓量" },
            { "bid1", "买价一" }, { "bidLot1", "买量一" }, { "ask1", "卖价一" }, { "askLot1", "卖量一" },
            { "quoteDate", "行情日期" }, { "quoteTime", "行情时间" } };

        private DataGridViewGold dgvQuotation;
        private ButtonGold btnClose;

        public FrmProdCodeQuotation()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvQuotation = new DataGridViewGold();
            this.btnClose = new ButtonGold();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuotation)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvQuotation
            // 
            this.dgvQuotation.AllowUserToAddRows = false;
            this.dgvQuotation.AllowUserToDeleteRows = false;
            this.dgvQuotation.ReadOnly = true;
            this.dgvQuotation.Location = new System.Drawing.Point(8, 8);
            this.dgvQuotation.Name = "dgvQuotation";
            this.dgvQuotation.Size = new System.Drawing.Size(290, 400);
            this.dgvQuotation.TabIndex = 0;
            this.dgvQuotation.AddColumn("item", "项目");
            this.dgvQuotation.AddColumn("value", "数值");
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(223, 416);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmProdCodeQuotation
            // 
            this.ClientSize = new System.Drawing.Size(306, 448);
            this.Controls.Add(this.dgvQuotation);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmProdCodeQuotation";
            this.Text = "详细行情";
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuotation)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 设置要显示的合约行情
        /// </summary>
        public void setInstQuotation(BcMsgInstQuotation quo)
        {
            dgvQuotation.Rows.Clear();
            // GetLength(0) is the number of pairs in FIELDS, 25 here. Column 0 of each pair names
            // a field of the quotation and column 1 gives its label.
            for (int i = 0; i < FIELDS.GetLength(0); i++)
            {
                DataGridViewRow row = dgvQuotation.Rows[dgvQuotation.Rows.Add()];
                row.Cells["item"].Value = FIELDS[i, 1];
                // Each name in FIELDS column 0 must be a field that CommUtil.GetFieldValue can
                // read on BcMsgInstQuotation. The value is shown as its ToString text, with no
                // number formatting.
                row.Cells["value"].Value = CommUtil.GetFieldValue(quo, FIELDS[i, 0]).ToString();
            }
            // quo must not be null, since its fields and instID are read here.
            this.Text = "详细行情 - " + quo.instID;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
