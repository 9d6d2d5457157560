/*
 * Lists the stock a savings account holds in safekeeping and asks the back end what it would cost
 * to transfer part of it to another account. Init builds the grid columns and fills both account
 * drop-downs. The query button loads rows for the chosen account and copies that account into the
 * transfer-out box. Clicking a row copies its hidden product, branch and coffer ids into hidden
 * text boxes. The count button checks those fields, the two accounts and the quantity, then shows
 * the returned fee, so a query and a row click must come before a fee can be computed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.control;
using veldadex.dbcache;
using veldadex.comm;

namespace veldadex.ixnoVio.form
{
    /// <summary>
    /// menuItemInfo, faverFrmBackColor and pic_name are not declared here; they are read through
    /// this from NormalBaseForm and passed to the favourite control in Init.
    /// </summary>
    public class FrmRGSTransferGoldFee : NormalBaseForm
    {
        ///  <summary>
        ///  画面上产品各信息
        ///  </summary>
        private const string sColumnText = "贵金属种类,产品代码,产品名称,代保管数量,代保管重量,存放机构,金库代码";
        /// <summary>
        /// The names are in the same order as the header texts above, and the grid finds columns by
        /// them, as Init and the row click handler do with product_id, branch_id and coffer_id.
        /// </summary>
        private const string sColumnName = "product_type,product_id,product_name,trade_num,product_weight,branch_id,coffer_id";
        private const string sColumnWidth = "120,100,100,100,100,80";

        ///  <summary>
        ///  消息中表头描述；
        ///  </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        //消息中亦列宽度
        private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold gbFlow;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private ButtonGold btnQry;
        private DataGridViewGold dgvStockInfo;
        private ComboBoxChar accountNumQry;
        private GroupBoxGold gbDetail;
        private TextBoxChar inAccountNum;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        private veldadex.control.query.LabelQueryImp labelQueryImp9;
        private ComboBoxChar outAccountNum;
        private TextBoxChar cofferId;
        private TextBoxChar productId;
        private TextBoxNumber product_num;
        private TextBoxChar branchId;
        private IContainer components = null;
        private ButtonGold btnCount;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private TextBoxNumber transferFee;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        private ButtonGold btnClose;
        private veldadex.control.FaverFrmControl faverFrmControl1;

        public FrmRGSTransferGoldFee()
        {
            InitializeComponent();
        }

        public void ShowForm(string v_sParam)
        {
            // Init runs before Show, so the grid columns and account lists are in place when the
            // form first appears.
            Init();
            Show();
        }

        public void Init()
        {
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;
            faverFrmControl1.pic_name = this.pic_name;
            // Only the exact value "redheart" selects the red image; any other value, null
            // included, gets the gray one.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }

            // Clearing columns and rows first keeps a second Init call from adding the columns
            // twice.
            dgvStockInfo.Columns.Clear();
            dgvStockInfo.Rows.Clear();

            dgvStockInfo.AddColumn(almColumnName, almColumnText);
            dgvStockInfo.SetColumnWidth(almColumnName, almColumnWidth);
            dgvStockInfo.SetColumnAlign(almColumnName, "3");
            dgvStockInfo.MultiSelect = false;
            dgvStockInfo.ReadOnly = true;

            // The id columns stay in the grid but hidden, so the click handler can still read them
            // from the selected row.
            dgvStockInfo.Columns["product_id"].Visible = false;
            dgvStockInfo.Columns["branch_id"].Visible = false;
            dgvStockInfo.Columns["coffer_id"].Visible = false;

            // Both combos are filled by the same cache call for the current user, but only
            // accountNumQry gets a default selection below. outAccountNum stays unselected until a
            // query or the user sets it.
            DBCache.SetAipCmbAccountNo(accountNumQry, Global.GReqHead.user_id);
            DBCache.SetAipCmbAccountNo(outAccountNum, Global.GReqHead.user_id);
            // Index 0 is selected only when the cache added at least one account.
            if (accountNumQry.Items.Count > 0)
            {
                accountNumQry.SelectedIndex = 0;
            }
        }

        ///  <summary>
        ///  查询
        ///  </summary>
        ///  <param name="sender"></param>
        ///  <param name="e"></param>
        private void btnQry_Click(object sender, EventArgs e)
        {
            // A new list on each click, so rows from an earlier query are never carried over.
            ArrayListMsg alm = new ArrayListMsg();
            ArrayListMsg almRecord = new ArrayListMsg();
            var reqt8100026 = new ixnoVio.msg.req.ReqT8100026();
            var rspt8100026 = new ixnoVio.msg.rsp.RspT8100026();
            reqt8100026.account_no = accountNumQry.SelectedItemValue;
            reqt8100026.customer_type = "3";
            reqt8100026.is_checkpwd = "0 ";
            // TransForNormal fills the response object, and nothing changes on screen unless
            // CheckRspCode accepts it.
            MsgUtil.TransForNormal(reqt8100026, rspt8100026);

            //查询
            if (MsgUtil.CheckRspCode(rspt8100026))
            {
                // When the response has no products, the grid is emptied and outAccountNum is not
                // changed.
                dgvStockInfo.Rows.Clear();
                if (rspt8100026.product_list.Count > 0)
                {
                    // The product list is converted to objects of the response type, and each
                    // element is cast back to RspT8100026 in the loop.
                    Object[] ary = rspt8100026.product_list.ToObjects(rspt8100026.GetType());

                    foreach (ixnoVio.msg.rsp.RspT8100026 item in ary)
                    {
                        // Products with a safekeeping count of zero or less get no row.
                        if (item.safekeepnum > 0)
                        {
                            almRecord = new ArrayListMsg();
                            almRecord.Add(item.product_type);
                            almRecord.Add(item.product_id);
                            almRecord.Add(item.product_name);
                            almRecord.Add(item.safekeepnum + "");
                            // The weight column shows the unit weight times the count, for example
                            // 2.5 × 4 = 10.
                            almRecord.Add((item.product_weight * item.safekeepnum) + "");
                            almRecord.Add(item.branch_id);
                            almRecord.Add(item.coffer_id);

                            alm.Add(almRecord);
                        }
                    }

                    //显示到表格
                    dgvStockInfo.AddData(almColumnName, alm);

                    // This runs even when every product was filtered out and the grid stays empty.
                    outAccountNum.SelectedItemValue = accountNumQry.SelectedItemValue;
                }
            }
        }

        ///  <summary>
        ///  进行输入项检查
        ///  </summary>
        ///  <returns></returns>
        private bool CheckInput()
        {
            // The checks run in this order and stop at the first failure, focusing that control.
            // The product, branch and coffer boxes are filled only by a row click, so an empty one
            // means no row has been chosen.
            if (outAccountNum.SelectedIndex <= -1)
            {
                CommUtil.ShowInfoMsg("请选择转出储蓄账号!");
                outAccountNum.Focus();
                return false;
            }
            if (inAccountNum.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入转入储蓄账号!");
                inAccountNum.Focus();
                return false;
            }
            if (productId.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请选择库存产品!");
                productId.Focus();
                return false;
            }
            // Branch and coffer share the product message because all three come from the same
            // grid row.
            if (branchId.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请选择库存产品!");
                branchId.Focus();
                return false;
            }
            if (cofferId.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请选择库存产品!");
                cofferId.Focus();
                return false;
            }
            // Only emptiness is checked here; the quantity is parsed later in btnCount_Click.
            if (product_num.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入产品数量!");
                product_num.Focus();
                return false;
            }
            return true;
        }

        ///  <summary>
        ///  关闭当前窗口
        ///  </summary>
        ///  <param name="sender"></param>
        ///  <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void dgvStockInfo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex of -1 means a column header was clicked, so no row values are copied.
            if (e.RowIndex == -1)
                return;

            DataGridViewRow dgvr = this.dgvStockInfo.CurrentRow;
            // Convert.ToString turns a null cell value into an empty string, which CheckInput then
            // rejects.
            productId.Text = System.Convert.ToString(dgvr.Cells["product_id"].Value);
            branchId.Text = System.Convert.ToString(dgvr.Cells["branch_id"].Value);
            cofferId.Text = System.Convert.ToString(dgvr.Cells["coffer_id"].Value);
        }

        private string GetValue(DataGridViewRow dgvr, string column_name)
        {
            // A null cell value comes back as an empty string, not null.
            return System.Convert.ToString(dgvr.Cells[column_name].Value);
        }

        private void btnCount_Click(object sender, EventArgs e)
        {
            // No fee request is sent unless every input check passes.
            if (this.CheckInput())
            {
                var reqt8100037 = new ixnoVio.msg.req.ReqT8100037();
                var rspt8100037 = new ixnoVio.msg.rsp.RspT8100037();

                reqt8100037.account_no = outAccountNum.SelectedItemValue;  //转出储蓄账号
                reqt8100037.product_id = productId.Text.Trim();  //产品代码
                // Convert.ToInt32 throws on text that is not a whole number or lies outside the
                // Int32 range, and nothing here catches it.
                reqt8100037.product_num = Convert.ToInt32(product_num.Text.Trim());  //产品数量
                reqt8100037.inaccount_no = inAccountNum.Text.Trim();  //转入储蓄账号
                reqt8100037.sbranch_id = branchId.Text.Trim();  //所在机构号
                reqt8100037.coffer_id = cofferId.Text.Trim();  //金库代码

                MsgUtil.TransForNormal(reqt8100037, rspt8100037);

                if (MsgUtil.CheckRspCode(rspt8100037))
                {
                    // If the response is rejected, the fee shown from the previous calculation is
                    // left in place.
                    this.transferFee.Text = Convert.ToString(rspt8100037.transfer_cost);
                }
            }
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose, while the base call
            // always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器中生成的代码4
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbDetail = new veldadex.control.GroupBoxGold();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.transferFee = new veldadex.control.TextBoxNumber();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.btnCount = new veldadex.control.ButtonGold();
            this.branchId = new veldadex.control.TextBoxChar();
            this.product_num = new veldadex.control.TextBoxNumber();
            this.productId = new veldadex.control.TextBoxChar();
            this.cofferId = new veldadex.control.TextBoxChar();
            this.outAccountNum = new veldadex.control.ComboBoxChar();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.inAccountNum = new veldadex.control.TextBoxChar();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.accountNumQry = new veldadex.control.ComboBoxChar();
            this.dgvStockInfo = new veldadex.control.DataGridViewGold();
            this.btnQry = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.gbDetail.SuspendLayout();
            this.gbFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.WorkGroupBox.Controls.Add(this.gbDetail);
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(0, -7);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(830, 504);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail.Controls.Add(this.labelQueryImp7);
            this.gbDetail.Controls.Add(this.transferFee);
            this.gbDetail.Controls.Add(this.labelQueryImp3);
            this.gbDetail.Controls.Add(this.btnCount);
            this.gbDetail.Controls.Add(this.branchId);
            this.gbDetail.Controls.Add(this.product_num);
            this.gbDetail.Controls.Add(this.productId);
            this.gbDetail.Controls.Add(this.cofferId);
            this.gbDetail.Controls.Add(this.outAccountNum);
            this.gbDetail.Controls.Add(this.labelQueryImp9);
            this.gbDetail.Controls.Add(this.labelQueryImp8);
            this.gbDetail.Controls.Add(this.labelQueryImp6);
            this.gbDetail.Controls.Add(this.labelQueryImp5);
            this.gbDetail.Controls.Add(this.labelQueryImp4);
            this.gbDetail.Controls.Add(this.labelQueryImp2);
            this.gbDetail.Controls.Add(this.inAccountNum);
            this.gbDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbDetail.Location = new System.Drawing.Point(6, 355);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(818, 143);
            this.gbDetail.TabIndex = 3;
            this.gbDetail.TabStop = false;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "元";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(514, 113);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(17, 12);
            this.labelQueryImp7.TabIndex = 97;
            this.labelQueryImp7.Text = "元";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // transferFee
            // 
            this.transferFee.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.transferFee.Enabled = false;
            this.transferFee.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.transferFee.IntDigit = 15;
            this.transferFee.IsFloat = false;
            this.transferFee.IsNotInNegative = false;
            this.transferFee.IsNotNull = false;
            this.transferFee.IsNull = false;
            this.transferFee.IsPostCode = false;
            this.transferFee.IsTelephone = false;
            this.transferFee.Location = new System.Drawing.Point(378, 108);
            this.transferFee.MaxLength = 18;
            this.transferFee.Name = "transferFee";
            this.transferFee.Size = new System.Drawing.Size(130, 21);
            this.transferFee.TabIndex = 96;
            this.transferFee.TagLabel = "";
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "转账汇金手续费：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(278, 113);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp3.TabIndex = 95;
            this.labelQueryImp3.Text = "转账汇金手续费：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCount
            // 
            this.btnCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCount.Location = new System.Drawing.Point(378, 79);
            this.btnCount.Name = "btnCount";
            this.btnCount.Size = new System.Drawing.Size(75, 23);
            this.btnCount.TabIndex = 94;
            this.btnCount.Text = "计算";
            this.btnCount.UseVisualStyleBackColor = true;
            this.btnCount.Click += new System.EventHandler(this.btnCount_Click);
            // 
            // branchId
            // 
            this.branchId.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.branchId.Enabled = false;
            this.branchId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.branchId.IsNotNull = false;
            this.branchId.IsNull = false;
            this.branchId.IsPostCode = false;
            this.branchId.IsTelephone = false;
            this.branchId.Location = new System.Drawing.Point(635, 17);
            this.branchId.MaxLength = 0;
            this.branchId.Name = "branchId";
            this.branchId.Size = new System.Drawing.Size(160, 21);
            this.branchId.TabIndex = 93;
            this.branchId.TagLabel = "";
            this.branchId.TextToLower = false;
            this.branchId.Visible = false;
            // 
            // product_num
            // 
            this.product_num.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.product_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.product_num.IntDigit = 10;
            this.product_num.IsFloat = false;
            this.product_num.IsNotInNegative = false;
            this.product_num.IsNotNull = false;
            this.product_num.IsNull = false;
            this.product_num.IsPostCode = false;
            this.product_num.IsTelephone = false;
            this.product_num.Location = new System.Drawing.Point(635, 51);
            this.product_num.MaxLength = 10;
            this.product_num.Name = "product_num";
            this.product_num.Size = new System.Drawing.Size(158, 21);
            this.product_num.TabIndex = 92;
            this.product_num.TagLabel = "";
            // 
            // productId
            // 
            this.productId.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.productId.Enabled = false;
            this.productId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.productId.IsNotNull = false;
            this.productId.IsNull = false;
            this.productId.IsPostCode = false;
            this.productId.IsTelephone = false;
            this.productId.Location = new System.Drawing.Point(380, 17);
            this.productId.MaxLength = 0;
            this.productId.Name = "productId";
            this.productId.Size = new System.Drawing.Size(160, 21);
            this.productId.TabIndex = 84;
            this.productId.TagLabel = "";
            this.productId.TextToLower = false;
            this.productId.Visible = false;
            // 
            // cofferId
            // 
            this.cofferId.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cofferId.Enabled = false;
            this.cofferId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cofferId.IsNotNull = false;
            this.cofferId.IsNull = false;
            this.cofferId.IsPostCode = false;
            this.cofferId.IsTelephone = false;
            this.cofferId.Location = new System.Drawing.Point(380, 49);
            this.cofferId.MaxLength = 0;
            this.cofferId.Name = "cofferId";
            this.cofferId.Size = new System.Drawing.Size(160, 21);
            this.cofferId.TabIndex = 83;
            this.cofferId.TagLabel = "";
            this.cofferId.TextToLower = false;
            this.cofferId.Visible = false;
            // 
            // outAccountNum
            // 
            this.outAccountNum.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.outAccountNum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.outAccountNum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.outAccountNum.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.outAccountNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.outAccountNum.FormattingEnabled = true;
            this.outAccountNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.outAccountNum.IsNotNull = false;
            this.outAccountNum.IsNull = true;
            this.outAccountNum.Location = new System.Drawing.Point(143, 16);
            this.outAccountNum.Name = "outAccountNum";
            this.outAccountNum.SelectedItemValue = "";
            this.outAccountNum.Size = new System.Drawing.Size(158, 22);
            this.outAccountNum.TabIndex = 82;
            this.outAccountNum.TagLabel = "";
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "*金库代码：";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(317, 54);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp9.TabIndex = 81;
            this.labelQueryImp9.Text = "*金库代码：";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp9.Visible = false;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "*所在机构号：";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(546, 24);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(83, 12);
            this.labelQueryImp8.TabIndex = 80;
            this.labelQueryImp8.Text = "*所在机构号：";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp8.Visible = false;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "*产品数量：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(551, 55);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp6.TabIndex = 78;
            this.labelQueryImp6.Text = "*产品数量：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "*产品代码：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(317, 24);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp5.TabIndex = 77;
            this.labelQueryImp5.Text = "*产品代码：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp5.Visible = false;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "*转入储蓄账号：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(35, 55);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp4.TabIndex = 76;
            this.labelQueryImp4.Text = "*转入储蓄账号：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "*转出储蓄账号：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(35, 24);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp2.TabIndex = 75;
            this.labelQueryImp2.Text = "*转出储蓄账号：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inAccountNum
            // 
            this.inAccountNum.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.inAccountNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.inAccountNum.IsNotNull = false;
            this.inAccountNum.IsNull = false;
            this.inAccountNum.IsPostCode = false;
            this.inAccountNum.IsTelephone = false;
            this.inAccountNum.Location = new System.Drawing.Point(143, 47);
            this.inAccountNum.MaxLength = 31;
            this.inAccountNum.Name = "inAccountNum";
            this.inAccountNum.Size = new System.Drawing.Size(160, 21);
            this.inAccountNum.TabIndex = 73;
            this.inAccountNum.Tag = "cert_num";
            this.inAccountNum.TagLabel = "";
            this.inAccountNum.TextToLower = false;
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.Controls.Add(this.btnClose);
            this.gbFlow.Controls.Add(this.accountNumQry);
            this.gbFlow.Controls.Add(this.dgvStockInfo);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(6, 9);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(818, 340);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            this.gbFlow.Text = "库存列表";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(606, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 43;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // accountNumQry
            // 
            this.accountNumQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.accountNumQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.accountNumQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.accountNumQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accountNumQry.FormattingEnabled = true;
            this.accountNumQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.accountNumQry.IsNotNull = false;
            this.accountNumQry.IsNull = true;
            this.accountNumQry.Location = new System.Drawing.Point(86, 17);
            this.accountNumQry.Name = "accountNumQry";
            this.accountNumQry.SelectedItemValue = "";
            this.accountNumQry.Size = new System.Drawing.Size(158, 22);
            this.accountNumQry.TabIndex = 42;
            this.accountNumQry.TagLabel = "";
            // 
            // dgvStockInfo
            // 
            this.dgvStockInfo.AllowUserToAddRows = false;
            this.dgvStockInfo.AllowUserToOrderColumns = true;
            this.dgvStockInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvStockInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStockInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStockInfo.AutoSaveConfig = true;
            this.dgvStockInfo.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStockInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockInfo.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStockInfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStockInfo.ExcelTableName = "数据列表";
            this.dgvStockInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvStockInfo.IsDispInvRowColor = true;
            this.dgvStockInfo.IsViewRowNum = true;
            this.dgvStockInfo.LeaveChecked = true;
            this.dgvStockInfo.Location = new System.Drawing.Point(6, 46);
            this.dgvStockInfo.Name = "dgvStockInfo";
            this.dgvStockInfo.ReadOnly = true;
            this.dgvStockInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvStockInfo.RowTemplate.Height = 23;
            this.dgvStockInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockInfo.ShowContextMenuStrip = true;
            this.dgvStockInfo.Size = new System.Drawing.Size(806, 288);
            this.dgvStockInfo.StartRowNum = 0;
            this.dgvStockInfo.TabIndex = 9;
            this.dgvStockInfo.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvStockInfo_CellMouseClick);
            // 
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(502, 15);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "储蓄账号：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(24, 22);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "储蓄账号：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(724, 15);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 44;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmRGSTransferGoldFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 498);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmRGSTransferGoldFee";
            this.ShowInTaskbar = false;
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
