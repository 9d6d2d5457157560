/*
 * Shows a list of instruments with live quotation fields, a 21-row order book (ten ask levels, a
 * separator, ten bid levels) for the instrument in focus, and a panel of quick-order buttons. Load
 * builds the order book first, then the instrument list from configuration, selects the first row
 * and starts one static background thread. UpdateMarketInfo rewrites the matching list row for
 * each incoming quotation, colours rising or falling cells and stamps the time in the static
 * s_UpdateColorTime array; that thread later reads the stamps and, through BeginInvoke, sets the
 * colour back to normal. SetMarketPriceData fills the order book and, from the product's
 * market_id, picks which buttons show and resizes the panel. The buttons and a double-click on the
 * order book lead to a confirmation and then an order request; FormClosing stops the thread and
 * waits for it.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using veldadex.broadcast.bcmsg;
using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;

namespace veldadex.trans.form.trader
{
    public partial class FrmTradeMarket : Form
    {

        /// <summary>
        /// Width reserved for the order-book pane: every SplitterDistance assignment sets the left
        /// pane to splitContainer3.Width - split_width. With the constructor's width of 789 + 138 =
        /// 927, the distance becomes 567 and the right pane gets about 359 pixels after the 1-pixel
        /// splitter.
        /// </summary>
        public static int split_width = 360;
        #region 常量定义
        private System.Windows.Forms.GroupBox WorkGroupBox;

        #endregion
        #region 结构变量定义
        /// <summary>
        /// Last-change time in DateTime ticks for each dgvMarketProd cell, indexed [row, column].
        /// Zero means no colour reset is pending. Only the first 20 rows and 60 columns are
        /// tracked, because SetColorTime ignores indexes outside this array.
        /// </summary>
        private static  long[,] s_UpdateColorTime = new long[20,60];
        private SplitContainer splitContainer1;
        /// <summary>
        /// Static, so one colour thread serves every instance; Load creates it only while this is
        /// null, and FormClosing joins it and then sets it back to null.
        /// </summary>
        private static Thread s_UpdateColorThread = null;
        /// <summary>
        /// Grid the colour thread scans. Load sets it and FormClosing clears it, so the thread
        /// stops posting updates to a grid that is closing.
        /// </summary>
        private static DataGridViewGold s_UpdateColorGrid = null;
        /// <summary>
        /// Loop condition of UpdateMarketColorThread; FormClosing sets it to false before joining
        /// the thread.
        /// </summary>
        private static bool s_IsRunThread = true;
        #endregion
        /// <summary>
        /// Stays false until Load has built and filled both grids, so RowEnter events raised while
        /// rows are added and selected do not refresh the order book early.
        /// </summary>
        private bool open = false;
        /// <summary>
        /// 创建一个初始化控件。
		/// </summary> 
        public FrmTradeMarket()
        {
            // Must come first, because the lines below read and resize controls that
            // InitializeComponent creates.
            InitializeComponent();
            // Publishes this instance globally; FormClosing sets it back to null.
            Global.GTransManager = this;
            this.BackColor = Global.GBackColor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.AutoScroll = true;

            // The order panel starts hidden and splitContainer3 grows by the panel's width to fill
            // the gap; SetMarketPriceData shrinks it again when a product needs buttons.
            this.panel1.Visible = false;
            this.splitContainer3.Width += panel1.Width;
            // Example: designer width 789 plus panel width 138 gives 927, so the splitter goes to
            // 927 - 360 = 567.
            this.splitContainer3.SplitterDistance = this.splitContainer3.Width - split_width;
            // Default order quantity of one, so a quick-order button works without the user typing
            // a number.
            this.txtAmount.Text = "1";
            this.Visible = false;
            // TopLevel must be false before Parent is set, because WinForms will not add a
            // top-level form to another control; the form is then hosted inside
            // Global.GMarketPanel.
            this.TopLevel = false;
            this.Parent = Global.GMarketPanel;
            // The Resize handler reads this.Parent, so it is attached only after Parent is set;
            // Load raises it once explicitly.
            Resize += new EventHandler(FrmTradeMarket_Resize);
        }
        public void ShowForm(string str)
        {
            // Any exception from Show is written to the log instead of reaching the caller.
            try
            {
                Show();
            }
            catch (System.Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists of RspT1020 records searched by GetStorInfo, GetForwardPosiInfo and
        /// GetDeferPosiInfo; while a list is null, its lookup returns null.
        /// </summary>
        private ArrayList m_alStorInfo = null;

        private ArrayList m_alForwardPosi = null;

        private ArrayList m_alDeferPosi = null;

        /// <summary>
        /// Instrument now shown in the order book. UpdateMarketInfo redraws the order book only for
        /// quotations with this code.
        /// </summary>
        private string m_sCurrMarketProdCode = "";

        /// <summary>
        /// String form of the list of visible instrument codes. UpdateMarketInfo treats a quotation
        /// as visible when its code occurs anywhere in this string (IndexOf).
        /// </summary>
        private string m_sViewProdCode = "";

        /// <summary>
        /// String form of the configured colour-field list; a column gets up/down colouring when
        /// its name occurs in this string.
        /// </summary>
        private string m_sMarketColorFiled = "";

        private System.Windows.Forms.ContextMenuStrip cmsMarket;

        /// <summary>
        /// Names of columns whose values are passed through CommUtil.FormatFund before display.
        /// </summary>
        private ArrayListMsg m_alFormatCloums = null;

        #region 委托行情表格操作
        private void dgvMarketPrice_Leave(object sender, EventArgs e)
        {
            // Clears the selection when the grid loses focus, so no order-book row stays
            // highlighted while another control is active.
            for (int i = 0; i < this.dgvMarketPrice.Rows.Count; i++)
            {
                this.dgvMarketPrice.Rows[i].Selected = false;
            }
        }
        #endregion

        #region 主窗口事件
        private void FrmTradeMarket_Load(object sender, EventArgs e)
        {
            // The colour thread works on this grid; it is assigned before the grid is filled so
            // stamps set during filling are honoured.
            s_UpdateColorGrid = this.dgvMarketProd;
            // The order book must exist before Refush_MarketProd below writes into its fixed rows
            // 0 to 20.
            InitMarketPrice();
            InitMarketProd();
            // With at least one visible instrument, the first row is selected and its quotation
            // fills the order book; with none, the order book keeps its empty rows and the
            // designer header.
            if (this.dgvMarketProd.Rows.Count > 0)
            {
                this.dgvMarketProd.Rows[0].Selected = true;
                string sProd_Code = this.dgvMarketProd.Rows[0].Cells["instID"].Value.ToString();
                Refush_MarketProd(sProd_Code);
            }

            // CellClick is attached only after the initial rows are added, so building the list
            // does not trigger it.
            dgvMarketProd.CellClick += new DataGridViewCellEventHandler(dgvMarketProd_CellClick);

            InitTransFlow();
            // Because the thread is static, a second instance loaded while one is running reuses
            // it. The flag is set to true again for the case where an earlier close had set it to
            // false.
            if (s_UpdateColorThread == null)
            {
                s_UpdateColorThread = new Thread(new ThreadStart(UpdateMarketColorThread));
                s_UpdateColorThread.Start();
                s_IsRunThread = true;
            }
            // Triggers Resize, which stretches WorkGroupBox over the parent. (Setting the size to
            // 0x0 for this does the same on Windows; under Mono it leaves the AutoScroll bars with a
            // negative range, and the next layout throws.)
            this.OnResize(EventArgs.Empty);

            // The lower pane of splitContainer1 has no controls in this form, so it is collapsed
            // and the upper pane takes the full height.
            this.splitContainer1.Panel2Collapsed = true;
            // From here on, RowEnter refreshes the order book.
            open = true;
            // Double-click ordering is attached only after the order book has been built and
            // filled.
            dgvMarketPrice.DoubleClick += new EventHandler(dgvMarketPrice_DoubleClick);
        }
        #endregion 主窗口事件
        #region 统计，列表，走势，历史操作
        private void btnStorProd_Click(object sender, System.EventArgs e)
        {
            // Opens the instrument configuration dialog modally; this form is not rebuilt
            // afterwards here.
            FrmCfgProdCode frmCfgProdCode = new FrmCfgProdCode();
            frmCfgProdCode.ShowDialog();
        }
        #endregion

        #region 行情列表操作
        private void dgvMarketProd_Leave(object sender, EventArgs e)
        {
            // Clears the list's selection on leaving focus, the same as for the order book.
            for (int i = 0; i < this.dgvMarketProd.Rows.Count; i++)
            {
                this.dgvMarketProd.Rows[i].Selected = false;
            }
        }
        #endregion
        private void FrmTradeMarket_FormClosing(object sender, FormClosingEventArgs e)
        {
            // References are cleared first, so the colour thread sees a null grid and stops
            // posting updates before the form is torn down.
            Global.GTransManager = null;
            s_UpdateColorGrid = null;
            s_IsRunThread = false;
            //保存grid列的设置
            this.dgvMarketProd.SaveConfigInfo();
            if (s_UpdateColorThread != null)
            {
                // Blocks the UI thread until the colour loop sees s_IsRunThread false, which takes
                // at most one 300 ms sleep plus one scan; the thread only queues work with
                // BeginInvoke, so it never waits on this thread.
                s_UpdateColorThread.Join();
                s_UpdateColorThread = null;
                System.Threading.Thread.Sleep(500);
            }
        }

        private void dgvMarketProd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            string sProd = this.dgvMarketProd.Rows[e.RowIndex].Cells["instID"].Value.ToString();

            // A Hashtable indexer returns null for a missing key, so an instrument with no
            // quotation yet leaves the order book unchanged.
            BcMsgInstQuotation quo = (BcMsgInstQuotation)Global.GHtInstQuotation[sProd];
            if (quo!=null)
            {
                SetMarketPriceData(quo);
            }
        }
        /// <summary>
        /// 点击合约行，刷新右侧行情报价表
        /// </summary>
        /// <param name="v_sProd_Code"></param>
        public void Refush_MarketProd(string v_sProd_Code)
        {
            // Same lookup as CellClick, but the code is passed in; RowEnter and Load call it, and
            // an unknown code does nothing.
            BcMsgInstQuotation quo = (BcMsgInstQuotation)Global.GHtInstQuotation[v_sProd_Code];
            if (quo != null)
            {
                SetMarketPriceData(quo);
            }
        }

        /// <summary>
        /// 合约代码输入框动态输入处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbExchCode_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// 线程方法。更新报价变化的背景
        /// </summary>
        public static void UpdateMarketColorThread()
        {
            // Scans every 300 ms. Ticks are 100 ns units, so dividing by 10000 gives milliseconds:
            // a stamp 25,000,000 ticks old is 2500 ms, and with GMarketColorOverTime at 2000 that
            // cell is reset.
            while (s_IsRunThread)
            {
                try
                {
                    // While no grid is set, the loop only sleeps.
                    if (s_UpdateColorGrid != null)
                    {
                        long now = System.DateTime.Now.Ticks;

                        for (int i = 0; i < 20; i++)
                        {
                            for (int j = 0; j < 60; j++)
                            {
                                if (s_UpdateColorTime[i, j] != 0)
                                {
                                    // Stamps for cells beyond the grid's current size are kept,
                                    // not cleared, and are acted on once the grid covers them
                                    // again.
                                    if (i < s_UpdateColorGrid.Rows.Count && j < s_UpdateColorGrid.Columns.Count)
                                    {
                                        long time = ((now - s_UpdateColorTime[i, j]) / 10000);
                                        if (time > Global.GMarketColorOverTime)
                                        {
                                            // Copies the static grid and the loop indexes into
                                            // locals, so the queued delegate uses this grid and
                                            // this cell even if s_UpdateColorGrid is cleared or
                                            // the loop moves on before it runs.
                                            DataGridViewGold grid = s_UpdateColorGrid;
                                            int r = i, c = j;
                                            // Grid cells may only be changed on the UI thread, so
                                            // the reset is queued there with BeginInvoke; the size
                                            // check is repeated because rows can be removed before
                                            // the delegate runs.
                                            grid.BeginInvoke((MethodInvoker)delegate
                                            {
                                                if (r < grid.Rows.Count && c < grid.Columns.Count)
                                                    grid.Rows[r].Cells[c].Style.ForeColor
                                                        = IniFile.readConifgByColor("market_normal_color");
                                            });
                                            // The stamp is cleared as soon as the reset is queued,
                                            // so the same cell is not queued again on the next
                                            // pass.
                                            s_UpdateColorTime[i, j] = 0;
                                        }
                                    }
                                }
                            }

                        }

                    }
                    System.Threading.Thread.Sleep(300);
                }
                catch (System.Exception ex)
                {
                    // Exceptions are logged and the loop continues; an exception skips that pass's
                    // Sleep.
                    CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
                }
            }
        }

        /// <summary>
        /// 初始化委托行情表
        /// </summary>
        public void InitMarketPrice()
        {
            // Index 0 is empty, so cNumber[i] gives the numeral for level i (1 to 10).
            string[] cNumber = new string[] { "", "一", "二", "三", "四", "五", "六", "七", "八", "九", "十" };

            // Clears rows first, so a repeated call rebuilds the fixed 21-row layout instead of
            // appending to it.
            this.dgvMarketPrice.Rows.Clear();
            this.dgvMarketPrice.IsViewRowNum = false;
            this.dgvMarketPrice.IsDispInvRowColor = false;
            this.dgvMarketPrice.BackgroundColor = IniFile.readConifgByColor("price_back_color");
            this.dgvMarketPrice.Font = Global.GPriceFont;

            this.dgvMarketPrice.RowTemplate.Height = IniFile.readConfigByInt("price_column_height");
            this.dgvMarketPrice.RowsDefaultCellStyle.NullValue = Global.GMarketNullValue;
            this.dgvMarketPrice.RowsDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvMarketPrice.RowsDefaultCellStyle.BackColor = IniFile.readConifgByColor("price_back_color");
            this.dgvMarketPrice.CellBorderStyle = DataGridViewCellBorderStyle.None;


            int i;
            // Rows 0 to 4 hold ask levels 10 down to 6; they are shown only when IS_SHOW_TEN_QUO
            // is set, and setTenQuo toggles the same indexes later.
            for (i = 10; i >= 6; i--)
            {
                int rowIndex = this.dgvMarketPrice.Rows.Add();
                this.dgvMarketPrice.Rows[rowIndex].Cells[0].Value = "卖 " + cNumber[i];
                this.dgvMarketPrice.Rows[rowIndex].Cells[0].Style.ForeColor = IniFile.readConifgByColor("price_sale_color");
                this.dgvMarketPrice.Rows[rowIndex].Cells[1].Style.ForeColor = IniFile.readConifgByColor("price_price_color");
                this.dgvMarketPrice.Rows[rowIndex].Cells[2].Style.ForeColor = IniFile.readConifgByColor("price_amount_color");

                this.dgvMarketPrice.Rows[rowIndex].Visible = Global.IS_SHOW_TEN_QUO;
            }
            // Rows 5 to 9 hold ask levels 5 down to 1, so the best ask sits at row 9, just above
            // the separator.
            for (i = 5; i >= 1; i--)
            {
                int rowIndex = this.dgvMarketPrice.Rows.Add();
                this.dgvMarketPrice.Rows[rowIndex].Cells[0].Value = "卖 " + cNumber[i];
                this.dgvMarketPrice.Rows[rowIndex].Cells[0].Style.ForeColor = IniFile.readConifgByColor("price_sale_color");
                this.dgvMarketPrice.Rows[rowIndex].Cells[1].Style.ForeColor = IniFile.readConifgByColor("price_price_color");
                this.dgvMarketPrice.Rows[rowIndex].Cells[2].Style.ForeColor = IniFile.readConifgByColor("price_amount_color");

                // The best level on each side gets a 23-pixel row and a 14-point bold font, so it
                // stands out from the other levels.
                if (i == 1)
                {
                    this.dgvMarketPrice.Rows[rowIndex].Height = 23;
                    this.dgvMarketPrice.Rows[rowIndex].DefaultCellStyle.Font
                        = new Font("宋体", 14f, FontStyle.Bold);
                }
            }
            // Row 10 is a 2-pixel grey separator with empty values; SetMarketPriceData skips it,
            // and the double-click handler ignores it because its label is empty.
            int crowIndex = this.dgvMarketPrice.Rows.Add();
            this.dgvMarketPrice.Rows[crowIndex].Cells[0].Value = "";
            this.dgvMarketPrice.Rows[crowIndex].Cells[1].Value = "";
            this.dgvMarketPrice.Rows[crowIndex].Cells[2].Value = "";
            this.dgvMarketPrice.Rows[crowIndex].Height = 2;
            this.dgvMarketPrice.Rows[crowIndex].DefaultCellStyle.BackColor = Color.Gray;

            // Rows 11 to 15 hold bid levels 1 to 5, with the best bid right under the separator.
            for (i = 1; i <= 5; i++)
            {
                int rowIndex = this.dgvMarketPrice.Rows.Add();
                this.dgvMarketPrice.Rows[rowIndex].Cells[0].Value = "买 " + cNumber[i];
                this.dgvMarketPrice.Rows[rowIndex].Cells[0].Style.ForeColor = IniFile.readConifgByColor("price_buy_color");
                this.dgvMarketPrice.Rows[rowIndex].Cells[1].Style.ForeColor = IniFile.readConifgByColor("price_price_color");
                this.dgvMarketPrice.Rows[rowIndex].Cells[2].Style.ForeColor = IniFile.readConifgByColor("price_amount_color");
                if (i == 1)
                {
                    this.dgvMarketPrice.Rows[rowIndex].Height = 23;
                    this.dgvMarketPrice.Rows[rowIndex].DefaultCellStyle.Font
                        = new Font("宋体", 14f, FontStyle.Bold);
                }
            }
            // Rows 16 to 20 hold bid levels 6 to 10, hidden unless IS_SHOW_TEN_QUO is set.
            for (i = 6; i <= 10; i++)
            {
                int rowIndex = this.dgvMarketPrice.Rows.Add();
                this.dgvMarketPrice.Rows[rowIndex].Cells[0].Value = "买 " + cNumber[i];
                this.dgvMarketPrice.Rows[rowIndex].Cells[0].Style.ForeColor = IniFile.readConifgByColor("price_buy_color");
                this.dgvMarketPrice.Rows[rowIndex].Cells[1].Style.ForeColor = IniFile.readConifgByColor("price_price_color");
                this.dgvMarketPrice.Rows[rowIndex].Cells[2].Style.ForeColor = IniFile.readConifgByColor("price_amount_color");

                this.dgvMarketPrice.Rows[rowIndex].Visible = Global.IS_SHOW_TEN_QUO;
            }
        }
        /// <summary>
        /// 设置委托价格行情的显示
        /// </summary>
        /// <param name="quo">产品的行情</param>
        public void SetMarketPriceData(BcMsgInstQuotation quo)
        {
            // The instrument code also replaces the first column's header; check_Input, send_Trans
            // and the double-click handler read the code from that header, and while it still
            // shows the designer text "合约品种" no instrument counts as loaded.
            m_sCurrMarketProdCode = quo.instID;
            dgvMarketPrice.Columns[0].HeaderText = quo.instID;
            // Row indexes follow InitMarketPrice: row 0 is ask level 10 and row 9 is ask level 1.
            // Prices are formatted with FmtNum and "2"; lot counts are written as they come.
            dgvMarketPrice.Rows[0].Cells[1].Value = QueryFormat.FmtNum(quo.ask10.ToString(), "2");
            dgvMarketPrice.Rows[0].Cells[2].Value = quo.askLot10;
            dgvMarketPrice.Rows[1].Cells[1].Value = QueryFormat.FmtNum(quo.ask9.ToString(), "2");
            dgvMarketPrice.Rows[1].Cells[2].Value = quo.askLot9;

            dgvMarketPrice.Rows[2].Cells[1].Value = QueryFormat.FmtNum(quo.ask8.ToString(), "2");
            dgvMarketPrice.Rows[2].Cells[2].Value = quo.askLot8;

            dgvMarketPrice.Rows[3].Cells[1].Value = QueryFormat.FmtNum(quo.ask7.ToString(), "2");
            dgvMarketPrice.Rows[3].Cells[2].Value = quo.askLot7;

            dgvMarketPrice.Rows[4].Cells[1].Value = QueryFormat.FmtNum(quo.ask6.ToString(), "2");
            dgvMarketPrice.Rows[4].Cells[2].Value = quo.askLot6;

            dgvMarketPrice.Rows[5].Cells[1].Value = QueryFormat.FmtNum(quo.ask5.ToString(), "2");
            dgvMarketPrice.Rows[5].Cells[2].Value = quo.askLot5;

            dgvMarketPrice.Rows[6].Cells[1].Value = QueryFormat.FmtNum(quo.ask4.ToString(), "2");
            dgvMarketPrice.Rows[6].Cells[2].Value = quo.askLot4;
            dgvMarketPrice.Rows[7].Cells[1].Value = QueryFormat.FmtNum(quo.ask3.ToString(), "2");
            dgvMarketPrice.Rows[7].Cells[2].Value = quo.askLot3;
            dgvMarketPrice.Rows[8].Cells[1].Value = QueryFormat.FmtNum(quo.ask2.ToString(), "2");
            dgvMarketPrice.Rows[8].Cells[2].Value = quo.askLot2;
            dgvMarketPrice.Rows[9].Cells[1].Value = QueryFormat.FmtNum(quo.ask1.ToString(), "2");
            dgvMarketPrice.Rows[9].Cells[2].Value = quo.askLot1;

            // Rows 11 to 20 are bid levels 1 to 10; row 10 is the separator and gets no values.
            dgvMarketPrice.Rows[11].Cells[1].Value = QueryFormat.FmtNum(quo.bid1.ToString(), "2");
            dgvMarketPrice.Rows[11].Cells[2].Value = quo.bidLot1;
            dgvMarketPrice.Rows[12].Cells[1].Value = QueryFormat.FmtNum(quo.bid2.ToString(), "2");
            dgvMarketPrice.Rows[12].Cells[2].Value = quo.bidLot2;
            dgvMarketPrice.Rows[13].Cells[1].Value = QueryFormat.FmtNum(quo.bid3.ToString(), "2");
            dgvMarketPrice.Rows[13].Cells[2].Value = quo.bidLot3;
            dgvMarketPrice.Rows[14].Cells[1].Value = QueryFormat.FmtNum(quo.bid4.ToString(), "2");
            dgvMarketPrice.Rows[14].Cells[2].Value = quo.bidLot4;
            dgvMarketPrice.Rows[15].Cells[1].Value = QueryFormat.FmtNum(quo.bid5.ToString(), "2");
            dgvMarketPrice.Rows[15].Cells[2].Value = quo.bidLot5;
            dgvMarketPrice.Rows[16].Cells[1].Value = QueryFormat.FmtNum(quo.bid6.ToString(), "2");
            dgvMarketPrice.Rows[16].Cells[2].Value = quo.bidLot6;
            dgvMarketPrice.Rows[17].Cells[1].Value = QueryFormat.FmtNum(quo.bid7.ToString(), "2");
            dgvMarketPrice.Rows[17].Cells[2].Value = quo.bidLot7;
            dgvMarketPrice.Rows[18].Cells[1].Value = QueryFormat.FmtNum(quo.bid8.ToString(), "2");
            dgvMarketPrice.Rows[18].Cells[2].Value = quo.bidLot8;
            dgvMarketPrice.Rows[19].Cells[1].Value = QueryFormat.FmtNum(quo.bid9.ToString(), "2");
            dgvMarketPrice.Rows[19].Cells[2].Value = quo.bidLot9;
            dgvMarketPrice.Rows[20].Cells[1].Value = QueryFormat.FmtNum(quo.bid10.ToString(), "2");
            dgvMarketPrice.Rows[20].Cells[2].Value = quo.bidLot10;
            // Right-aligns the price and lot cells on every row except separator row 10.
            for (int i = 0; i < 21; i++)
            {
                if (i != 10)
                {
                    dgvMarketPrice.Rows[i].Cells[1].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvMarketPrice.Rows[i].Cells[2].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }

            // Without product info, the method returns with the order book filled, but the buttons
            // keep the text, tags and visibility set for the previous instrument.
            ProdCode code = DBCache.GetProdCodeInfo(quo.instID);
            if (code == null)
            {
                return;
            }
            // Market "00": only btn_buy and btn_sell show, priced at the best ask and the best
            // bid. Their Tag is the suffix send_Trans appends to "veldadex.trans.msg.req.ReqT" to
            // choose the request class.
            if ("00".Equals(code.market_id))
            {
                panel1.Visible = true;
                btn_buy.Visible = true;
                btn_sell.Visible = true;
                btn_buy.Text = QueryFormat.FmtNum(quo.ask1.ToString(), "2");
                btn_buy.Tag = "4011";
                btn_sell.Text = QueryFormat.FmtNum(quo.bid1.ToString(), "2");
                btn_sell.Tag = "4012";

                btn_buy_k.Visible = false;
                btn_sell_k.Visible = false;
                btn_buy_p.Visible = false;
                btn_sell_p.Visible = false;

                // prod_flag holds the panel layout: 0 is the initial full-width hidden panel, 1 a
                // half-width two-button panel, 2 a full-width four-button panel. From 0: the panel
                // goes from 138 to 69 wide and x from 790 to 859, and splitContainer3 goes from
                // 927 to 858 with the splitter at 498.
                if (prod_flag == 0)
                {
                    panel1.Width = panel1.Width / 2;
                    panel1.Location = new Point(panel1.Location.X + panel1.Width, panel1.Location.Y);

                    this.splitContainer3.Width -= panel1.Width;
                    this.splitContainer3.SplitterDistance = this.splitContainer3.Width - split_width;
                }
                else if (prod_flag == 2)
                {
                    panel1.Width = panel1.Width / 2;
                    panel1.Location = new Point(panel1.Location.X + panel1.Width, panel1.Location.Y);

                    this.splitContainer3.Width += panel1.Width;
                    this.splitContainer3.SplitterDistance = this.splitContainer3.Width - split_width;
                }
                prod_flag = 1;
            }
            else if ("02".Equals(code.market_id))
            {
                panel1.Visible = true;
                btn_buy.Visible = false;
                btn_sell.Visible = false;
                btn_buy_k.Visible = true;
                btn_sell_k.Visible = true;
                btn_buy_p.Visible = true;
                btn_sell_p.Visible = true;

                btn_buy_k.Text = QueryFormat.FmtNum(quo.ask1.ToString(), "2");
                btn_buy_k.Tag = "4041";
                btn_sell_k.Text = QueryFormat.FmtNum(quo.bid1.ToString(), "2");
                btn_sell_k.Tag = "4042";
                btn_buy_p.Text = QueryFormat.FmtNum(quo.ask1.ToString(), "2");
                btn_buy_p.Tag = "4044";
                btn_sell_p.Text = QueryFormat.FmtNum(quo.bid1.ToString(), "2");
                btn_sell_p.Tag = "4043";

                // From state 0, the full 138-pixel panel is already in place, so only
                // splitContainer3 gives up that width; for example 927 becomes 789 with the
                // splitter at 429.
                if (prod_flag == 0)
                {
                    this.splitContainer3.Width -= panel1.Width;
                    this.splitContainer3.SplitterDistance = this.splitContainer3.Width - split_width;
                }
                else if (prod_flag == 1 || prod_flag == 3)
                {
                    this.splitContainer3.Width -= panel1.Width;
                    this.splitContainer3.SplitterDistance = this.splitContainer3.Width - split_width;

                    panel1.Location = new Point(panel1.Location.X - panel1.Width, panel1.Location.Y);
                    panel1.Width += panel1.Width;
                }
                prod_flag = 2;
            }
            else if ("01".Equals(code.market_id))
            {
                panel1.Visible = true;
                btn_buy.Visible = true;
                btn_sell.Visible = true;
                btn_buy.Text = QueryFormat.FmtNum(quo.ask1.ToString(), "2");
                btn_buy.Tag = "4021";
                btn_sell.Text = QueryFormat.FmtNum(quo.bid1.ToString(), "2");
                btn_sell.Tag = "4022";

                btn_buy_k.Visible = false;
                btn_sell_k.Visible = false;
                btn_buy_p.Visible = false;
                btn_sell_p.Visible = false;

                if (prod_flag == 0)
                {
                    panel1.Width = panel1.Width / 2;
                    panel1.Location = new Point(panel1.Location.X + panel1.Width, panel1.Location.Y);

                    this.splitContainer3.Width -= panel1.Width;
                    this.splitContainer3.SplitterDistance = this.splitContainer3.Width - split_width;
                }
                else if (prod_flag == 2)
                {
                    panel1.Width = panel1.Width / 2;
                    panel1.Location = new Point(panel1.Location.X + panel1.Width, panel1.Location.Y);

                    this.splitContainer3.Width += panel1.Width;
                    this.splitContainer3.SplitterDistance = this.splitContainer3.Width - split_width;
                }
                prod_flag = 1;
            }
            else
            {
                // Any other market id hides the panel and every button; prod_flag and the
                // splitContainer3 width are left as they are.
                panel1.Visible = false;
                btn_buy.Visible = false;
                btn_sell.Visible = false;
                btn_buy_k.Visible = false;
                btn_sell_k.Visible = false;
                btn_buy_p.Visible = false;
                btn_sell_p.Visible = false;
            }
        }

        /// <summary>
        /// 初始化行情列表
        /// </summary>
        public void InitMarketProd()
        {
            // Builds the instrument list from configuration: the columns come from
            // market_view_field and the rows from the visible entries of prod_code_stor.
            this.dgvMarketProd.Rows.Clear();
            this.dgvMarketProd.IsViewRowNum = true;

            this.dgvMarketProd.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvMarketProd.RowHeadersWidth = 35;



            this.dgvMarketProd.RowTemplate.Height = IniFile.readConfigByInt("market_column_height");
            this.dgvMarketProd.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvMarketProd.RowTemplate.DefaultCellStyle.Font = IniFile.readConifgByFont("market_font");
            this.dgvMarketProd.RowTemplate.DefaultCellStyle.BackColor = IniFile.readConifgByColor("market_back_color");
            this.dgvMarketProd.RowTemplate.DefaultCellStyle.ForeColor = IniFile.readConifgByColor("market_normal_color");
            this.dgvMarketProd.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.dgvMarketProd.RowsDefaultCellStyle.NullValue = Global.GMarketNullValue;

            // Each entry of prod_code_stor is itself a list: the instrument code at index 0 and a
            // visibility flag at index 1, where "1" means shown. It is also published through
            // Global for other forms.
            ArrayListMsg almProdCodeStor = IniFile.readConfigByArrayListMsg("prod_code_stor");
            Global.GAlmProdCodeStor = almProdCodeStor;
            ArrayListMsg almViewFiled = IniFile.readConfigByArrayListMsg("market_view_field");
            ArrayListMsg almColorFiled = IniFile.readConfigByArrayListMsg("market_color_field");
            m_alFormatCloums = IniFile.readConfigByArrayListMsg("market_format_field");
            // Names of columns that UpdateMarketInfo right-aligns; every other column is
            // left-aligned.
            almRightFiled = IniFile.readConfigByArrayListMsg("market_right_field");
            m_sMarketColorFiled = almColorFiled.ToString();
            //读列配置信息
            this.dgvMarketProd.AddColumn(almViewFiled);
            // ConfigName has to be set before the configuration path below is built and before
            // LoadConfigInfo runs, because both use this name.
            this.dgvMarketProd.ConfigName = "MarketProdCode";
            // After AddColumn, the grid reports its own per-column visibility list, which is
            // compared with the stored one below.
            almViewFiled = this.dgvMarketProd.GetColumnVisiable();
            //保存到配置文件
            string configFilename = System.Windows.Forms.Application.StartupPath + "\\config\\" + this.dgvMarketProd.ConfigName + ".ini";
            string cxmlColumns = CommUtil.ReadIniValue("App", "ColumnsVisiables", "", configFilename);
            ArrayListMsg almCVisiable = new ArrayListMsg(cxmlColumns);
            // The stored ColumnsVisiables value in config\MarketProdCode.ini under the startup
            // path is rewritten only when its entry count differs from the current columns, for
            // example after the field list changed; a stored list of the same length is kept.
            if (almViewFiled.Count != almCVisiable.Count)
                CommUtil.WriteIniValue("App", "ColumnsVisiables", almViewFiled.ToString(), configFilename);
            this.dgvMarketProd.LoadConfigInfo();


            // Sorting by header click is disabled, so rows keep the stored instrument order.
            foreach (DataGridViewColumn item in this.dgvMarketProd.Columns)
            {
                item.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Rows are cleared again because loading the column configuration happens after the
            // first Clear.
            this.dgvMarketProd.Rows.Clear();
            ArrayListMsg almViewProdCode = new ArrayListMsg();
            foreach (ArrayListMsg prodinfo in almProdCodeStor)
            {
                string sProdCode = prodinfo[0].ToString();
                string sVisiable = prodinfo[1].ToString();
                if ("1".Equals(sVisiable))
                {
                    almViewProdCode.Add(sProdCode);
                    // The visible-code string is rebuilt before UpdateMarketInfo runs, because
                    // that method returns early for any code not yet in it.
                    m_sViewProdCode = almViewProdCode.ToString();
                    int rowidx = dgvMarketProd.Rows.Add();
                    dgvMarketProd.Rows[rowidx].Cells[0].Value = sProdCode;
                    dgvMarketProd.Rows[rowidx].Cells[0].Style.ForeColor = IniFile.readConifgByColor("market_prod_color");
                    BcMsgInstQuotation quo = (BcMsgInstQuotation)Global.GHtInstQuotation[sProdCode];
                    // Column 0 is filled with the code first, since UpdateMarketInfo finds the row
                    // by its instID cell. A null quotation leaves the other cells empty, and they
                    // show GMarketNullValue.
                    UpdateMarketInfo(quo);
                }
            }
        }

        /// <summary>
        /// Column names that UpdateMarketInfo right-aligns; it is loaded in InitMarketProd.
        /// </summary>
        private ArrayListMsg almRightFiled = null;
        private int quoteId = -1;

        private static void SetColorTime(int row, int col)
        {
            // Stamps only inside the 20 x 60 array; a change at row 25, for example, is coloured
            // but never reset by the colour thread.
            if (row < s_UpdateColorTime.GetLength(0) && col < s_UpdateColorTime.GetLength(1))
                s_UpdateColorTime[row, col] = System.DateTime.Now.Ticks;
        }
        private Hashtable HtQuoteInfo = new Hashtable();
        /// <summary>
        /// Panel layout state used by SetMarketPriceData: 0 initial, 1 two buttons at half width, 2
        /// four buttons at full width.
        /// </summary>
        private int prod_flag = 0;
        /// <summary>
        /// 本地流水初始化。如果是从流水文件中读到的记录，需要更新各个行的值
        /// </summary>
        public void InitTransFlow()
        {
            // Delegates to the main form; no state of this form is changed here.
            Global.GMainForm.SelectAllEntrFlow(false);



        }

        public void UpdateMarketInfo(BcMsgInstQuotation quo)
        {
            // Quotations with a null value, or for instruments not shown in the list, are ignored.
            if (quo == null)
                return;
            if (m_sViewProdCode.IndexOf(quo.instID) == -1)
                return;
            // The order book is refreshed only when this quotation is for the instrument it
            // currently shows.
            if (quo.instID == m_sCurrMarketProdCode)
                SetMarketPriceData(quo);


            foreach (DataGridViewRow item in dgvMarketProd.Rows)
            {
                // Each row whose instID cell equals the code is updated; every column is rewritten
                // from the quotation field of the same name.
                if (item.Cells["instID"].Value.Equals(quo.instID))
                {
                    foreach (DataGridViewColumn column in dgvMarketProd.Columns)
                    {
                        DataGridViewCell cell = item.Cells[column.Index];
                        if (almRightFiled.Contains(column.Name))
                            cell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        else
                            cell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                        // The previous display text is kept for the up/down comparison before the
                        // cell is overwritten.
                        String oldvalue = (String)cell.Value;
                        String value = CommUtil.GetFieldValue(quo, column.Name).ToString();

                        if (m_alFormatCloums.Contains(column.Name))
                            cell.Value = CommUtil.FormatFund(value);
                        else if (column.Name.Equals("state"))
                        {//交易状态码，换成对应的文本
                            // The status comes from the separate status table, not from the
                            // quotation; with no status stored, the cell keeps its old text.
                            BcMsgTInstState instState
                                = (BcMsgTInstState)Global.GHtInstStatus[quo.instID];
                            if (instState != null)
                                cell.Value = DBCache.GetCodeDesc("b_inst_stat",
                                    instState.tradeState);
                        }
                        else if (column.Name.Equals("quoteDate"))
                        {//格式化时间
                            cell.Value = CommUtil.FormatDateTime(value);
                        }
                        else if (column.Name.Equals("upDownRate"))
                        {//升跌幅
                            // The raw rate is turned into a percentage with two decimals, for
                            // example 0.0123 becomes 1.23; the sign is handled below.
                            cell.Value = CommUtil.FormatFund(System.Math.Round(Double.Parse(value) * 100, 2).ToString());
                        }
                        else
                            cell.Value = value;

                        if (m_sMarketColorFiled.IndexOf(column.Name) != -1)
                        {//表示当前列的字段需要表示上涨或者下跌表达
                            // Empty cells and cells showing the null placeholder count as 0.00, so
                            // the first real value of a field compares against zero.
                            if (oldvalue == null || oldvalue.Length <= 0 || Global.GMarketNullValue.Equals(oldvalue))
                                oldvalue = "0.00";
                            if (value == null || value.Length <= 0 || Global.GMarketNullValue.Equals(value))
                                value = "0.00";
                            double dOldValue = Double.Parse(oldvalue);
                            double dVaule = Double.Parse(value);
                            // For ordinary fields, a rise takes the up colour and a fall the down
                            // colour, and both stamp the cell for a timed reset; an equal value
                            // keeps the current colour.
                            if (!column.Name.Equals("upDownRate"))
                            {//如果不是升跌幅
                                if (dVaule > dOldValue)
                                {
                                    cell.Style.ForeColor
                                        = IniFile.readConifgByColor("market_up_color");
                                    SetColorTime(item.Index, column.Index);
                                }
                                else if (dVaule < dOldValue)
                                {
                                    cell.Style.ForeColor
                                        = IniFile.readConifgByColor("market_down_color");
                                    SetColorTime(item.Index, column.Index);
                                }
                            }
                            // The displayed rate may carry the "-" that is added below, so a
                            // negative old value is negated to get its magnitude back before
                            // comparing.
                            double oldrate = oldvalue.ToString().Contains("-") ? dOldValue * -1 : dOldValue;
                            if (column.Name.Equals("upDownRate") && oldrate != dVaule)
                            {
                                // The sign of the rate is taken from the upDown cell as it stands
                                // at this point of the column loop. A negative upDown prefixes "-"
                                // and uses the down colour; anything else uses the up colour.
                                if (item.Cells["upDown"].Value != null && item.Cells["upDown"].Value.ToString() != Global.GMarketNullValue && decimal.Parse(item.Cells["upDown"].Value.ToString()) < 0)
                                {
                                    cell.Value = "-" + cell.Value;
                                    cell.Style.ForeColor
                                            = IniFile.readConifgByColor("market_down_color");
                                    SetColorTime(item.Index, column.Index);
                                }
                                else
                                {
                                    cell.Style.ForeColor
                                            = IniFile.readConifgByColor("market_up_color");
                                    SetColorTime(item.Index, column.Index);
                                }
                            }
                        }
                    }
                }
            }
        }

        private RspT1020 GetStorInfo(string v_sProdCode)
        {
            // Finds the record whose s_variety_id equals the product's variety_id and returns the
            // first match; a null code, no list loaded or unknown product info gives null.
            if (v_sProdCode == null || m_alStorInfo == null)
                return null;
            ProdCode code = DBCache.GetProdCodeInfo(v_sProdCode);
            if (code != null)
            {
                foreach (RspT1020 item in m_alStorInfo)
                {
                    if (item.s_variety_id.Equals(code.variety_id))
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first record whose t5_prod_code equals the code, or null.
        /// </summary>
        private RspT1020 GetForwardPosiInfo(string v_sProdCode)
        {
            if (v_sProdCode == null || m_alForwardPosi == null)
                return null;
            foreach (RspT1020 item in m_alForwardPosi)
            {
                if (item.t5_prod_code.Equals(v_sProdCode))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first record whose td_prod_code equals the code, or null.
        /// </summary>
        private RspT1020 GetDeferPosiInfo(string v_sProdCode)
        {
            if (v_sProdCode == null || m_alDeferPosi == null)
                return null;
            foreach (RspT1020 item in m_alDeferPosi)
            {
                if (item.td_prod_code.Equals(v_sProdCode))
                {
                    return item;
                }
            }

            return null;
        }

        private void btnDisuse_Click(object sender, EventArgs e)
        {
            Global.GMainForm.DeleteFaildEntrFlow();
        }

        private void dgvMarketProd_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void mmenuProdDetail_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so the loop takes at most one selected row; with none selected,
            // the lookup runs with an empty code and the dialog opens only if a quotation is
            // found.
            string sProdCode = "";
            foreach (DataGridViewRow item in this.dgvMarketProd.SelectedRows)
            {
                sProdCode = item.Cells["instID"].Value.ToString();//品种代码
                break;
            }
            BcMsgInstQuotation quo = (BcMsgInstQuotation)Global.GHtInstQuotation[sProdCode];
            if (quo != null)
            {
                FrmProdCodeQuotation frmProdCodeQuotation = new FrmProdCodeQuotation();
                frmProdCodeQuotation.setInstQuotation(quo);
                frmProdCodeQuotation.ShowDialog();
            }
        }

        private void menuProdSort_Click(object sender, EventArgs e)
        {
            FrmCfgProdCode frmCfgProdCode = new FrmCfgProdCode();
            frmCfgProdCode.ShowDialog();
        }

        private void menuProdField_Click(object sender, EventArgs e)
        {
            FrmCfgMarket frmCfgMarket = new FrmCfgMarket();
            frmCfgMarket.ShowForm("");
        }

        private void menuViewDeliQuo_Click(object sender, EventArgs e)
        {
            // An existing window kept in Global is shown again instead of a second one being
            // created; a new one is opened modeless.
            if (Global.GDeferDeliQuo != null)
                Global.GDeferDeliQuo.Visible = true;
            else
            {
                FrmDeferDeliveryQuotation frm = new FrmDeferDeliveryQuotation();
                frm.Show();
            }

        }

        private void menuProdStat_Click(object sender, EventArgs e)
        {
            // An existing status window is made visible; otherwise a new one opens as a modal
            // dialog.
            if (Global.GProdStat != null)
                Global.GProdStat.Visible = true;
            else
            {

                FrmProdStat frmProdStat = new FrmProdStat();
                frmProdStat.ShowDialog();
            }
        }

        private void menuConSignMarket_Click(object sender, EventArgs e)
        {
            // The menu text always names the next action, so it reads "隐藏" while the order book is
            // visible, matching the designer's text at start-up.
            if (splitContainer3.Panel2Collapsed)
            {
                splitContainer3.Panel2Collapsed = false;
                menuConSignMarket.Text = "隐藏委托行情";
            }
            else
            {
                splitContainer3.Panel2Collapsed = true;
                menuConSignMarket.Text = "显示委托行情";
            }
        }

        protected void FrmTradeMarket_Resize(object sender, EventArgs e)
        {
            GroupBox wgb = this.Controls["WorkGroupBox"] as GroupBox;
            if (wgb != null)
            {

                // The group box sits at y = -15 in the designer, so it gets the parent's height
                // plus 15 to reach the parent's bottom edge. The Size is assigned only when it
                // differs, which avoids an extra layout pass on every resize.
                if (wgb.Tag != null && wgb.Tag.Equals("FULL"))
                {
                    this.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    Size size = new Size(this.Parent.Size.Width, this.Parent.Size.Height + 15);
                    if (wgb.Size != size)
                        wgb.Size = size;
                    wgb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                }
                else
                {
                    // A group box not tagged "FULL" keeps its size and is centred horizontally at
                    // the top.
                    Point location = new Point((this.Width - wgb.Width) / 2, 0);
                    wgb.Location = location;
                }
            }
            else
            {
                this.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            }
        }

        private void dgvMarketProd_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {

        }

        private void dgvMarketProd_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

            // Ignores header rows and any RowEnter raised before Load has finished; otherwise the
            // order book follows the row that receives focus.
            if (e.RowIndex >= 0 && open)
            {
                string sProd_Code = this.dgvMarketProd.Rows[e.RowIndex].Cells["instID"].Value.ToString();
                Refush_MarketProd(sProd_Code);
            }

        }

        private void dgvMarketPrice_DoubleClick(object sender, EventArgs e)
        {
            // The first checks leave the handler when the main form's bIsViewMarket flag is set,
            // when no instrument is loaded, when there is no selection, or when the separator row
            // (empty label) was clicked.
            if (Global.GMainForm.bIsViewMarket)
                return;
            if (dgvMarketPrice.Columns[0].HeaderText.Equals("合约品种"))
                return;
            if (dgvMarketPrice.CurrentCell.RowIndex < 0)
                return;
            if (dgvMarketPrice.SelectedCells.Count <= 0)
                return;
            if (dgvMarketPrice.SelectedCells[0].Value == null || dgvMarketPrice.SelectedCells[0].Value.ToString() == "")
                return;
            // The main form's order view is shown before the confirmation dialog opens.
            if (Global.GMainForm != null)
                Global.GMainForm.Show_FrmTradeRequest();
            // With full-row selection, cell 0 holds the "买"/"卖" label and cell 1 the price of the
            // clicked level.
            string sPrice = dgvMarketPrice.SelectedCells[1].Value.ToString();
            ProdCode pinfo = DBCache.GetProdCodeInfo(dgvMarketPrice.Columns[0].HeaderText);

            string exchType = "";
            if (pinfo != null)
            {
                // The label's first character picks the side: "买" gives the buy code and anything
                // else the sell code, for each market id. Any market other than "00" and "01" uses
                // 4041/4042.
                switch (pinfo.market_id)
                {
                    case "00":
                        if (dgvMarketPrice.SelectedCells[0].Value.ToString().Substring(0, 1).Equals("买"))
                        {
                            exchType = "4011";
                        }
                        else
                        {
                            exchType = "4012";
                        }
                        break;
                    case "01":
                        if (dgvMarketPrice.SelectedCells[0].Value.ToString().Substring(0, 1).Equals("买"))
                        {
                            exchType = "4021";
                        }
                        else
                        {
                            exchType = "4022";
                        }
                        break;
                    default:
                        if (dgvMarketPrice.SelectedCells[0].Value.ToString().Substring(0, 1).Equals("买"))
                        {
                            exchType = "4041";
                        }
                        else
                        {
                            exchType = "4042";
                        }
                        break;
                }

            }
            if (pinfo == null)
                return;
            FrmTradeCommit trade = new FrmTradeCommit();
            // The exchange code is turned into its display text. An empty price, or the "-"
            // placeholder, is passed as 0; the last argument is "0".
            trade.Set_CurrProd(pinfo.prod_code, DBCache.GetCodeDesc("exch_code", exchType), decimal.Parse(
                                sPrice == null || sPrice.Equals("") || sPrice.Equals("-") ? "0" : sPrice),
                                "0");
            trade.ShowDialog();
        }


        public void UpdateProdCodeStat(String v_sMarketID, BcMsgTInstState status)
        {
            if (status != null)
            {
                if (dgvMarketProd != null)
                {
                    foreach (DataGridViewRow row in dgvMarketProd.Rows)
                    {
                        // Only the first row with a matching instID is updated, then the loop
                        // stops; a null status changes nothing.
                        if (row.Cells["instID"].Value as string == status.instID)
                        {
                            row.Cells["state"].Value =  //交易状态码，换成对应的文本
                                DBCache.GetCodeDesc("b_inst_stat",
                                    status.tradeState);
                            break;
                        }
                    }

                }

            }
        }

        public int Get_SplitWidth
        {
            get { return split_width; }
        }

        /// <summary>
        /// Request and response of the most recent order; send_Trans replaces both once the user
        /// confirms.
        /// </summary>
        private ReqP4001 m_reqP4001 = null;
        private RspP4001 m_rspP4001 = null;
        /// <summary>
        /// Direction text and price for the confirmation message. Each button handler sets them
        /// before calling send_Trans, and exchPrice is also sent as entr_price.
        /// </summary>
        private string exchDirection = "";
        private string exchPrice = "";
        private void btn_buy_Click(object sender, EventArgs e)
        {
            // Tag 4011 (market "00") shows one direction text; the other tag this button gets,
            // 4021 from market "01", shows the other.
            if (check_Input())
            {
                m_reqP4001 = new ReqP4001();
                m_rspP4001 = new RspP4001();

                if (btn_buy.Tag.ToString().Equals("4011"))
                {
                    exchDirection = "现货实盘买入";
                }
                else
                {
                    exchDirection = "现货即期开多";
                }


                // The price sent is the button's own text, that is, the best ask as formatted when
                // SetMarketPriceData last ran.
                exchPrice = this.btn_buy.Text;
                send_Trans(btn_buy.Tag.ToString());
            }
        }

        private void btn_sell_Click(object sender, EventArgs e)
        {
            if (check_Input())
            {
                m_reqP4001 = new ReqP4001();
                m_rspP4001 = new RspP4001();

                // Tag 4012 (market "00") gets one text and 4022 (market "01") the other; the price
                // is the best bid shown on the button.
                if (btn_sell.Tag.ToString().Equals("4012"))
                {
                    exchDirection = "现货实盘卖出";
                }
                else
                {
                    exchDirection = "现货即期开空";
                }

                exchPrice = this.btn_sell.Text;
                send_Trans(btn_sell.Tag.ToString());
            }

        }

        //检查输入条件
        private bool check_Input()
        {
            // False while no instrument has been loaded, that is, while the header still has its
            // designer text.
            if (dgvMarketPrice.Columns[0].HeaderText.Equals("合约品种"))
                return false;
            // An empty quantity is rejected only while the box is enabled; whether the text is an
            // integer is checked later in send_Trans.
            if (txtAmount.Text.Length <= 0 && txtAmount.Enabled)
            {
                CommUtil.ShowInfoMsg("请输入委托数量！");
                txtAmount.Focus();
                return false;
            }
            // Both buttons still show the designer's "-" until SetMarketPriceData has priced one
            // button set, so nothing is sent before that.
            if (btn_buy.Text.Equals("-") && btn_buy_k.Text.Equals("-"))
                return false;

            return true;
        }

        /// <summary>
        /// 执行交易方法
        /// </summary>
        /// <param name="reqClass">请求类型</param>
        private void send_Trans(string reqClass)
        {
            string showmsg = "";
            showmsg = "合约代码：" + dgvMarketPrice.Columns[0].HeaderText
                + "    \n\n交易方向：" + exchDirection + "     \n\n委托价格：" + exchPrice +
                "        \n\n委托数量：" + txtAmount.Text + "       \n\n\n确定要进行交易吗?";
            // Nothing is sent unless the user answers Yes to the summary of instrument, direction,
            // price and quantity.
            DialogResult dr = CommUtil.ShowYesNoMsg(showmsg);
            if (dr == DialogResult.Yes)
            {
                string classname = "veldadex.trans.msg.req.ReqT" + reqClass;
                // The tag selects the class by name, for example "4041" gives
                // veldadex.trans.msg.req.ReqT4041. Every tag must name a class that Type.GetType
                // can find and that derives from ReqP4001, otherwise the creation or the cast
                // throws.
                Type t = Type.GetType(classname);
                m_reqP4001 = (ReqP4001)System.Activator.CreateInstance(t);
                m_rspP4001 = new RspP4001();
                // The product is looked up from the order-book header, so the order goes to the
                // instrument shown there.
                ProdCode pinfo = DBCache.GetProdCodeInfo(dgvMarketPrice.Columns[0].HeaderText);
                m_reqP4001.acct_no = Global.GReqHead.user_id;
                m_reqP4001.cust_id = Global.CUST_ID;
                // A client serial number is generated for each request from the account number, so
                // this line depends on acct_no being set first.
                m_reqP4001.client_serial_no = TransUtil.GetClientSerialNo(m_reqP4001.acct_no);
                m_reqP4001.prod_code = pinfo.prod_code;
                m_reqP4001.entr_price = exchPrice;
                // The amount is parsed only after the user confirms, so text that is not an
                // integer is reported here rather than in check_Input.
                int amount;
                if (!Int32.TryParse(txtAmount.Text, out amount))
                {
                    CommUtil.ShowInfoMsg("请输入委托数量！");
                    txtAmount.Focus();
                    return;
                }
                m_reqP4001.entr_amount = amount;
                // Sends the request and fills the response; the success message appears only when
                // CheckRspCode accepts the response.
                MsgUtil.TransForNormal(m_reqP4001, m_rspP4001);
                if (MsgUtil.CheckRspCode(m_rspP4001))
                {
                    CommUtil.ShowInfoMsg("报单已发送！");
                }

            }
        }

        private void btn_buy_k_Click(object sender, EventArgs e)
        {
            if (check_Input())
            {
                m_reqP4001 = new ReqP4001();
                m_rspP4001 = new RspP4001();
                // Tag 4041 is set for this button in the "02" branch of SetMarketPriceData; the
                // price is the best ask shown on the button.
                exchDirection = "现货延期交收开多仓";
                exchPrice = this.btn_buy_k.Text;
                send_Trans(btn_buy_k.Tag.ToString());
            }
        }

        private void btn_sell_k_Click(object sender, EventArgs e)
        {
            if (check_Input())
            {
                m_reqP4001 = new ReqP4001();
                m_rspP4001 = new RspP4001();

                // Tag 4042; the price is the best bid shown on the button.
                exchDirection = "现货延期交收开空仓";

                exchPrice = this.btn_sell_k.Text;
                send_Trans(btn_sell_k.Tag.ToString());
            }
        }

        private void btn_sell_p_Click(object sender, EventArgs e)
        {
            if (check_Input())
            {
                m_reqP4001 = new ReqP4001();
                m_rspP4001 = new RspP4001();

                // Tag 4043; this close button shows the best bid.
                exchDirection = "现货延期交收平多仓";

                exchPrice = this.btn_sell_p.Text;
                send_Trans(btn_sell_p.Tag.ToString());
            }
        }

        private void btn_buy_p_Click(object sender, EventArgs e)
        {
            if (check_Input())
            {
                m_reqP4001 = new ReqP4001();
                m_rspP4001 = new RspP4001();

                // Tag 4044; this close button shows the best ask.
                exchDirection = "现货延期交收平空仓";

                exchPrice = this.btn_buy_p.Text;

                send_Trans(btn_buy_p.Tag.ToString());
            }
        }

        /// <summary>
        /// Shows or hides ask levels 10 to 6 (rows 0 to 4) and bid levels 6 to 10 (rows 16 to 20)
        /// from IS_SHOW_TEN_QUO; call it after that flag changes.
        /// </summary>
        public void setTenQuo()
        {
            for (int i = 0; i < 5; i++)
            {
                this.dgvMarketPrice.Rows[i].Visible = Global.IS_SHOW_TEN_QUO;
            }

            for (int j = 16; j < 21; j++)
            {
                this.dgvMarketPrice.Rows[j].Visible = Global.IS_SHOW_TEN_QUO;
            }
        }
    }

}
