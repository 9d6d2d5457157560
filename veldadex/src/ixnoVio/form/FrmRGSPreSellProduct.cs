/*
 * Lets a user look up pre-sale products (sale_type "2") for one of their savings accounts, pick
 * one from the grid and place a pre-order for it. ShowForm runs init, which builds the grid
 * columns from three comma lists and fills the account combo. btnQry_Click sends the product-list
 * request, fills the grid and copies the chosen account into accountNum. A grid row click fills
 * the product fields. btnSave_Click then validates, runs a fee trial request, asks for
 * confirmation and sends the pre-order. So a query, then a row click, must come before a purchase
 * can pass CheckInput.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.comm;
using veldadex.ixnoVio.msg;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;
using veldadex.dbcache;
using veldadex.security;
using veldadex.Properties;
using veldadex;

namespace veldadex.ixnoVio.form
{
	//预购定制金业务
	public class FrmRGSPreSellProduct : NormalBaseForm
	{
		/// <summary>
		/// Status codes passed to setCodeEnable.
		/// </summary>
		private const int INIT_FLAG = 1;
		private const int ADD_FLAG = 2;	
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox WorkGroupBox;
        private veldadex.control.TextBoxNumber buyNum;
        private veldadex.control.TextBoxKeyBoard exchPwd;
		/// <summary>
		/// Hidden and read-only in the designer, so its value comes only from the grid row click
		/// and is cleared by setControlStat.
		/// </summary>
		private veldadex.control.TextBoxChar productId;
        private veldadex.control.query.LabelQryImp labelQryImp6;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private veldadex.control.query.LabelQryImp labelQryImp4;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.ButtonGold btnSell;
		private System.Windows.Forms.GroupBox groupBox2;
		private veldadex.control.DataGridViewGold dvgProduct;
		private veldadex.control.ComboBoxChar accountNumQry;
		private veldadex.control.query.LabelQueryImp labelQueryImp1;
		private veldadex.control.ButtonGold btnQry;
		/// <summary>
		/// Read-only in the designer. It is written only by btnQry_Click after a successful query
		/// and is emptied by setCodeEnable(INIT_FLAG), so it always shows the account whose
		/// products were last listed.
		/// </summary>
		private veldadex.control.TextBoxChar accountNum;
		private veldadex.control.TextBoxChar productPrice;
		private veldadex.control.query.LabelQryImp labelQryImp3;
		private veldadex.control.TextBoxChar productName;
		private System.Windows.Forms.Label label1;
		private veldadex.control.TextBoxChar invoiceName;
		private veldadex.control.query.LabelQryImp labelQryImp20;
		private veldadex.control.TextBoxChar address;
		private veldadex.control.TextBoxChar openAcctBranch;
        private veldadex.control.TextBoxNumber telNum;
        private veldadex.control.TextBoxNumber ratePayerId;
		private veldadex.control.query.LabelQryImp labelQryImp24;
		private veldadex.control.query.LabelQryImp labelQryImp23;
		private veldadex.control.query.LabelQryImp labelQryImp22;
        private veldadex.control.query.LabelQryImp labelQryImp21;
		private veldadex.control.FaverFrmControl faverFrmControl1;
        /// <summary>
        /// Column keys, split on commas. The row-click handler reads product_id, product_name and
        /// price by these exact keys, so renaming any of them breaks product selection.
        /// </summary>
        private string sColumnName1 = "product_type,product_id,product_name,product_price,product_weight,price,sell_model,product_quality,"
                                           + "has_certificate,is_buyback,product_introduce,supplier_id,stock_num,public_number,"
                                            + "pkdate,risk_level";
        private string sColumnText1 = "贵金属种类,产品代码,产品名称,产品单价(元/克),产品重量(克),产品价格(元),销售模式,产品成色,"
                                           + "是否有证书,是否可代保管回购,产品介绍,供应商/加工商,库存数量,发行量,预计到货日期,风险等级";
        /// <summary>
        /// One width per column key, in the same order as sColumnName1.
        /// </summary>
        private string sColumnWidth1 = "90,100,100,160,160,160,100,100,100,150,150,180,100,100,100,100";
        /// <summary>
        /// Starts empty and is replaced in init. AddData in btnQry_Click relies on the rebuilt list
        /// to place each row value under its key.
        /// </summary>
        private ArrayListMsg almFieldName1 = new ArrayListMsg();
        private ArrayListMsg almAlignAndFormat1 = new ArrayListMsg();
        private System.ComponentModel.IContainer components = null ;
        /// <summary>
        /// Only builds the controls. The grid columns and account list stay empty until ShowForm
        /// calls init.
        /// </summary>
        public FrmRGSPreSellProduct()
		{
			InitializeComponent();
		}

        /// <summary>
        /// init runs on every call, clearing and rebuilding the grid columns and rows and resetting
        /// the account field.
        /// </summary>
        public void ShowForm(string s)
        {
            this.Show();
            init();
        }
        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void init()
        {
            //红爱心控件
            this.faverFrmControl1.menueItemInfo = this.menuItemInfo;
            // The heart control takes its menu info, colour and picture name from the base form's
            // fields.
            this.faverFrmControl1.BackColor = this.faverFrmBackColor;
            this.faverFrmControl1.pic_name = this.pic_name;

            // Only the exact value "redheart" picks the red image. Any other value, null included,
            // falls to the gray one.
            if (this.pic_name == "redheart")
            {				
                this.faverFrmControl1.Image = Resources.redheart;
            }
            else
            {				
                this.faverFrmControl1.Image = Resources.grayheart;
            }
            // The three comma lists must keep the same count (16) and order: the field names
            // become column keys, and the rows built in btnQry_Click are added positionally in
            // that same order.
            almFieldName1 = new ArrayListMsg(ConvertStringToMsg(sColumnName1));
            ArrayListMsg almColumnText1 = new ArrayListMsg(ConvertStringToMsg(sColumnText1));
            ArrayListMsg almColumnWidth1 = new ArrayListMsg(ConvertStringToMsg(sColumnWidth1));
            this.dvgProduct.Columns.Clear();
            this.dvgProduct.Rows.Clear();
            this.dvgProduct.AddColumn(almFieldName1, almColumnText1);
            this.dvgProduct.SetColumnWidth(almFieldName1, almColumnWidth1);
            this.dvgProduct.SetColumnAlign(almFieldName1, "3");
            // These columns stay in the grid, only hidden, because the row-click handler reads
            // product_id by column name.
            dvgProduct.Columns["product_id"].Visible = false;
            dvgProduct.Columns["stock_num"].Visible = false;

            setCodeEnable(INIT_FLAG);
            //显示生效银行和储蓄账户  
            DBCache.SetAipCmbAccountNo(accountNumQry, Global.GReqHead.user_id);
            // Index 0 is selected only when the cache put at least one account into the combo.
            if (this.accountNumQry.Items.Count > 0)
            {
                this.accountNumQry.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 获取预购批次
        /// </summary>
        private void getPreProductSerial()
        {
            ReqT8100022 req = new ReqT8100022();
            RspT8100022 rsp = new RspT8100022();
            req.sale_type = "2";//预购模式
        }
        /// <summary>
        /// Only INIT_FLAG changes anything: it empties the account field. ADD_FLAG and other values
        /// leave the form as it is.
        /// </summary>
        private void setCodeEnable(int nStatue)
        {
            switch (nStatue)
            {
                case INIT_FLAG:
                    this.accountNum.Text = "";//代保管账号
                    break;
                case ADD_FLAG:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the field that caused it.
        /// The account, product id and name come from the query and the row click, not from typing.
        /// </summary>
        private bool CheckInput()
        {
            if (this.accountNum.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入银行账号!");
                this.accountNum.Focus();
                return false;
            }
            else if (this.buyNum.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入购买数量!");
                this.buyNum.Focus();
                return false;            
            }
            else if (this.productId.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请选择需要购买的产品!");
                this.productId.Focus();
                return false;
            }
            else if (this.productName.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请选择需要购买的产品!");
                this.productName.Focus();
                return false;
            }  
            else if (Convert.ToInt32(this.buyNum.Text.Trim()) <= 0)
            {
                CommUtil.ShowInfoMsg("购买数量需大于0，请重新输入!");
                this.buyNum.Focus();
                return false;
            }
            else if (Convert.ToDouble(this.productPrice.Text) <= 0)
            {
                CommUtil.ShowInfoMsg("该产品的报价不正常，不能购买!");
                this.productPrice.Focus();
                return false;
            }
            else if (this.productId.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请选择需要购买的产品!");
                this.productId.Focus();
                return false;
            }
            else if (this.exchPwd.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入贵金属交易密码!");
                this.exchPwd.Focus();
                return false;
            }            
            else
                return true;
        }
        /// <summary>
        /// 置控件为空
        /// </summary>
        private void setControlStat()
        {
            // Clears the product selection, quantity, password and invoice details after a
            // successful pre-order. The account field and the grid rows are left as they are, and
            // the account is cleared separately through setCodeEnable.
            this.exchPwd.Text = "";
            this.productId.Text = "";
            this.productName.Text = "";
            this.productPrice.Text = "";
            this.buyNum.Text = "";
            this.ratePayerId.Text = "";
            this.address.Text = "";
            this.telNum.Text = "";
            this.openAcctBranch.Text = "";
            this.invoiceName.Text = "";
        }
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (this.CheckInput())
            {
                ReqT8100005 req = new ReqT8100005();//产品预购请求报文
                RspT8100005 rsp = new RspT8100005();//产品预购相应报文
                //预购费用试算
                ReqT8100003 compute_req = new ReqT8100003();
                RspT8100003 compute_rsp = new RspT8100003();
                compute_req.account_no = this.accountNum.Text;
                compute_req.sale_type = "2";    //预购模式
                compute_req.product_id = this.productId.Text.Trim();
                compute_req.product_num = Convert.ToInt32(this.buyNum.Text.Trim());
                compute_req.customer_type = Global.AccountType;
                // A trial calculation runs before the confirmation dialog, so the customer
                // confirms the discount and amount due that the back end computed for this
                // account, product and quantity.
                bool compute_flag = MsgUtil.TransForNormal(compute_req, compute_rsp);

                if (MsgUtil.CheckRspCode(compute_rsp))
                {
                    // The prompt is built from three trial response fields: the discount per gram
                    // (favorable), the total discount (favorable_money) and the amount due
                    // (sall_money). These appear next to the typed quantity.
                    DialogResult result = CommUtil.ShowYesNoMsg("您购买该产品每克优惠：" + compute_rsp.favorable + "元,购买数量：" + this.buyNum.Text.Trim()
                                                  + ",优惠金额：" + compute_rsp.favorable_money + "元,应付金额：" + compute_rsp.sall_money + "元，确实要预购该产品吗?");
                    // Only an explicit Yes sends the pre-order. Any other answer leaves all
                    // inputs, including the password, in place.
                    if (result.ToString() == "Yes")
                    {
                        req.account_no = this.accountNum.Text;
                        req.product_id = this.productId.Text.Trim();
                        // The quantity is parsed again from the same text that CheckInput already
                        // proved to be a positive integer. product_quote is the total product
                        // price taken from the grid row.
                        req.product_num = Convert.ToInt32(this.buyNum.Text.Trim());
                        req.product_quote = Convert.ToDouble(this.productPrice.Text.Trim());
                        req.is_checkpwd = "1 ";
                        // The trading password is encrypted before it is put in the request. The
                        // plain text is only held in the control.
                        req.exch_pwd = CSecurity.CreateSecurityInstance().Encrypt(this.exchPwd.Text.Trim(), "0");
                        // The taxpayer id, address, phone, bank branch and invoice title are
                        // optional. CheckInput does not check them, so empty trimmed strings go
                        // into the request as they are.
                        req.nsrno = System.Convert.ToString(this.ratePayerId.Text.Trim());
                        req.address = this.address.Text.Trim();
                        req.phone = System.Convert.ToString(this.telNum.Text.Trim());
                        req.obname = this.openAcctBranch.Text.Trim();
                        req.invofname = this.invoiceName.Text.Trim();
                        bool flag = MsgUtil.TransForNormal(req, rsp);

                        // If the pre-order response fails, nothing is cleared, so the user can
                        // retry with the same values.
                        if (MsgUtil.CheckRspCode(rsp))
                        {
                            // INIT_FLAG clears the account field, so a new query must run before
                            // the next pre-order can pass CheckInput.
                            this.setCodeEnable(INIT_FLAG);
                            CommUtil.ShowInfoMsg("预购成功！");
                            // Called after the success message, so the fields are still filled
                            // while the message is on screen.
                            this.setControlStat();
                        }
                    }
                }
                else
                {
                    // A failed trial calculation or failed input check clears the password, so it
                    // must be typed again on the next try.
                    this.exchPwd.Text = "";
                }
            }
            else
            {
                this.exchPwd.Text = "";
            }
        }
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Closes the form. Any pre-order in progress exists only in the controls, so nothing
			// else needs undoing.
			this.Close();
		}

        private void btnQry_Click(object sender, EventArgs e)
        {
            ReqT8100022 req = new ReqT8100022();//可销售产品列表查询请求报文
            RspT8100022 rsp = new RspT8100022();//可销售产品列表查询响应报文
            req.sale_type = "2";//预购模式
            // The product list is requested for the account selected in the query combo, not for
            // accountNum. The two only match again after this query succeeds.
            req.account_no = this.accountNumQry.SelectedItemValue;
            bool flag = MsgUtil.TransForNormal(req, rsp);

            if (MsgUtil.CheckRspCode(rsp))
            {
                // Each list entry is materialised as an RspT8100022 and read field by field into
                // one grid row.
                object[] obj = rsp.product_list.ToObjects(rsp.GetType());//可销售的产品
                ArrayListMsg alm_res = new ArrayListMsg();
                // Values are added in the exact order of sColumnName1, giving sixteen per row.
                // Inserting or dropping one shifts every later value under the wrong column key.
                foreach (RspT8100022 tmp in obj)
                {
                    ArrayListMsg alm_tmp = new ArrayListMsg();
                    alm_tmp.Add(tmp.product_type);
                    alm_tmp.Add(tmp.product_id);
                    alm_tmp.Add(tmp.product_name);
                    alm_tmp.Add(tmp.product_price);
                    // Weight is turned into a string for the grid by concatenating it with an
                    // empty string.
                    alm_tmp.Add(tmp.product_weight + "");
                    Double pr = Convert.ToDouble(tmp.product_price);
                    double price = tmp.product_weight * pr;
                    // The sixth slot fills the "price" column, the one the row click later copies
                    // into productPrice. Its value comes from the response's productprice field.
                    alm_tmp.Add(tmp.productprice);
                    alm_tmp.Add(tmp.sell_model);
                    alm_tmp.Add(tmp.product_quality);
                    alm_tmp.Add(tmp.has_certificate);
                    // Coded values are shown through their cached descriptions rather than as raw
                    // codes.
                    alm_tmp.Add(DBCache.GetCodeDesc("yes_no ", tmp.is_buyback));
                    alm_tmp.Add(tmp.product_introduce);
                    alm_tmp.Add(tmp.supplier_id);
                    // stock_num goes into a hidden column. public_number is shown as the issue
                    // volume.
                    alm_tmp.Add(tmp.stock_num.ToString());
                    alm_tmp.Add(tmp.public_number.ToString());
                    alm_tmp.Add(tmp.pkdate);
                    // The risk level code is looked up under the "product_risk_level" code type
                    // and shown as its description.
                    alm_tmp.Add(DBCache.GetCodeDesc("product_risk_level", tmp.risk_level));
                    alm_res.Add(alm_tmp);

                }
                // almFieldName1 must be the list built in init, so values land under the matching
                // column keys.
                this.dvgProduct.AddData(this.almFieldName1, alm_res);
                // The account used for the pre-order is copied from the query combo only after a
                // successful product query. CheckInput requires it, so a purchase needs a query
                // first.
                this.accountNum.Text = this.accountNumQry.SelectedItemValue;
            }
        }

		private void dvgProduct_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
		{
			// RowIndex is -1 when the column header is clicked. That click is ignored so no header
			// text is copied into the product fields.
			if( e.RowIndex != -1 )
			{
				// Cells are read by column key, not by position, so users reordering columns
				// (AllowUserToOrderColumns) does not change which values are copied.
				// Convert.ToString turns a null cell into an empty string, which CheckInput then
				// rejects.
				DataGridViewRow dr=dvgProduct.CurrentRow;

				this.productId.Text = Convert.ToString(dr.Cells["product_id"].Value);
				this.productName.Text = Convert.ToString(dr.Cells["product_name"].Value);	
				// The price field takes the total product price column ("price", 产品价格), not the
				// per-gram unit price column. CheckInput rejects it when it is not above zero, and
				// the pre-order request sends it as product_quote.
				this.productPrice.Text = Convert.ToString(dr.Cells["price"].Value);			
			}
		}
		#region Dispose
		/// <summary>
		/// Disposes the designer component container, if one was created, before the base form
		/// disposes itself.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Wires btnQry to btnQry_Click, btnSell to btnSave_Click, btnClose to btnClose_Click, and
		/// the grid's CellMouseClick to the row handler. The account, product name, price and
		/// product id boxes are read-only, so code is the only way they get filled. buyNum is
		/// limited to 4 characters and exchPwd to 16. The grid is read-only with full-row selection
		/// and no user-added rows.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnQry = new veldadex.control.ButtonGold();
			this.accountNumQry = new veldadex.control.ComboBoxChar();
			this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
			this.WorkGroupBox = new System.Windows.Forms.GroupBox();
			this.address = new veldadex.control.TextBoxChar();
			this.labelQryImp22 = new veldadex.control.query.LabelQryImp();
			this.label1 = new System.Windows.Forms.Label();
			this.openAcctBranch = new veldadex.control.TextBoxChar();
			this.labelQryImp24 = new veldadex.control.query.LabelQryImp();
			this.productPrice = new veldadex.control.TextBoxChar();
			this.telNum = new veldadex.control.TextBoxNumber();
			this.invoiceName = new veldadex.control.TextBoxChar();
			this.labelQryImp23 = new veldadex.control.query.LabelQryImp();
			this.ratePayerId = new veldadex.control.TextBoxNumber();
			this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
			this.productName = new veldadex.control.TextBoxChar();
			this.accountNum = new veldadex.control.TextBoxChar();
			this.labelQryImp21 = new veldadex.control.query.LabelQryImp();
			this.buyNum = new veldadex.control.TextBoxNumber();
			this.exchPwd = new veldadex.control.TextBoxKeyBoard();
			this.productId = new veldadex.control.TextBoxChar();
			this.labelQryImp20 = new veldadex.control.query.LabelQryImp();
			this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
			this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
			this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
			this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
			this.btnClose = new veldadex.control.ButtonGold();
			this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
			this.btnSell = new veldadex.control.ButtonGold();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.dvgProduct = new veldadex.control.DataGridViewGold();
			this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
			this.groupBox1.SuspendLayout();
			this.WorkGroupBox.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvgProduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.faverFrmControl1);
			this.groupBox1.Controls.Add(this.btnQry);
			this.groupBox1.Controls.Add(this.accountNumQry);
			this.groupBox1.Controls.Add(this.labelQueryImp1);
			this.groupBox1.Controls.Add(this.WorkGroupBox);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBox1.Location = new System.Drawing.Point(1, -7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(917, 425);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Tag = "FULL";
			// 
			// btnQry
			// 
			this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnQry.Location = new System.Drawing.Point(698, 15);
			this.btnQry.Name = "btnQry";
			this.btnQry.Size = new System.Drawing.Size(75, 23);
			this.btnQry.TabIndex = 48;
			this.btnQry.Text = "查询(&Q)";
			this.btnQry.UseVisualStyleBackColor = true;
			this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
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
			this.accountNumQry.Location = new System.Drawing.Point(82, 14);
			this.accountNumQry.Name = "accountNumQry";
			this.accountNumQry.SelectedItemValue = "";
			this.accountNumQry.Size = new System.Drawing.Size(158, 22);
			this.accountNumQry.TabIndex = 47;
			this.accountNumQry.TagLabel = "";
			// 
			// labelQueryImp1
			// 
			this.labelQueryImp1.AutoSize = true;
			this.labelQueryImp1.ControlValue = "储蓄账号：";
			this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp1.Location = new System.Drawing.Point(11, 20);
			this.labelQueryImp1.Name = "labelQueryImp1";
			this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp1.TabIndex = 46;
			this.labelQueryImp1.Text = "储蓄账号：";
			this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WorkGroupBox
			// 
			this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.WorkGroupBox.Controls.Add(this.address);
			this.WorkGroupBox.Controls.Add(this.labelQryImp22);
			this.WorkGroupBox.Controls.Add(this.label1);
			this.WorkGroupBox.Controls.Add(this.openAcctBranch);
			this.WorkGroupBox.Controls.Add(this.labelQryImp24);
			this.WorkGroupBox.Controls.Add(this.productPrice);
			this.WorkGroupBox.Controls.Add(this.telNum);
			this.WorkGroupBox.Controls.Add(this.invoiceName);
			this.WorkGroupBox.Controls.Add(this.labelQryImp23);
			this.WorkGroupBox.Controls.Add(this.ratePayerId);
			this.WorkGroupBox.Controls.Add(this.labelQryImp3);
			this.WorkGroupBox.Controls.Add(this.productName);
			this.WorkGroupBox.Controls.Add(this.accountNum);
			this.WorkGroupBox.Controls.Add(this.labelQryImp21);
			this.WorkGroupBox.Controls.Add(this.buyNum);
			this.WorkGroupBox.Controls.Add(this.exchPwd);
			this.WorkGroupBox.Controls.Add(this.productId);
			this.WorkGroupBox.Controls.Add(this.labelQryImp20);
			this.WorkGroupBox.Controls.Add(this.labelQryImp6);
			this.WorkGroupBox.Controls.Add(this.labelQryImp5);
			this.WorkGroupBox.Controls.Add(this.labelQryImp4);
			this.WorkGroupBox.Controls.Add(this.labelQryImp2);
			this.WorkGroupBox.Controls.Add(this.btnClose);
			this.WorkGroupBox.Controls.Add(this.labelQryImp1);
			this.WorkGroupBox.Controls.Add(this.btnSell);
			this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.WorkGroupBox.Location = new System.Drawing.Point(6, 266);
			this.WorkGroupBox.Name = "WorkGroupBox";
			this.WorkGroupBox.Size = new System.Drawing.Size(905, 153);
			this.WorkGroupBox.TabIndex = 12;
			this.WorkGroupBox.TabStop = false;
			this.WorkGroupBox.Text = "预购信息";
			// 
			// address
			// 
			this.address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.address.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.address.IsNotNull = false;
			this.address.IsNull = false;
			this.address.IsPostCode = false;
			this.address.IsTelephone = false;
			this.address.Location = new System.Drawing.Point(121, 99);
			this.address.MaxLength = 0;
			this.address.Name = "address";
			this.address.Size = new System.Drawing.Size(306, 21);
			this.address.TabIndex = 118;
			this.address.TagLabel = "";
			this.address.TextToLower = false;
			// 
			// labelQryImp22
			// 
			this.labelQryImp22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelQryImp22.AutoSize = true;
			this.labelQryImp22.ControlValue = "地址：";
			this.labelQryImp22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp22.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQryImp22.Location = new System.Drawing.Point(74, 102);
			this.labelQryImp22.Name = "labelQryImp22";
			this.labelQryImp22.Size = new System.Drawing.Size(41, 12);
			this.labelQryImp22.TabIndex = 113;
			this.labelQryImp22.Text = "地址：";
			this.labelQryImp22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label1.Location = new System.Drawing.Point(848, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(17, 12);
			this.label1.TabIndex = 107;
			this.label1.Text = "元";
			// 
			// openAcctBranch
			// 
			this.openAcctBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.openAcctBranch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.openAcctBranch.IsNotNull = false;
			this.openAcctBranch.IsNull = false;
			this.openAcctBranch.IsPostCode = false;
			this.openAcctBranch.IsTelephone = false;
			this.openAcctBranch.Location = new System.Drawing.Point(692, 44);
			this.openAcctBranch.MaxLength = 0;
			this.openAcctBranch.Name = "openAcctBranch";
			this.openAcctBranch.Size = new System.Drawing.Size(150, 21);
			this.openAcctBranch.TabIndex = 119;
			this.openAcctBranch.TagLabel = "";
			this.openAcctBranch.TextToLower = false;
			// 
			// labelQryImp24
			// 
			this.labelQryImp24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelQryImp24.AutoSize = true;
			this.labelQryImp24.ControlValue = "开户行：";
			this.labelQryImp24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp24.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQryImp24.Location = new System.Drawing.Point(633, 49);
			this.labelQryImp24.Name = "labelQryImp24";
			this.labelQryImp24.Size = new System.Drawing.Size(53, 12);
			this.labelQryImp24.TabIndex = 115;
			this.labelQryImp24.Text = "开户行：";
			this.labelQryImp24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// productPrice
			// 
			this.productPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.productPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.productPrice.IsNotNull = false;
			this.productPrice.IsNull = false;
			this.productPrice.IsPostCode = false;
			this.productPrice.IsTelephone = false;
			this.productPrice.Location = new System.Drawing.Point(692, 17);
			this.productPrice.MaxLength = 0;
			this.productPrice.Name = "productPrice";
			this.productPrice.ReadOnly = true;
			this.productPrice.Size = new System.Drawing.Size(150, 21);
			this.productPrice.TabIndex = 106;
			this.productPrice.TagLabel = "";
			this.productPrice.TextToLower = false;
			// 
			// telNum
			// 
			this.telNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.telNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.telNum.IntDigit = 13;
			this.telNum.IsFloat = false;
			this.telNum.IsNotInNegative = false;
			this.telNum.IsNotNull = false;
			this.telNum.IsNull = false;
			this.telNum.IsPostCode = false;
			this.telNum.IsTelephone = false;
			this.telNum.Location = new System.Drawing.Point(408, 72);
			this.telNum.MaxLength = 0;
			this.telNum.Name = "telNum";
			this.telNum.Size = new System.Drawing.Size(150, 21);
			this.telNum.TabIndex = 116;
			this.telNum.TagLabel = "";
			// 
			// invoiceName
			// 
			this.invoiceName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.invoiceName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.invoiceName.IsNotNull = false;
			this.invoiceName.IsNull = false;
			this.invoiceName.IsPostCode = false;
			this.invoiceName.IsTelephone = false;
			this.invoiceName.Location = new System.Drawing.Point(408, 44);
			this.invoiceName.MaxLength = 0;
			this.invoiceName.Name = "invoiceName";
			this.invoiceName.Size = new System.Drawing.Size(150, 21);
			this.invoiceName.TabIndex = 120;
			this.invoiceName.TagLabel = "";
			this.invoiceName.TextToLower = false;
			// 
			// labelQryImp23
			// 
			this.labelQryImp23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelQryImp23.AutoSize = true;
			this.labelQryImp23.ControlValue = "电话：";
			this.labelQryImp23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp23.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQryImp23.Location = new System.Drawing.Point(361, 79);
			this.labelQryImp23.Name = "labelQryImp23";
			this.labelQryImp23.Size = new System.Drawing.Size(41, 12);
			this.labelQryImp23.TabIndex = 114;
			this.labelQryImp23.Text = "电话：";
			this.labelQryImp23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ratePayerId
			// 
			this.ratePayerId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ratePayerId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.ratePayerId.IntDigit = 13;
			this.ratePayerId.IsFloat = false;
			this.ratePayerId.IsNotInNegative = false;
			this.ratePayerId.IsNotNull = false;
			this.ratePayerId.IsNull = false;
			this.ratePayerId.IsPostCode = false;
			this.ratePayerId.IsTelephone = false;
			this.ratePayerId.Location = new System.Drawing.Point(121, 72);
			this.ratePayerId.MaxLength = 0;
			this.ratePayerId.Name = "ratePayerId";
			this.ratePayerId.Size = new System.Drawing.Size(150, 21);
			this.ratePayerId.TabIndex = 117;
			this.ratePayerId.TagLabel = "";
			// 
			// labelQryImp3
			// 
			this.labelQryImp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelQryImp3.AutoSize = true;
			this.labelQryImp3.ControlValue = "产品名称：";
			this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQryImp3.Location = new System.Drawing.Point(337, 24);
			this.labelQryImp3.Name = "labelQryImp3";
			this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
			this.labelQryImp3.TabIndex = 105;
			this.labelQryImp3.Text = "产品名称：";
			this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// productName
			// 
			this.productName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.productName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.productName.IsNotNull = false;
			this.productName.IsNull = false;
			this.productName.IsPostCode = false;
			this.productName.IsTelephone = false;
			this.productName.Location = new System.Drawing.Point(408, 17);
			this.productName.MaxLength = 0;
			this.productName.Name = "productName";
			this.productName.ReadOnly = true;
			this.productName.Size = new System.Drawing.Size(150, 21);
			this.productName.TabIndex = 104;
			this.productName.TagLabel = "";
			this.productName.TextToLower = false;
			// 
			// accountNum
			// 
			this.accountNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.accountNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.accountNum.IsNotNull = false;
			this.accountNum.IsNull = false;
			this.accountNum.IsPostCode = false;
			this.accountNum.IsTelephone = false;
			this.accountNum.Location = new System.Drawing.Point(121, 18);
			this.accountNum.MaxLength = 0;
			this.accountNum.Name = "accountNum";
			this.accountNum.ReadOnly = true;
			this.accountNum.Size = new System.Drawing.Size(150, 21);
			this.accountNum.TabIndex = 103;
			this.accountNum.TagLabel = "";
			this.accountNum.TextToLower = false;
			// 
			// labelQryImp21
			// 
			this.labelQryImp21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelQryImp21.AutoSize = true;
			this.labelQryImp21.ControlValue = "纳税人识别号：";
			this.labelQryImp21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp21.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQryImp21.Location = new System.Drawing.Point(26, 76);
			this.labelQryImp21.Name = "labelQryImp21";
			this.labelQryImp21.Size = new System.Drawing.Size(89, 12);
			this.labelQryImp21.TabIndex = 112;
			this.labelQryImp21.Text = "纳税人识别号：";
			this.labelQryImp21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buyNum
			// 
			this.buyNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buyNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.buyNum.IntDigit = 4;
			this.buyNum.IsFloat = false;
			this.buyNum.IsNotInNegative = false;
			this.buyNum.IsNotNull = false;
			this.buyNum.IsNull = false;
			this.buyNum.IsPostCode = false;
			this.buyNum.IsTelephone = false;
			this.buyNum.Location = new System.Drawing.Point(121, 45);
			this.buyNum.MaxLength = 4;
			this.buyNum.Name = "buyNum";
			this.buyNum.Size = new System.Drawing.Size(150, 21);
			this.buyNum.TabIndex = 55;
			this.buyNum.TagLabel = "";
			// 
			// exchPwd
			// 
			this.exchPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.exchPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.exchPwd.IsNull = true;
			this.exchPwd.Location = new System.Drawing.Point(692, 75);
			this.exchPwd.MaxLength = 16;
			this.exchPwd.Name = "exchPwd";
			this.exchPwd.Size = new System.Drawing.Size(150, 21);
			this.exchPwd.TabIndex = 53;
			this.exchPwd.TabStop = true;
			this.exchPwd.TagLabel = "密码";
			// 
			// productId
			// 
			this.productId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.productId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.productId.IsNotNull = false;
			this.productId.IsNull = false;
			this.productId.IsPostCode = false;
			this.productId.IsTelephone = false;
			this.productId.Location = new System.Drawing.Point(515, 100);
			this.productId.MaxLength = 0;
			this.productId.Name = "productId";
			this.productId.ReadOnly = true;
			this.productId.Size = new System.Drawing.Size(150, 21);
			this.productId.TabIndex = 52;
			this.productId.TagLabel = "";
			this.productId.TextToLower = false;
			this.productId.Visible = false;
			// 
			// labelQryImp20
			// 
			this.labelQryImp20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelQryImp20.AutoSize = true;
			this.labelQryImp20.ControlValue = "发票抬头：";
			this.labelQryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQryImp20.Location = new System.Drawing.Point(337, 50);
			this.labelQryImp20.Name = "labelQryImp20";
			this.labelQryImp20.Size = new System.Drawing.Size(65, 12);
			this.labelQryImp20.TabIndex = 111;
			this.labelQryImp20.Text = "发票抬头：";
			this.labelQryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQryImp6
			// 
			this.labelQryImp6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelQryImp6.AutoSize = true;
			this.labelQryImp6.ControlValue = "*购买数量：";
			this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQryImp6.Location = new System.Drawing.Point(44, 50);
			this.labelQryImp6.Name = "labelQryImp6";
			this.labelQryImp6.Size = new System.Drawing.Size(71, 12);
			this.labelQryImp6.TabIndex = 49;
			this.labelQryImp6.Text = "*购买数量：";
			this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQryImp5
			// 
			this.labelQryImp5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelQryImp5.AutoSize = true;
			this.labelQryImp5.ControlValue = "*交易密码：";
			this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQryImp5.Location = new System.Drawing.Point(615, 77);
			this.labelQryImp5.Name = "labelQryImp5";
			this.labelQryImp5.Size = new System.Drawing.Size(71, 12);
			this.labelQryImp5.TabIndex = 48;
			this.labelQryImp5.Text = "*交易密码：";
			this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQryImp4
			// 
			this.labelQryImp4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelQryImp4.AutoSize = true;
			this.labelQryImp4.ControlValue = "产品价格：";
			this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQryImp4.Location = new System.Drawing.Point(621, 22);
			this.labelQryImp4.Name = "labelQryImp4";
			this.labelQryImp4.Size = new System.Drawing.Size(65, 12);
			this.labelQryImp4.TabIndex = 47;
			this.labelQryImp4.Text = "产品价格：";
			this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQryImp2
			// 
			this.labelQryImp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelQryImp2.AutoSize = true;
			this.labelQryImp2.ControlValue = "产品代码：";
			this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQryImp2.Location = new System.Drawing.Point(444, 105);
			this.labelQryImp2.Name = "labelQryImp2";
			this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
			this.labelQryImp2.TabIndex = 45;
			this.labelQryImp2.Text = "产品代码：";
			this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelQryImp2.Visible = false;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnClose.Location = new System.Drawing.Point(790, 121);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 44;
			this.btnClose.Text = "关闭(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// labelQryImp1
			// 
			this.labelQryImp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelQryImp1.AutoSize = true;
			this.labelQryImp1.ControlValue = "储蓄账户：";
			this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQryImp1.Location = new System.Drawing.Point(44, 24);
			this.labelQryImp1.Name = "labelQryImp1";
			this.labelQryImp1.Size = new System.Drawing.Size(65, 12);
			this.labelQryImp1.TabIndex = 46;
			this.labelQryImp1.Text = "储蓄账户：";
			this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnSell
			// 
			this.btnSell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSell.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnSell.Location = new System.Drawing.Point(686, 121);
			this.btnSell.Name = "btnSell";
			this.btnSell.Size = new System.Drawing.Size(75, 23);
			this.btnSell.TabIndex = 43;
			this.btnSell.Text = "预购(&B)";
			this.btnSell.UseVisualStyleBackColor = true;
			this.btnSell.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.dvgProduct);
			this.groupBox2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBox2.Location = new System.Drawing.Point(6, 35);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(905, 228);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			// 
			// dvgProduct
			// 
			this.dvgProduct.AllowUserToAddRows = false;
			this.dvgProduct.AllowUserToOrderColumns = true;
			this.dvgProduct.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			this.dvgProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dvgProduct.AutoSaveConfig = true;
			this.dvgProduct.CheckBoxes = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dvgProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dvgProduct.ConfigName = "";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dvgProduct.DefaultCellStyle = dataGridViewCellStyle3;
			this.dvgProduct.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dvgProduct.ExcelTableName = "数据列表";
			this.dvgProduct.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.dvgProduct.IsDispInvRowColor = true;
			this.dvgProduct.IsViewRowNum = true;
			this.dvgProduct.LeaveChecked = true;
			this.dvgProduct.Location = new System.Drawing.Point(3, 17);
			this.dvgProduct.Name = "dvgProduct";
			this.dvgProduct.ReadOnly = true;
			this.dvgProduct.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvgProduct.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dvgProduct.RowTemplate.Height = 23;
			this.dvgProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dvgProduct.ShowContextMenuStrip = true;
			this.dvgProduct.Size = new System.Drawing.Size(899, 208);
			this.dvgProduct.StartRowNum = 0;
			this.dvgProduct.TabIndex = 0;
			this.dvgProduct.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvgProduct_CellMouseClick_1);
			// 
			// faverFrmControl1
			// 
			this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
			this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.faverFrmControl1.Location = new System.Drawing.Point(820, 14);
			this.faverFrmControl1.Name = "faverFrmControl1";
			this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
			this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.faverFrmControl1.TabIndex = 49;
			this.faverFrmControl1.TabStop = false;
			// 
			// FrmRGSPreSellProduct
			// 
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(919, 421);
			this.Controls.Add(this.groupBox1);
			this.Name = "FrmRGSPreSellProduct";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.WorkGroupBox.ResumeLayout(false);
			this.WorkGroupBox.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvgProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
	}
}
