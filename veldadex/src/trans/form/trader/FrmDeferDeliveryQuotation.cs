/*
 * Shows the delivery-quotation lot figures for every product whose market_id is "02" in a grid,
 * and keeps the grid updated while the form is open. On load it adds one row per such product and
 * fills it from the entry cached in Global.GHtDeliQuotation. It then publishes itself in
 * Global.GDeferDeliQuo, and closing the form clears that reference again.
 * SetDeferDeliveryQuotation is public and moves itself onto the UI thread when called from another
 * thread. The index constants must match the designer's column order.
 */
using System;
using System.Windows.Forms;
using veldadex.dbcache;
using veldadex.broadcast.bcmsg;
using veldadex.net;
using veldadex.control;


namespace veldadex.trans.form.trader
{
    public partial class FrmDeferDeliveryQuotation : PopupForm
    {
        public FrmDeferDeliveryQuotation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FrmDeferDeliveryQuotation 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDeferDeliveryQuotation_Load(object sender, EventArgs e)
        {
            //初始化DataGridView
            dgvDeferDeliQuo.Rows.Clear();
            // Cells with no value display "0", so a product whose quotation is missing shows zeros
            // rather than blanks.
            dgvDeferDeliQuo.DefaultCellStyle.NullValue ="0";

            ProdCode[] prod = DBCache.GetProdCode(false);
            foreach (ProdCode code in prod)
            {
                if ("02" == code.market_id)
                {
                    DataGridViewRow addRow = dgvDeferDeliQuo.Rows[dgvDeferDeliQuo.Rows.Add()];
                    addRow.Cells[PROD_CODE_INDEX].Value = code.prod_code; //品种代码
                    addRow.Cells[PROD_NAME_INDEX].Value = code.prod_name; //品种名
                    // A null entry here is passed through unchanged and ignored by
                    // SetDeferDeliveryQuotation, leaving that row at "0".
                    BcMsgTDeferDeliveryQuotation deliQuotation = (BcMsgTDeferDeliveryQuotation)Global.GHtDeliQuotation[code.prod_code];
                    SetDeferDeliveryQuotation(deliQuotation);
                }
            }
            dgvDeferDeliQuo.SetInvRowBackColor();
            this.TopMost = true;
            // Assigned only after all rows exist; FormClosing sets it back to null.
            Global.GDeferDeliQuo = this;
        }

        /// <summary>
        /// 设置交收行情
        /// </summary>
        /// <param name="quo"></param>
        public void SetDeferDeliveryQuotation(BcMsgTDeferDeliveryQuotation quo)
        {
            if (quo != null)
            {
                // A message with an empty instID is dropped without touching any row.
                if ((quo.instID.Length>0))
                {
                    // Grid cells may only be changed on the thread that created the control; calls
                    // from other threads take the else branch.
                    if (!dgvDeferDeliQuo.InvokeRequired)
                    {
                        foreach (DataGridViewRow row in dgvDeferDeliQuo.Rows)
                        {
                            // Linear scan by product code; only the first matching row is updated,
                            // e.g. instID equal to row 2's code sets its four lot cells and stops.
                            string sProdCode = row.Cells[PROD_CODE_INDEX].Value.ToString();
                            if (sProdCode == quo.instID)
                            {
                                row.Cells[BID_LOT_INDEX].Value = quo.bidLot.ToString();
                                row.Cells[ASK_LOT_INDEX].Value = quo.askLot.ToString();
                                row.Cells[MIDD_BIS_LOT_INDEX].Value = quo.midBidLot.ToString();
                                row.Cells[MIDD_ASK_LOT_INDEX].Value = quo.midAskLot.ToString();
                                break;
                            }
                        }
                    }
                    else
                    {
                        DelegateSetDeferDeliveryQuotation delegateSetDeferDeliveryQuotation = new DelegateSetDeferDeliveryQuotation(SetDeferDeliveryQuotation);
                        // Queues the same call on the UI thread and returns at once; the
                        // re-entered call then takes the direct branch.
                        this.BeginInvoke(delegateSetDeferDeliveryQuotation, new object[] { quo });
                    }
                }
            }
        }

        /// <summary>
        /// Form的Leave事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDeferDeliveryQuotation_Leave(object sender, EventArgs e)
        {
            // Clears every row's selection when focus leaves the form.
            for (int i = 0; i < dgvDeferDeliQuo.Rows.Count; i++)
            {
                dgvDeferDeliQuo.Rows[i].Selected = false;
            }
        }


        private void FrmDeferDeliveryQuotation_FormClosing(object sender, FormClosingEventArgs e)
        {
            Global.GDeferDeliQuo = null;
        }

        /// <summary>
        /// 关闭按钮Click触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonGold1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
