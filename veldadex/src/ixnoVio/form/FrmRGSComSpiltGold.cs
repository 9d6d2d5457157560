/*
 * Implements a Windows Forms screen for the combination-split conversion of a savings account's
 * stored precious-metal products. btnQry_Click loads the account's holdings into a read-only stock
 * grid and into the "before" grid, and loads a product list into the "after" grid. The operator
 * ticks rows in both grids and types quantities. CheckInput then requires the total weight on both
 * sides to match. btnTransferProduct_Click asks the server for two fees, shows them in a Yes/No
 * prompt, and sends the conversion with the encrypted trade password. ShowForm must run init
 * before any query, because AddData relies on the columns that init creates.
 */
using System;
using System.Windows.Forms;

namespace veldadex.ixnoVio.form
{
    /// <summary>
    /// The form keeps the column definitions for its three grids. It also holds the account number
    /// from the last successful query.
    /// </summary>
    public class FrmRGSComSpiltGold : veldadex.trans.form.NormalBaseForm
    {
        #region 定义常量
        //产品代保管信息列白
        private const string sColumnText = "贵金属种类,产品代码,产品名称,销售模式,代保管数量,代保管手续费(元),总数量,存放机构,产品重量(克),代保管重量(克),金库代码,转换数量";
        //列名
        //product_type 产品类型
        //product_id 产品代码
        //product_name 产品名称
        //sell_model 销售模式
        //product_num 代保管数量
        //num 产品数量
        //branch_id 存放机构
        //product_weight 产品重量
        //weight 代保管重量
        //coffer_id 金库代码
        //changeNum 转换数量
        private const string sColumnName = "product_type,product_id,product_name,sell_model,product_num,safekeepcost,num,branch_id,product_weight,weight,coffer_id,changeNum";
        
        /// <summary>
        /// Pixel widths for the stock grid. They pair by position with the twelve names in
        /// sColumnName.
        /// </summary>
        private const string sColumnWidth = "100,120,120,110,110,150,110,150,120,160,110,110";

        //产品代保管信息列白
        private const string sColumnText2 = "贵金属种类,产品代码,产品名称,销售模式,代保管数量,代保管手续费(元),总数量,存放机构,产品重量(克),代保管重量(克),金库代码,转换数量";
        //列名
        //product_type 产品类型
        //product_id 产品代码
        //product_name 产品名称
        //sell_model 销售模式
        //product_num 代保管数量
        //safekeepcost 手续费
        //num 产品数量
        //branch_id 存放机构
        //product_weight 产品重量
        //weight 代保管重量
        //coffer_id 金库代码
        //changeNum 转换数量
        private const string sColumnName2 = "product_type,product_id,product_name,sell_model,product_num,safekeepcost,num,branch_id,product_weight,weight,coffer_id,changeNum";

        /// <summary>
        /// Twelve widths for the before-split grid, in the same column order as sColumnName2.
        /// </summary>
        private const string sColumnWidth2 = "100,120,120,110,110,110,150,150,120,150,110,110";

        //新产品代保管信息列白
        private const string sColumnText1 = "贵金属种类,产品名称,产品代码,产品重量(克),转换数量";
        //列名
        //product_type 贵金属种类
        //product_name 产品名称
        //product_id 产品代码
        //product_weight 产品重量
        //product_num 转换数量
        private const string sColumnName1 = "product_type,product_name,product_id,product_weight,product_num";

        /// <summary>
        /// Five widths for the after-split grid, matching the five entries of sColumnName1.
        /// </summary>
        private const string sColumnWidth1 = "100,100,120,100,100";

        /// <summary>
        /// Each comma is replaced with the first character of SEPARATOR_RECORD so that ArrayListMsg
        /// receives a separated list. The names, texts and widths lists must keep the same count
        /// and order, because the grid pairs them by position.
        /// </summary>
        private veldadex.trans.msg.ArrayListMsg almColumnName = new veldadex.trans.msg.ArrayListMsg(sColumnName.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnText = new veldadex.trans.msg.ArrayListMsg(sColumnText.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnWidth = new veldadex.trans.msg.ArrayListMsg(sColumnWidth.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]));

        /// <summary>
        /// Lists for the before-split grid. They are built the same way and must stay aligned with
        /// each other.
        /// </summary>
        private veldadex.trans.msg.ArrayListMsg almColumnName2 = new veldadex.trans.msg.ArrayListMsg(sColumnName2.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnText2 = new veldadex.trans.msg.ArrayListMsg(sColumnText2.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnWidth2 = new veldadex.trans.msg.ArrayListMsg(sColumnWidth2.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]));

        /// <summary>
        /// Lists for the after-split grid. This grid has only five columns, and its product_num
        /// column holds the quantity the operator enters.
        /// </summary>
        private veldadex.trans.msg.ArrayListMsg almColumnName1 = new veldadex.trans.msg.ArrayListMsg(sColumnName1.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnText1 = new veldadex.trans.msg.ArrayListMsg(sColumnText1.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnWidth1 = new veldadex.trans.msg.ArrayListMsg(sColumnWidth1.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]));
        #endregion

        private string groupId = "";               // 客户GROUPID
        private string productType = "";           // 产品类型
        /// <summary>
        /// Assigned only when the holdings query succeeds.
        /// </summary>
        private string accountNo = "";             // 储蓄账号

        //批量拥塞卖回
        public static veldadex.trans.msg.ArrayListMsg almBuyBackProduct = new veldadex.trans.msg.ArrayListMsg();

        /// <summary>
        /// Creates the controls only. The grid columns and account lists are filled later by init,
        /// through ShowForm.
        /// </summary>
        public FrmRGSComSpiltGold()
        {
            InitializeComponent();
        }

        #region 显示页面
        /// <summary>
        /// 显示页面
        /// </summary>
        /// <param name="s"></param> 
        public void ShowForm(string s)
        {
           
            // The form is shown first and then initialised. Every call rebuilds the grids from
            // scratch, which discards any rows from an earlier query.
            this.Show();
            init();
        }
        #endregion

        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        private void init()
        {
            //画面内容控制
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            // Copies the favourites settings from the base form. pic_name "redheart" selects the
            // filled image, and any other value selects the gray one.
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Properties.Resources.grayheart;//改变收藏按钮图片
            }

            // Columns and rows are cleared before AddColumn, so calling init again does not add
            // the column set a second time.
            dgvStockInfo.Columns.Clear();
            dgvStockInfo.Rows.Clear();
            dgvStockInfo.AddColumn(almColumnName, almColumnText);
            dgvStockInfo.SetColumnWidth(almColumnName, almColumnWidth);
            dgvStockInfo.SetColumnAlign(almColumnName, "3");
            dgvStockInfo.MultiSelect = false;
            dgvStockInfo.ReadOnly = true;
            // Hidden columns still hold their values. Only the display changes.
            dgvStockInfo.Columns["product_id"].Visible = false;
            dgvStockInfo.Columns["sell_model"].Visible = false;
            dgvStockInfo.Columns["changeNum"].Visible = false;
            dgvStockInfo.Columns["num"].Visible = false;
            dgvStockInfo.Columns["product_weight"].Visible = false;
            dgvStockInfo.Columns["branch_id"].Visible = false;
            dgvStockInfo.Columns["coffer_id"].Visible = false;
            
            dgvGroupProductOld.Columns.Clear();
            dgvGroupProductOld.Rows.Clear();
            dgvGroupProductOld.AddColumn(almColumnName2, almColumnText2);
            dgvGroupProductOld.SetColumnWidth(almColumnName2, almColumnWidth2);
            dgvGroupProductOld.SetColumnAlign(almColumnName2, "3");
            // The designer sets this grid to ReadOnly true; here it is made editable so the
            // operator can type the changeNum quantity. MultiSelect allows several product rows to
            // take part.
            dgvGroupProductOld.MultiSelect = true;
            dgvGroupProductOld.ReadOnly =false;
            // product_id, branch_id and coffer_id are hidden but are read by name when the request
            // lists are built. product_weight stays visible because CheckInput multiplies by it.
            dgvGroupProductOld.Columns["product_id"].Visible = false;
            dgvGroupProductOld.Columns["safekeepcost"].Visible = false;
            dgvGroupProductOld.Columns["sell_model"].Visible = false;
            dgvGroupProductOld.Columns["branch_id"].Visible = false;
            dgvGroupProductOld.Columns["num"].Visible = false;
            dgvGroupProductOld.Columns["coffer_id"].Visible = false;
            
            dgvGroupProductNew.Columns.Clear();
            dgvGroupProductNew.Rows.Clear();
            // The after-split grid is also switched to editable here, overriding the designer's
            // ReadOnly value.
            dgvGroupProductNew.AddColumn(almColumnName1, almColumnText1);
            dgvGroupProductNew.SetColumnWidth(almColumnName1, almColumnWidth1);
            dgvGroupProductNew.SetColumnAlign(almColumnName1, "3");
            dgvGroupProductNew.MultiSelect = true;
            dgvGroupProductNew.ReadOnly = false;
            dgvGroupProductNew.Columns["product_id"].Visible = false;

            // custType is hidden and disabled in the designer. It is still filled from the
            // acct_type code table and set to Global.AccountType, because its selected value
            // becomes customer_type in the submit request.
            veldadex.dbcache.DBCache.SetCodeTable(custType, "acct_type", false);

            custType.SelectedItemValue = Global.AccountType;
            // Loads the accounts available to the logged-in user id into the query combo.
            veldadex.dbcache.DBCache.SetAipCmbAccountNo(accountNumQry, Global.GReqHead.user_id);
            // Index 0 is selected only when the account list returned at least one account.
            if (accountNumQry.Items.Count > 0)
            {
                accountNumQry.SelectedIndex = 0;
            }
            
        }

        #endregion

        #region  检查页面输入
        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            // The password is checked first, so an empty password is reported before any row
            // checks.
            if (exchPwd.Text.Length <= 0)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请输入贵金属交易密码!");
                exchPwd.Focus();
                return false;
            }

            // These hold the running total weight of the checked rows on each side of the split,
            // computed as quantity × unit weight.
            double dTransferCheck1 = 0;
            double dTransferCheck2 = 0;
            // Both grids need at least one checked row. Otherwise there is nothing to convert from
            // or into.
            if (dgvGroupProductOld.CheckedRowIndexs.Count <= 0)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请勾选组合拆分前需要转换的产品！");
                return false;
            }
            if (dgvGroupProductNew.CheckedRowIndexs.Count <= 0)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请勾选组合拆分后需要转换的产品！");
                return false;
            }

            for (int i = 0; i < dgvGroupProductOld.CheckedRowIndexs.Count; i++)
            {
                // CheckedRowIndexs entries are converted with ToInt16 to get the row index. The
                // quantity comes from changeNum and the unit weight from product_weight.
                string sNum1 = dgvGroupProductOld.Rows[System.Convert.ToInt16(dgvGroupProductOld.CheckedRowIndexs[i])].Cells["changeNum"].Value.ToString();
                string sWeight = dgvGroupProductOld.Rows[System.Convert.ToInt16(dgvGroupProductOld.CheckedRowIndexs[i])].Cells["product_weight"].Value.ToString();
                if (sNum1.Equals(""))
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("请输入组合拆分前转换产品数量！");
                    return false;
                }
                // Full-width digits typed through a Chinese input method are changed to ASCII
                // first, so "１２" parses as 12.
                string sNum11 = ToDBC(sNum1);

                double dNum11;
                if (!double.TryParse(sNum11, out dNum11))
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("请输入正确的组合拆分前转换产品数量！");
                    return false;
                }
                // For example, a before-split quantity of 2 on a 50 g product adds 100 to
                // dTransferCheck1.
                dTransferCheck1 = dTransferCheck1 + dNum11 * System.Convert.ToDouble(sWeight);
            }

            for (int i = 0; i < dgvGroupProductNew.CheckedRowIndexs.Count; i++)
            {
                // On the after-split side, the operator's quantity is in the product_num column,
                // not changeNum.
                string sNum1 = dgvGroupProductNew.Rows[System.Convert.ToInt16(dgvGroupProductNew.CheckedRowIndexs[i])].Cells["product_num"].Value.ToString();
                string sWeight = dgvGroupProductNew.Rows[System.Convert.ToInt16(dgvGroupProductNew.CheckedRowIndexs[i])].Cells["product_weight"].Value.ToString();
                if (sNum1.Equals(""))
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("请输入组合拆分后转换产品数量！");
                    return false;
                }
                string sNum11 = ToDBC(sNum1);

                double dNum11;
                if (!double.TryParse(sNum11, out dNum11))
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("请输入正确的组合拆分后转换产品数量！");
                    return false;
                }
                // For example, 4 of a 25 g product adds 100 to dTransferCheck2, which balances the
                // 2 × 50 g on the other side.
                dTransferCheck2 = dTransferCheck2 + dNum11 * System.Convert.ToDouble(sWeight);
            }

            // The two totals are compared for exact equality. With 2 × 50 g before and 3 × 25 g
            // after, 100 differs from 75, so the message is shown and the split stops.
            if (dTransferCheck1 != dTransferCheck2)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("组合拆分转换前产品总重量和转换后产品总重量不一致！");
                return false;
            }
            return true;
           
        }

        #endregion

        #region 事件

        #region 关闭按钮
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form.
            Close();
        }
        #endregion

        #region 查询批次交易信息
        /// <summary>
        /// 查询批次交易信息
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e"></param>
        private void btnQry_Click(object sender, EventArgs e)
        {
            // Both the stock grid and the before-split grid are filled from this single list.
            veldadex.trans.msg.ArrayListMsg almSource = new veldadex.trans.msg.ArrayListMsg();
            
            veldadex.ixnoVio.msg.req.ReqT8100044 tReq = new veldadex.ixnoVio.msg.req.ReqT8100044();
            veldadex.ixnoVio.msg.rsp.RspT8100044 tRsp = new veldadex.ixnoVio.msg.rsp.RspT8100044();
            tReq.account_no = accountNumQry.SelectedItemValue;
            // Asks for page 1 with a very large page size, so all holdings arrive in one response.
            tReq.page_num = 1;
            tReq.page_count = 100000000;

            // The read-only account box is set before the response is checked, so it shows the
            // selected account even if the query fails.
            accountNum.Text = accountNumQry.SelectedItemValue;

            veldadex.trans.msg.MsgUtil.TransForNormal(tReq, tRsp);
            if (veldadex.trans.msg.MsgUtil.CheckRspCode(tRsp))
            {
                // Recorded only on a successful response.
                accountNo = accountNumQry.SelectedItemValue;

                // product_list is turned into an array of response objects of the same type, one
                // per product, and the foreach casts each element back.
                object[] aTemp = tRsp.product_list.ToObjects(tRsp.GetType());
                foreach (veldadex.ixnoVio.msg.rsp.RspT8100044 dtSource in aTemp)
                {
                    // Products with a stored quantity of zero or less are left out of both grids.
                    if (dtSource.product_num <= 0)
                    {
                        continue;
                    }
                    veldadex.trans.msg.ArrayListMsg almDestTemp = new veldadex.trans.msg.ArrayListMsg();
                    // Stored weight is the unit weight times the quantity. For example, 10 g × 3
                    // gives 30.
                    double sum_weight = dtSource.product_weight * dtSource.product_num;
                    // The values are added in the same order as sColumnName and sColumnName2,
                    // which share one column order, so one row list can serve both grids.
                    almDestTemp.Add(dtSource.product_type);//贵金属产品
                    almDestTemp.Add(dtSource.product_id);//产品代码
                    almDestTemp.Add(dtSource.product_name);//产品名称
                    almDestTemp.Add(veldadex.dbcache.DBCache.GetCodeDesc("sell_model", dtSource.sell_model));//销售模式
                    almDestTemp.Add(System.Convert.ToString(dtSource.product_num));                //代保管产品数量
                    almDestTemp.Add(dtSource.safekeepcost+"");//手续费
                    almDestTemp.Add(System.Convert.ToString(dtSource.num));//总数量
                    almDestTemp.Add(dtSource.branch_id); //存放机构
                    almDestTemp.Add(System.Convert.ToString(dtSource.product_weight));//产品重量
                    almDestTemp.Add(sum_weight+ "");//代保管重量
                    almDestTemp.Add(dtSource.coffer_id);//金库代码
                    // changeNum starts empty. The operator fills it in the before-split grid.
                    almDestTemp.Add("");//转换数量
                    almSource.Add(almDestTemp);
                }
                dgvStockInfo.AddData(almColumnName, almSource);
                dgvGroupProductOld.AddData(almColumnName2, almSource);
            }

            // This second query runs whether or not the holdings query succeeded, and it fills the
            // after-split grid.
            veldadex.ixnoVio.msg.req.ReqT8100022 t8100022req = new veldadex.ixnoVio.msg.req.ReqT8100022();
            veldadex.ixnoVio.msg.rsp.RspT8100022 t8100022rsp = new veldadex.ixnoVio.msg.rsp.RspT8100022();
            t8100022req.page_num = 1;
            t8100022req.page_count = 1000000;
            t8100022req.account_no = accountNumQry.SelectedItemValue;
            // sale_type is sent as "1".
            t8100022req.sale_type = "1";
            veldadex.trans.msg.MsgUtil.TransForNormal(t8100022req, t8100022rsp);
            if (veldadex.trans.msg.MsgUtil.CheckRspCode(t8100022rsp))
            {
                object[] resultList = t8100022rsp.product_list.ToObjects(t8100022rsp.GetType());
                veldadex.trans.msg.ArrayListMsg oldProductList = new veldadex.trans.msg.ArrayListMsg();
                foreach (veldadex.ixnoVio.msg.rsp.RspT8100022 oldProduct in resultList)
                {
                    veldadex.trans.msg.ArrayListMsg oldproductTemp = new veldadex.trans.msg.ArrayListMsg();
                    // The order is product_type, product_name, product_id, product_weight, then an
                    // empty quantity, matching sColumnName1.
                    oldproductTemp.Add(oldProduct.product_type);
                    oldproductTemp.Add(oldProduct.product_name);
                    oldproductTemp.Add(oldProduct.product_id);
                    oldproductTemp.Add(oldProduct.product_weight.ToString());
                    oldproductTemp.Add("");
                    oldProductList.Add(oldproductTemp);
                }
                dgvGroupProductNew.AddData(almColumnName1, oldProductList);

            }

            // These three columns are made writable at column level after each query.
            dgvGroupProductNew.Columns["product_type"].ReadOnly = false;
            dgvGroupProductNew.Columns["product_name"].ReadOnly = false;
            dgvGroupProductNew.Columns["product_weight"].ReadOnly = false;


        }
        #endregion

        #region 组合拆分
        /// <summary>
        /// 组合拆分
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e"></param>
        private void btnTransferProduct_Click(object sender, EventArgs e)
        {
            // If validation fails, the password box is cleared (see the else branch), so the
            // operator must type it again.
            if (CheckInput())
            {

                //获取产品组合拆分手续费
                string totalservicecharge = "";
                // The conversion fee is priced from the checked rows of both grids. If the
                // response fails, totalservicecharge stays empty and the prompt shows no amount.
                veldadex.ixnoVio.msg.req.ReqT8100045 feeReq = new veldadex.ixnoVio.msg.req.ReqT8100045();
                veldadex.ixnoVio.msg.rsp.RspT8100045 feeRsp = new veldadex.ixnoVio.msg.rsp.RspT8100045();
                feeReq.product_list = GetTransferGlodListForFee();
                veldadex.trans.msg.MsgUtil.TransForNormal(feeReq, feeRsp);
                if (veldadex.trans.msg.MsgUtil.CheckRspCode(feeRsp))
                {
                    totalservicecharge = System.Convert.ToString(feeRsp.transformcost); 
                }

                //获取产品代保管手续费
                string totalsafekeepcost = "";
                // The safekeeping fee is priced only from the checked before-split rows, together
                // with the account shown in accountNum.
                veldadex.ixnoVio.msg.req.ReqT8100070 safekeepcostReq = new veldadex.ixnoVio.msg.req.ReqT8100070();
                veldadex.ixnoVio.msg.rsp.RspT8100070 safekeepcostRsp = new veldadex.ixnoVio.msg.rsp.RspT8100070();
                safekeepcostReq.product_list = GetTransferGlodListForSafekeepcost();
                safekeepcostReq.account_no = accountNum.Text.Trim();
                veldadex.trans.msg.MsgUtil.TransForNormal(safekeepcostReq, safekeepcostRsp);
                if (veldadex.trans.msg.MsgUtil.CheckRspCode(safekeepcostRsp))
                {
                    totalsafekeepcost = safekeepcostRsp.safekeepcost.ToString(); 
                }

                // The conversion is sent only when the operator answers Yes. Choosing No keeps the
                // entered password.
                if (DialogResult.Yes == veldadex.comm.CommUtil.ShowYesNoMsg("产品代保管手续费为："+ totalsafekeepcost +"元,组合拆分手续费为："+ totalservicecharge +"元,确定要组合拆分吗？"))
                {
                    veldadex.ixnoVio.msg.req.ReqT8100013 tReq = new veldadex.ixnoVio.msg.req.ReqT8100013();
                    veldadex.ixnoVio.msg.rsp.RspT8100013 tRsp = new veldadex.ixnoVio.msg.rsp.RspT8100013();

                    tReq.customer_type = custType.SelectedItemValue;
                    tReq.account_no = accountNum.Text.Trim();
                    // The trimmed password is encrypted with the second argument "0" before it is
                    // placed in the request.
                    tReq.exch_pwd = veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(exchPwd.Text.Trim(), "0");
                    tReq.is_checkpwd = "1 ";
                    // The request carries the checked rows of both grids, tagged by side.
                    tReq.transproduct_list = GetTransferGlodList();
                    veldadex.trans.msg.MsgUtil.TransForNormal(tReq, tRsp);
                    if (veldadex.trans.msg.MsgUtil.CheckRspCode(tRsp))
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("组合拆分成功！");
                        // On success, the query handler is called directly with null arguments to
                        // reload all three grids with the new holdings.
                        btnQry_Click(null, null);
                    }
                    else
                    {
                        // A failed submission clears the password so it must be entered again.
                        exchPwd.Text = "";
                    }

                }
            }
            else
            {
                exchPwd.Text = "";
            }
        }
        /// <summary>
        /// Builds one Hashtable per checked row. Before-split rows are tagged type "1" and send
        /// changeNum with their branch and coffer as sbranch_id and coffer_id. After-split rows are
        /// tagged type "2" and send product_num with empty branch and coffer.
        /// </summary>
        private veldadex.trans.msg.HashtableMsg GetTransferGlodList()
        {
            veldadex.trans.msg.HashtableMsg productList = new veldadex.trans.msg.HashtableMsg();
            //组合拆分前产品
            foreach (System.Windows.Forms.DataGridViewRow dgvr in dgvGroupProductOld.Rows)
            {
                // A table is created for every row, but it is added to the list only when the row
                // is checked.
                System.Collections.Hashtable hashtmp = new System.Collections.Hashtable();
                // Convert.ToBoolean returns false for a null cell, so a checkbox that was never
                // touched counts as unchecked.
                if (System.Convert.ToBoolean(dgvr.Cells["chkColumn"].Value))
                {
                    string num = null, product_type = null;
                  
                    num = GetValue(dgvr, "changeNum");
                    product_type = GetValue(dgvr, "product_type");
                    // The grid shows the precious-metal type as text, and it is mapped back to its
                    // type id before sending.
                    hashtmp.Add("product_type", veldadex.dbcache.DBCache.GetPreciousTypeId(product_type));
                    hashtmp.Add("product_id", GetValue(dgvr, "product_id"));
                    hashtmp.Add("product_name", GetValue(dgvr, "product_name"));
                    hashtmp.Add("product_num", ToDBC(num));
                    hashtmp.Add("type", "1");
                    hashtmp.Add("sbranch_id", GetValue(dgvr, "branch_id"));
                    hashtmp.Add("coffer_id", GetValue(dgvr, "coffer_id"));
                    productList.Add(hashtmp);
                }
            }
            //组合拆分后产品
            foreach (System.Windows.Forms.DataGridViewRow dgvr in dgvGroupProductNew.Rows)
            {
                System.Collections.Hashtable hashtmp = new System.Collections.Hashtable();
                if (System.Convert.ToBoolean(dgvr.Cells["chkColumn"].Value))
                {
                    string num = null, product_type = null;

                    num = GetValue(dgvr, "product_num");
                    product_type = GetValue(dgvr, "product_type");
                    hashtmp.Add("product_type", veldadex.dbcache.DBCache.GetPreciousTypeId(product_type));
                    hashtmp.Add("product_id", GetValue(dgvr, "product_id"));
                    hashtmp.Add("product_name", GetValue(dgvr, "product_name"));
                    hashtmp.Add("product_num", ToDBC(num));
                    hashtmp.Add("type", "2");
                    hashtmp.Add("sbranch_id", "");
                    hashtmp.Add("coffer_id", "");
                    productList.Add(hashtmp);
                }
            }
            return productList;
        }

        /// <summary>
        /// The fee request needs only product_id, the quantity and the side tag. It uses the same
        /// before "1" and after "2" tagging and the same quantity columns as GetTransferGlodList.
        /// </summary>
        private veldadex.trans.msg.HashtableMsg GetTransferGlodListForFee()
        {
            veldadex.trans.msg.HashtableMsg productList = new veldadex.trans.msg.HashtableMsg();
            //组合拆分前产品
            foreach (System.Windows.Forms.DataGridViewRow dgvr in dgvGroupProductOld.Rows)
            {
                System.Collections.Hashtable hashtmp = new System.Collections.Hashtable();
                if (System.Convert.ToBoolean(dgvr.Cells["chkColumn"].Value))
                {
                    string num = null;

                    num = GetValue(dgvr, "changeNum");
                    hashtmp.Add("product_id", GetValue(dgvr, "product_id"));
                    hashtmp.Add("product_num", ToDBC(num));
                    hashtmp.Add("type", "1");
                    productList.Add(hashtmp);
                }
            }
            //组合拆分后产品
            foreach (System.Windows.Forms.DataGridViewRow dgvr in dgvGroupProductNew.Rows)
            {
                System.Collections.Hashtable hashtmp = new System.Collections.Hashtable();
                if (System.Convert.ToBoolean(dgvr.Cells["chkColumn"].Value))
                {
                    string num = null;

                    num = GetValue(dgvr, "product_num");
                    hashtmp.Add("product_id", GetValue(dgvr, "product_id"));
                    hashtmp.Add("product_num", ToDBC(num));
                    hashtmp.Add("type", "2");
                    productList.Add(hashtmp);
                }
            }
            return productList;
        }

        /// <summary>
        /// Only before-split rows are sent here. The keys are branch_id and coffer_id, not the
        /// sbranch_id used in the submit list.
        /// </summary>
        private veldadex.trans.msg.HashtableMsg GetTransferGlodListForSafekeepcost()
        {
            veldadex.trans.msg.HashtableMsg productList = new veldadex.trans.msg.HashtableMsg();
            //组合拆分前产品
            foreach (System.Windows.Forms.DataGridViewRow dgvr in dgvGroupProductOld.Rows)
            {
                System.Collections.Hashtable hashtmp = new System.Collections.Hashtable();
                if (System.Convert.ToBoolean(dgvr.Cells["chkColumn"].Value))
                {
                    string num = null;

                    num = GetValue(dgvr, "changeNum");
                    hashtmp.Add("product_id", GetValue(dgvr, "product_id"));
                    hashtmp.Add("product_num", ToDBC(num));
                    hashtmp.Add("branch_id", GetValue(dgvr, "branch_id"));
                    hashtmp.Add("coffer_id", GetValue(dgvr, "coffer_id"));
                    productList.Add(hashtmp);
                }
            }
            return productList;
        }
        /// <summary>
        /// Convert.ToString returns an empty string for a null cell value, so callers get "" rather
        /// than null.
        /// </summary>
        private string GetValue(System.Windows.Forms.DataGridViewRow dgvr, string column_name)
        {
            return System.Convert.ToString(dgvr.Cells[column_name].Value);
        }

        //半角转换成全角的函数
        public static String ToSBC(String input)
        {
            //半角转全角：
            char[] c = input.ToCharArray();
            // Half-width to full-width: the space (32) becomes the ideographic space 12288, and
            // each other character below 127 is shifted up by 65248. For example, '1' (49) becomes
            // 65297.
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 32)
                {
                    c[i] = (char)12288;
                    continue;
                }
                if (c[i] < 127)
                    c[i] = (char)(c[i] + 65248);
            }
            return new String(c);
        }
        //全角转换成半角的函数
        public static String ToDBC(String input)
        {
            // Reverses ToSBC for the full-width range. This lets quantities typed in full-width
            // form pass double.TryParse.
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // The ideographic space 12288 becomes the ASCII space 32.
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                // Only 65281 to 65374 are shifted down by 65248. For example, full-width '５'
                // (65301) becomes '5' (53), and all other characters pass through unchanged.
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new String(c);
        }
        #endregion

        #endregion

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container when it exists, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The two conversion grids get ReadOnly true and CheckBoxes true here,
        /// and init later changes them to editable. Only the stock grid has no checkbox column.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.label1 = new System.Windows.Forms.Label();
            this.accountNumQry = new veldadex.control.ComboBoxChar();
            this.dgvStockInfo = new veldadex.control.DataGridViewGold();
            this.btnQry = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.exchPwd = new veldadex.control.TextBoxKeyBoard();
            this.accountNum = new veldadex.control.TextBoxChar();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.btnClose = new System.Windows.Forms.Button();
            this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.custType = new veldadex.control.ComboBoxChar();
            this.btnTransferProduct = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvGroupProductOld = new veldadex.control.DataGridViewGold();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvGroupProductNew = new veldadex.control.DataGridViewGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.gbFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockInfo)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupProductOld)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupProductNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.Controls.Add(this.label1);
            this.gbFlow.Controls.Add(this.accountNumQry);
            this.gbFlow.Controls.Add(this.dgvStockInfo);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(0, 1);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(896, 226);
            this.gbFlow.TabIndex = 7;
            this.gbFlow.TabStop = false;
            this.gbFlow.Text = "客户库存";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(7, 192);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(341, 12);
            this.label1.TabIndex = 43;
            this.label1.Text = "注：组合拆分前和组合拆分后需要双击列“转换数量”来输入！";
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
            this.accountNumQry.Location = new System.Drawing.Point(82, 17);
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
            this.dgvStockInfo.Location = new System.Drawing.Point(14, 46);
            this.dgvStockInfo.Name = "dgvStockInfo";
            this.dgvStockInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvStockInfo.RowTemplate.Height = 23;
            this.dgvStockInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockInfo.ShowContextMenuStrip = true;
            this.dgvStockInfo.Size = new System.Drawing.Size(873, 150);
            this.dgvStockInfo.StartRowNum = 0;
            this.dgvStockInfo.TabIndex = 9;
            // 
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(670, 17);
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
            this.labelQueryImp1.Location = new System.Drawing.Point(12, 22);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "储蓄账号：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.exchPwd);
            this.groupBox4.Controls.Add(this.accountNum);
            this.groupBox4.Controls.Add(this.labelQryImp5);
            this.groupBox4.Controls.Add(this.btnClose);
            this.groupBox4.Controls.Add(this.labelQueryImp13);
            this.groupBox4.Controls.Add(this.labelQueryImp3);
            this.groupBox4.Controls.Add(this.custType);
            this.groupBox4.Controls.Add(this.btnTransferProduct);
            this.groupBox4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox4.Location = new System.Drawing.Point(0, 393);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(896, 54);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "操作";
            // 
            // exchPwd
            // 
            this.exchPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.exchPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exchPwd.IsNull = true;
            this.exchPwd.Location = new System.Drawing.Point(303, 21);
            this.exchPwd.MaxLength = 16;
            this.exchPwd.Name = "exchPwd";
            this.exchPwd.Size = new System.Drawing.Size(160, 21);
            this.exchPwd.TabIndex = 40;
            this.exchPwd.TabStop = true;
            this.exchPwd.TagLabel = "密码";
            // 
            // accountNum
            // 
            this.accountNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.accountNum.Enabled = false;
            this.accountNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.accountNum.IsNotNull = false;
            this.accountNum.IsNull = false;
            this.accountNum.IsPostCode = false;
            this.accountNum.IsTelephone = false;
            this.accountNum.Location = new System.Drawing.Point(70, 21);
            this.accountNum.MaxLength = 31;
            this.accountNum.Name = "accountNum";
            this.accountNum.Size = new System.Drawing.Size(160, 21);
            this.accountNum.TabIndex = 75;
            this.accountNum.Tag = "cert_num";
            this.accountNum.TagLabel = "";
            this.accountNum.TextToLower = false;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "*交易密码：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(236, 25);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp5.TabIndex = 39;
            this.labelQryImp5.Text = "*交易密码：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(805, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelQueryImp13
            // 
            this.labelQueryImp13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQueryImp13.AutoSize = true;
            this.labelQueryImp13.ControlValue = "*储蓄账号：";
            this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp13.Location = new System.Drawing.Point(6, 25);
            this.labelQueryImp13.Name = "labelQueryImp13";
            this.labelQueryImp13.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp13.TabIndex = 74;
            this.labelQueryImp13.Text = "*储蓄账号：";
            this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "*客户类型：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(475, 25);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp3.TabIndex = 66;
            this.labelQueryImp3.Text = "*客户类型：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp3.Visible = false;
            // 
            // custType
            // 
            this.custType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.custType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.custType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.custType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.custType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.custType.Enabled = false;
            this.custType.FormattingEnabled = true;
            this.custType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.custType.IsNotNull = false;
            this.custType.IsNull = false;
            this.custType.Location = new System.Drawing.Point(547, 20);
            this.custType.Name = "custType";
            this.custType.SelectedItemValue = "";
            this.custType.Size = new System.Drawing.Size(108, 22);
            this.custType.TabIndex = 67;
            this.custType.Tag = "take_mode";
            this.custType.TagLabel = "";
            this.custType.Visible = false;
            // 
            // btnTransferProduct
            // 
            this.btnTransferProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTransferProduct.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnTransferProduct.Location = new System.Drawing.Point(710, 20);
            this.btnTransferProduct.Name = "btnTransferProduct";
            this.btnTransferProduct.Size = new System.Drawing.Size(75, 23);
            this.btnTransferProduct.TabIndex = 0;
            this.btnTransferProduct.Text = "组合拆分";
            this.btnTransferProduct.UseVisualStyleBackColor = true;
            this.btnTransferProduct.Click += new System.EventHandler(this.btnTransferProduct_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.Location = new System.Drawing.Point(0, 236);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.Size = new System.Drawing.Size(896, 154);
            this.splitContainer1.SplitterDistance = 503;
            this.splitContainer1.TabIndex = 12;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvGroupProductOld);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(503, 154);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "组合拆分前产品";
            // 
            // dgvGroupProductOld
            // 
            this.dgvGroupProductOld.AllowUserToAddRows = false;
            this.dgvGroupProductOld.AllowUserToOrderColumns = true;
            this.dgvGroupProductOld.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgvGroupProductOld.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvGroupProductOld.AutoSaveConfig = true;
            this.dgvGroupProductOld.CheckBoxes = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroupProductOld.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvGroupProductOld.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroupProductOld.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroupProductOld.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvGroupProductOld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGroupProductOld.ExcelTableName = "数据列表";
            this.dgvGroupProductOld.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvGroupProductOld.IsDispInvRowColor = true;
            this.dgvGroupProductOld.IsViewRowNum = true;
            this.dgvGroupProductOld.LeaveChecked = true;
            this.dgvGroupProductOld.Location = new System.Drawing.Point(3, 17);
            this.dgvGroupProductOld.Name = "dgvGroupProductOld";
            this.dgvGroupProductOld.ReadOnly = true;
            this.dgvGroupProductOld.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroupProductOld.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvGroupProductOld.RowTemplate.Height = 23;
            this.dgvGroupProductOld.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroupProductOld.ShowContextMenuStrip = true;
            this.dgvGroupProductOld.Size = new System.Drawing.Size(497, 134);
            this.dgvGroupProductOld.StartRowNum = 0;
            this.dgvGroupProductOld.TabIndex = 10;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvGroupProductNew);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(389, 154);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "组合拆分后产品";
            // 
            // dgvGroupProductNew
            // 
            this.dgvGroupProductNew.AllowUserToAddRows = false;
            this.dgvGroupProductNew.AllowUserToOrderColumns = true;
            this.dgvGroupProductNew.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            this.dgvGroupProductNew.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvGroupProductNew.AutoSaveConfig = true;
            this.dgvGroupProductNew.CheckBoxes = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroupProductNew.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvGroupProductNew.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroupProductNew.ConfigName = "";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroupProductNew.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvGroupProductNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGroupProductNew.ExcelTableName = "数据列表";
            this.dgvGroupProductNew.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvGroupProductNew.IsDispInvRowColor = true;
            this.dgvGroupProductNew.IsViewRowNum = true;
            this.dgvGroupProductNew.LeaveChecked = true;
            this.dgvGroupProductNew.Location = new System.Drawing.Point(3, 17);
            this.dgvGroupProductNew.Name = "dgvGroupProductNew";
            this.dgvGroupProductNew.ReadOnly = true;
            this.dgvGroupProductNew.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroupProductNew.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvGroupProductNew.RowTemplate.Height = 23;
            this.dgvGroupProductNew.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroupProductNew.ShowContextMenuStrip = true;
            this.dgvGroupProductNew.Size = new System.Drawing.Size(383, 134);
            this.dgvGroupProductNew.StartRowNum = 0;
            this.dgvGroupProductNew.TabIndex = 10;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(799, 16);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 44;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmRGSComSpiltGold
            // 
            this.ClientSize = new System.Drawing.Size(898, 457);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.gbFlow);
            this.Name = "FrmRGSComSpiltGold";
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockInfo)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupProductOld)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupProductNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        private veldadex.control.GroupBoxGold gbFlow;
        private veldadex.control.ComboBoxChar accountNumQry;
        private veldadex.control.DataGridViewGold dgvStockInfo;
        private veldadex.control.ButtonGold btnQry;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnTransferProduct;
        /// <summary>
        /// Trade password box, limited to 16 characters. It is cleared after any failed validation
        /// or submission.
        /// </summary>
        private veldadex.control.TextBoxKeyBoard exchPwd;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        /// <summary>
        /// Hidden and disabled, but its selected value is still sent as customer_type.
        /// </summary>
        private veldadex.control.ComboBoxChar custType;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        /// <summary>
        /// Disabled box that mirrors the queried account. Its trimmed text is the account_no for
        /// both the safekeeping fee request and the submit request.
        /// </summary>
        private veldadex.control.TextBoxChar accountNum;
        private veldadex.control.query.LabelQueryImp labelQueryImp13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Grid with checkboxes whose chkColumn values select the rows to convert from.
        /// </summary>
        private veldadex.control.DataGridViewGold dgvGroupProductOld;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Grid with checkboxes whose checked rows are the products to convert into.
        /// </summary>
        private veldadex.control.DataGridViewGold dgvGroupProductNew;
        private veldadex.control.FaverFrmControl faverFrmControl1;

        #endregion
    }
}
