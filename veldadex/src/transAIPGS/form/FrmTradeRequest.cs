/*
 * Shows a savings account's holdings in a grid and opens buy or sell dialogs for the chosen row.
 * ShowForm builds the grid columns from almFieldName and fills the account combo. Choosing an
 * account, or pressing Refresh, reloads the grid through AipTransUtil.GetCurrStorageInfo and
 * clears the detail labels. Clicking a row copies its cells into those labels. The buy and sell
 * handlers read the labels, fetch a price with a T8200161 request, and pass the values to
 * FrmTradeBuyCommit or FrmTradeSellCommit, which open as modal dialogs.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.control;
using veldadex.dbcache;
using veldadex.transPIM.msg.req ;
using veldadex.transPIM.msg.rsp ;
using veldadex.transAIPGS.msg.req;
using veldadex.transAIPGS.msg.rsp;

namespace veldadex.transAIPGS.form
{
    public partial class FrmTradeRequest : veldadex.trans.form.NormalBaseForm
    {
        protected ReqT8008002 req8008002 = new ReqT8008002();
        protected RspT8008002 rsp8008002 = new RspT8008002();
        protected ReqT8200071 req8200071 = new ReqT8200071();
        protected RspT8200071 rsp8200071 = new RspT8200071();
        protected ReqT8200161 req8200161 = new ReqT8200161();
        protected RspT8200161 rsp8200161 = new RspT8200161();

        /// <summary>
        /// Column keys are shared between ShowForm, which builds the columns, and
        /// cmbQryAccountNo_SelectedIndexChanged, which fills the rows under those same keys.
        /// </summary>
        ArrayListMsg almFieldName = new ArrayListMsg();
        #region 窗体初化

        public FrmTradeRequest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies menuItemInfo, faverFrmBackColor and pic_name into faverFrmControl1. The red heart
        /// image is used only when pic_name is "redheart"; any other value, empty included, gets
        /// the gray one.
        /// </summary>
        public void Init()
        {
            this.faverFrmControl1.menueItemInfo = this.menuItemInfo;
            this.faverFrmControl1.BackColor = this.faverFrmBackColor;
            this.faverFrmControl1.pic_name = this.pic_name;
            if (this.pic_name == "redheart")
            {
                this.faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            }
            else
            {
                this.faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
            }
        }
        public void ShowForm(String s)
        {
            this.Show();
            this.Init();
            // The name, caption and width lists are parallel, so entry n of each describes one
            // column. For example, curr_amt is fifth, with caption 库存重量(克) and width 110. Adding a
            // field means adding one entry to all three lists, and lvResult_CellMouseClick reads
            // cells by these names.
            this.almFieldName = AipTransUtil.GetListFromString("protocol_id,aip_prod_code,aip_prod_name,relate_type,curr_amt,curr_can_use,sell_froz_amt,impawn_froz_amt,accu_buy_amt,accu_sell_amt,refer_price,price_lowest,price_highest,prod_source");
            ArrayListMsg almFielCname = AipTransUtil.GetListFromString("积存协议号,产品代码,产品名称,关联类型,库存重量(克),可用库存(克),赎回冻结库存(克),质押冻结库存(克),累计主动积存重量(克),累计库存回购重量(克),当前参考价格(元),价格区间最低价(元),价格区间最高价(元),产品来源");
            ArrayListMsg almWidth = AipTransUtil.GetListFromString("150,100,100,100,110,110,150,150,150,150,130,140,140,100");

            this.lvResult.AddColumn(this.almFieldName, almFielCname);
            this.lvResult.SetColumnWidth(this.almFieldName, almWidth);
            this.lvResult.SetColumnAlign(this.almFieldName, "3");
            DBCache.SetAipCmbAccountNo(this.cmbQryAccountNo, Global.GReqHead.user_id);
        }

        #endregion 窗体初化

        public void btnRefresh_Click(object sender, EventArgs e)
        {
            // Refresh reuses the account-change handler with null arguments. When no account is
            // selected, nothing is reloaded.
            if (this.cmbQryAccountNo.SelectedIndex >= 0)
            {
                this.cmbQryAccountNo_SelectedIndexChanged(null, null);
            }
        }

        #region 事件处理

        /// <summary>
        /// 买入界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuy_Click(object sender, EventArgs e)
        {
            // Both buy and sell require an account. Focus moves to the combo so the user can pick
            // one.
            if (this.cmbQryAccountNo.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择一个储蓄账户");
                this.cmbQryAccountNo.Focus();
                return;
            }
            // A selected row is required because the product values below come from the labels
            // that lvResult_CellMouseClick fills, not from the grid.
            if (this.lvResult.Rows.Count > 0 && this.lvResult.SelectedRows.Count > 0)
            {
                // New request and response objects on each click keep values from an earlier price
                // query from carrying into this one.
                req8200161 = new ReqT8200161();
                rsp8200161 = new RspT8200161();
                string priceRegion = "";
                string accountNo = this.cmbQryAccountNo.SelectedItemValue;
                string aip_prod_code = this.aip_prod_code.Text.Trim();
                string aip_prod_name = this.aip_prod_name.Text.Trim();
                string protocol_id = this.protocol_id.Text.Trim();
                req8200161.account_no = accountNo;
                req8200161.aip_prod_code = this.aip_prod_code.Text;
                MsgUtil.TransForNormal(req8200161, rsp8200161);
                // If the reply fails the check, priceRegion stays empty and the dialog still opens
                // without a price. Buy uses sell_price; btnSell_Click uses buy_price.
                if (MsgUtil.CheckRspCode(rsp8200161))
                {
                    priceRegion = CommUtil.FormatFund(rsp8200161.sell_price.ToString());
                }
                // The dialog is modal with this form as its owner, so the handler waits here until
                // the dialog closes.
                FrmTradeBuyCommit frmBuy = new FrmTradeBuyCommit(priceRegion, accountNo, aip_prod_code, aip_prod_name, protocol_id);
                frmBuy.RelateType = this.relate_type.Text;
                frmBuy.Owner = this;
                frmBuy.ShowDialog();
            }
            else
            {
                CommUtil.ShowInfoMsg("请先选择一条库存记录！");
            }

        }

        /// <summary>
        /// 卖出界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSell_Click(object sender, EventArgs e)
        {
            if (this.cmbQryAccountNo.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择一个储蓄账户");
                this.cmbQryAccountNo.Focus();
                return;
            }

            if (this.lvResult.Rows.Count > 0 && this.lvResult.SelectedRows.Count > 0)
            {
                req8200161 = new ReqT8200161();
                rsp8200161 = new RspT8200161();
                string accountNo = this.cmbQryAccountNo.SelectedItemValue;
                String protocol_id = this.protocol_id.Text;
                String aip_prod_code = this.aip_prod_code.Text;
                String aip_prod_name = this.aip_prod_name.Text;
                String currAmt = this.curr_amt.Text;
                String currCanUse = this.curr_can_use.Text;
                string priceRegion = "";
                req8200161.aip_prod_code = this.aip_prod_code.Text;
                req8200161.account_no = accountNo;
                MsgUtil.TransForNormal(req8200161, rsp8200161);
                if (MsgUtil.CheckRspCode(rsp8200161))
                {
                    priceRegion = CommUtil.FormatFund(rsp8200161.buy_price.ToString());
                }
                // The dialog's fields are assigned first, and then SetValue and init are called in
                // that order, before the dialog is shown modally.
                FrmTradeSellCommit frmSell = new FrmTradeSellCommit();
                frmSell.accountNo1 = accountNo;
                frmSell.protocolId1 = protocol_id;
                frmSell.aipProdCode1 = aip_prod_code;
                frmSell.aipProdName1 = aip_prod_name;
                frmSell.currAmt1 = currAmt;
                frmSell.currCanUse1 = currCanUse;
                frmSell.price1 = priceRegion;
                frmSell.RelateType1 = this.relate_type.Text;
                frmSell.SetValue();
                frmSell.init();
                frmSell.Owner = this;
                frmSell.ShowDialog();
            }
            else
            {
                CommUtil.ShowInfoMsg("请先选择一条库存记录。");
            }
        }

        /// <summary>
        /// 清空主动积存产品信息
        /// </summary>
        private void CleanForm()
        {
            this.protocol_id.Text = "";
            this.aip_prod_code.Text = "";
            this.aip_prod_name.Text = "";
            this.curr_amt.Text = "";
            this.curr_can_use.Text = "";
        }

        /// <summary>
        /// 账户改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbQryAccountNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the grid for the selected account, keyed by the same almFieldName list that
            // built the columns. It then clears the labels, and relate_type is cleared separately
            // because CleanForm leaves it alone.
            ArrayListMsg alm = AipTransUtil.GetCurrStorageInfo(this.cmbQryAccountNo.SelectedItemValue);
            this.lvResult.AddData(almFieldName, alm);
            CleanForm();
            this.relate_type.Text = "";
            // Deselects the first row, which the grid may select on its own, so the buy and sell
            // handlers see no selected row until the user clicks one.
            if (this.lvResult.Rows.Count > 0)
                this.lvResult.Rows[0].Selected = false;
        }

        public void lvResult_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Handles clicks on data rows (RowIndex 0 or more) and calls with a null argument.
            // Header clicks, where RowIndex is -1, are ignored.
            if ((e != null && e.RowIndex >= 0) || e == null)
            {
                CleanForm();
                // The row comes from CurrentCell rather than e.RowIndex, so the null-argument path
                // still finds a row. Each cell is read by a column name that must exist in
                // almFieldName.
                int curRow = this.lvResult.CurrentCell.RowIndex;
                this.protocol_id.Text = this.lvResult["protocol_id", curRow].Value.ToString();
                this.aip_prod_code.Text = this.lvResult["aip_prod_code", curRow].Value.ToString();
                this.aip_prod_name.Text = this.lvResult["aip_prod_name", curRow].Value.ToString();
                this.curr_amt.Text = this.lvResult["curr_amt", curRow].Value.ToString();
                this.curr_can_use.Text = this.lvResult["curr_can_use", curRow].Value.ToString();
                this.relate_type.Text = this.lvResult["relate_type", curRow].Value.ToString();
            }
        }

        #endregion 事件处理
    }
}
