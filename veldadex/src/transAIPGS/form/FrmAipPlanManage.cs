/*
 * Runs the screen where a customer manages their savings plans, where each plan buys either a
 * money amount or a weight on a schedule. ShowForm builds the grid columns, fills both account
 * lists and loads the customer's plans. After that, each button and combo box sends one request
 * and reacts to its response code. Picking an account fills the product list, and picking a
 * product narrows the mode and period lists, so inputs must be chosen in that order. The nFlag
 * field remembers whether Save adds or modifies a plan. setButtonEnable switches the buttons and
 * inputs between the query, add, modify and row-selected states.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;
using veldadex.comm;
using veldadex.transAIPGS.msg.req;
using veldadex.transAIPGS.msg.rsp;
using veldadex.dbcache;
using veldadex.trans.form;
using veldadex.security;

namespace veldadex.transAIPGS.form
{
    /// <summary>
    /// 积存计划管理
    /// </summary>
    public partial class FrmAipPlanManage : NormalBaseForm
    {
        /// <summary>
        /// Name, caption and width lists are split on commas and matched by position. The nth name
        /// gets the nth caption and width. The names also act as cell keys elsewhere, for example
        /// Cells["aip_mode"] in CheckModify and dgvplan_CellMouseClick, so renaming one here breaks
        /// those lookups.
        /// </summary>
        private string sColumnName = "protocol_id,account_no,aip_prod_code,aip_prod_name,aip_mode,aip_amount,aip_periods,curr_amt,o_date,plan_stat";
        private string sColumnText = "积存协议号,储蓄账户,积存产品代码,产品名称,积存方式,积存金额/重量,积存周期,当前库存重量(克),积存计划创建时间,积存计划状态";
        private string sColunmWidth = "150,150,100,100,100,160,100,150,160,150";

        /// <summary>
        /// Column set for the product basic-info tab, filled by btnQuery_Click in exactly this
        /// order: code, name, related product, then three code-table descriptions.
        /// </summary>
        private string sColumnText1 = "产品代码,产品名称,关联产品,可接受积存方式,积存允许周期,是否可质押";
        private string sColumnName1 = "aip_prod_code,aip_prod_name,relate_prod_code,aip_mode,aip_prod_periods,is_impawn";
        private string sColunmWidth1 = "100,120,120,150,150,120";

        /// <summary>
        /// Column set for the branch price tab. Its rows come straight from the price response in
        /// btnQuery_Click rather than being rebuilt here.
        /// </summary>
        private string sColumnText2 = "机构代码,机构名称,积存产品代码,积存产品名称,卖出价格,销售价格";
        private string sColumnName2 = "branch_id,branch_name,aip_prod_code,aip_prod_name,back_price,sell_price";
        private string sColunmWidth2 = "100,100,120,120,100,100,100";

        /// <summary>
        /// Column set for the plan parameter tab. btnQuery_Click builds each row from response
        /// indexes in the order 0, 1, 13, 14, 15, 12, 6, 7, 8, 9, 10, 11, which lines up with these
        /// twelve names.
        /// </summary>
        private string sColumnText3 = "产品代码,产品名称,积存计划起点金额,积存计划递增金额,积存计划单笔上限,库存卖出单笔上限,主动积存起点金额,主动积存递增金额,主动积存单笔上限,重量主动积存起点,重量主动积存步长,重量主动积存上限";
        private string sColumnName3 = "aip_prod_code,aip_prod_name,min_bal,step_bal,max_bal,sell_max_weight,buy_min_bal,buy_step_bal,buy_max_bal,buy_min_weight,buy_step_weight,buy_max_weight";
        private string sColunmWidth3 = "80,100,130,130,130,130,130,130,130,130,130,130";

        /// <summary>
        /// These hold the parsed column-name lists for the four grids. They are rebuilt in
        /// addListsHeader and passed to every AddData call, so addListsHeader must run before any
        /// grid is filled.
        /// </summary>
        private ArrayListMsg almFieldName = new ArrayListMsg();
        private ArrayListMsg almFieldName1 = new ArrayListMsg();
        private ArrayListMsg almFieldName2 = new ArrayListMsg();
        private ArrayListMsg almFieldName3 = new ArrayListMsg();

        /// <summary>
        /// Holds the current edit mode for Save and Cancel. It starts at 0 and is set only by
        /// btnAdd_Click (ADD_FLAG) and btnModifie_Click (MODIFY_FLAG). setButtonEnable changes the
        /// visible state but does not touch it.
        /// </summary>
        private int nFlag = 0;
        /// <summary>
        /// State codes passed to setButtonEnable, which switches on these exact values. DEL_FLAG is
        /// not one of its cases.
        /// </summary>
        private const int QUERY_FLAG = 1;
        private const int ADD_FLAG = 2;
        private const int MODIFY_FLAG = 3;
        private const int DEL_FLAG = 4;
        private const int LIST_FLAG = 6;

        /// <summary>
        /// Request/response pairs kept as fields. Each one is replaced by a fresh instance just
        /// before it is sent, so no data carries over between calls.
        /// </summary>
        private ReqT8008002 req8008002 = new ReqT8008002();
        private RspT8008002 rsp8008002 = new RspT8008002();
        private ReqT8200011 req8200011 = new ReqT8200011();
        private RspT8200011 rsp8200011 = new RspT8200011();
        private ReqT8200013 req8200013 = new ReqT8200013();
        private RspT8200013 rsp8200013 = new RspT8200013();
        private ReqT8200014 req8200014 = new ReqT8200014();
        private RspT8200014 rsp8200014 = new RspT8200014();
        private ReqT8200015 req8200015 = new ReqT8200015();
        private RspT8200015 rsp8200015 = new RspT8200015();

        /// <summary>
        /// This is static, so its value is shared by every instance of this form for the life of
        /// the process. Nothing in this class assigns it; initAipPlan(bool) only reads it.
        /// </summary>
        public static bool flag = false;

        public FrmAipPlanManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the base form's favourite-menu settings onto the header control. It shows the red
        /// heart image only when pic_name is exactly "redheart", and the grey heart for any other
        /// value, including null.
        /// </summary>
        public void Init()
        {
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            if (pic_name == "redheart")
                faverFrmControl1.Image = Properties.Resources.redheart;
            else
                faverFrmControl1.Image = Properties.Resources.grayheart;
        }

        /// <summary>
        /// 窗体数据初始化
        /// </summary>
        /// <param name="m_sParem">参数字符串，各参数以|分隔</param>
        public void ShowForm(string m_sParem)
        {
            // The form is shown before loading, so any error or notice dialog raised while loading
            // appears over it. Headers are built before the account lists and plans are loaded,
            // because initAipPlan needs almFieldName to add rows.
            this.Show();
            Init();
            this.addListsHeader();
            // Both account combo boxes get the same account list, one for the product query strip
            // and one for the plan editor.
            DBCache.SetAipCmbAccountNo(cmbQryAccountNo, Global.GReqHead.user_id);
            DBCache.SetAipCmbAccountNo(cmbAccountNo, Global.GReqHead.user_id);
            // This is the overload that can show the notice dialog. It closes the form if plans
            // cannot be loaded.
            initAipPlan(true);
            this.setButtonEnable(QUERY_FLAG);

        }

        /// <summary>
        /// 窗体内输入控件的处理函数
        /// </summary>
        /// <param name="bEnable">处理成功标识：true-可被编辑；false-置灰</param>
        private void setControlEnable(Boolean bEnable)
        {
            // Every plan input follows bEnable, so callers like btnModifie_Click must disable
            // individual fields after this call, not before.
            txtAipAmountMoney.Enabled = bEnable;
            txtAipAmountWeight.Enabled = bEnable;
            cmbAccountNo.Enabled = bEnable;
            cmbAipMode.Enabled = bEnable;
            cmbAipProd.Enabled = bEnable;
            cmbAipPeriod.Enabled = bEnable;
            // The password box stays enabled in every state. In the row-selected state, Delete is
            // active while the other inputs are locked, and CheckInputItem demands a password
            // whenever the box is visible.
            keyExchPwd.Enabled = true;
            txtBrokerId.Enabled = bEnable;

        }

        /// <summary>
        /// 窗体内输入控件数据清空处理
        /// </summary>
        private void ClearInputItems()
        {
            // Clears by control type inside the editor group box. The same types appear more than
            // once in this list, and a single call may clear every control of its type in the
            // group.
            CommUtil.ClearControlsText(groupBoxGold2, cmbAccountNo.GetType(), "");
            CommUtil.ClearControlsText(groupBoxGold2, cmbAipMode.GetType(), "");
            CommUtil.ClearControlsText(groupBoxGold2, cmbAipPeriod.GetType(), "");
            CommUtil.ClearControlsText(groupBoxGold2, cmbAipProd.GetType(), "");
            CommUtil.ClearControlsText(groupBoxGold2, txtAipAmountMoney.GetType(), "");
            CommUtil.ClearControlsText(groupBoxGold2, txtAipAmountWeight.GetType(), "");
            CommUtil.ClearControlsText(groupBoxGold2, txtProtocolId.GetType(), "");
            CommUtil.ClearControlsText(groupBoxGold2, txtBrokerId.GetType(), "");
            // The password box is cleared directly rather than through the type-based calls above.
            keyExchPwd.Text = "";

        }

        /// <summary>
        /// 窗口不同操作状态的按钮控制
        /// </summary>
        /// <param name="iOpFlag">操作状态标识，1-查询；2-新增；3-修改；6-选中列表</param>
        private void setButtonEnable(int iOpFlag)
        {
            // Values not listed (0, ADD's sibling DEL_FLAG, or anything else) leave the buttons
            // and inputs unchanged.
            switch (iOpFlag)
            {
                //查询状态
                case QUERY_FLAG:
                    // 输入控件不可编辑状态
                    setControlEnable(false);
                    // In query state, only Add is usable. Modify and Delete stay off until a plan
                    // row is clicked.
                    btnAdd.Enabled = true;
                    btnDel.Enabled = false;
                    btnModifie.Enabled = false;
                    btnCancel.Enabled = false;
                    btnSave.Enabled = false;
                    // The password is wiped on entering the query and row-selected states, so it
                    // has to be typed again for each add, modify or delete.
                    keyExchPwd.Text = string.Empty;
                    break;
                //新增状态
                case ADD_FLAG:
                    //输入控件可编辑状态
                    setControlEnable(true);
                    btnAdd.Enabled = false;
                    btnDel.Enabled = false;
                    btnModifie.Enabled = false;
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;
                    break;
                //修改状态
                case MODIFY_FLAG:
                    //输入控件可编辑状态
                    setControlEnable(true);
                    btnAdd.Enabled = false;
                    btnModifie.Enabled = false;
                    btnCancel.Enabled = true;
                    btnDel.Enabled = false;
                    btnSave.Enabled = true;
                    break;
                // Row-selected state: inputs show the chosen plan read-only, and Add, Modify and
                // Delete are all available.
                case LIST_FLAG:
                    setControlEnable(false);
                    btnAdd.Enabled = true;
                    btnModifie.Enabled = true;
                    btnDel.Enabled = true;
                    btnCancel.Enabled = false;
                    btnSave.Enabled = false;
                    keyExchPwd.Text = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// 窗体内查询表头序列化
        /// </summary>
        private void addListsHeader()
        {
            // ConvertStringToMsg splits each comma list. AddColumn then creates one column per
            // name with the caption at the same index, and SetColumnWidth applies widths the same
            // way.
            almFieldName = new ArrayListMsg(
                ConvertStringToMsg(sColumnName));
            ArrayListMsg almFieldText = new ArrayListMsg(
                ConvertStringToMsg(sColumnText));
            ArrayListMsg almWidth = new ArrayListMsg(
                ConvertStringToMsg(sColunmWidth));
            // Existing columns and rows are removed first, so calling this again rebuilds the grid
            // rather than adding duplicate columns.
            lvPlan.Columns.Clear();
            lvPlan.Rows.Clear();
            lvPlan.AddColumn(almFieldName, almFieldText);
            lvPlan.SetColumnWidth(almFieldName, almWidth);
            lvPlan.SetColumnAlign(almFieldName, "3");

            almFieldName1 = new ArrayListMsg(
              ConvertStringToMsg(sColumnName1));
            ArrayListMsg almFieldText1 = new ArrayListMsg(
                ConvertStringToMsg(sColumnText1));
            ArrayListMsg almWidth1 = new ArrayListMsg(
                ConvertStringToMsg(sColunmWidth1));
            lvProdBasic.Columns.Clear();
            lvProdBasic.Rows.Clear();
            lvProdBasic.AddColumn(almFieldName1, almFieldText1);
            lvProdBasic.SetColumnWidth(almFieldName1, almWidth1);
            lvProdBasic.SetColumnAlign(almFieldName1, "3");


            almFieldName2 = new ArrayListMsg(
            ConvertStringToMsg(sColumnName2));
            ArrayListMsg almFieldText2 = new ArrayListMsg(
                ConvertStringToMsg(sColumnText2));
            ArrayListMsg almWidth2 = new ArrayListMsg(
                ConvertStringToMsg(sColunmWidth2));
            lvProdPrice.Columns.Clear();
            lvProdPrice.Rows.Clear();
            lvProdPrice.AddColumn(almFieldName2, almFieldText2);
            lvProdPrice.SetColumnWidth(almFieldName2, almWidth2);
            lvProdPrice.SetColumnAlign(almFieldName2, "3");


            almFieldName3 = new ArrayListMsg(
           ConvertStringToMsg(sColumnName3));
            ArrayListMsg almFieldText3 = new ArrayListMsg(
                ConvertStringToMsg(sColumnText3));
            ArrayListMsg almWidth3 = new ArrayListMsg(
                ConvertStringToMsg(sColunmWidth3));
            lvProdStep.Columns.Clear();
            lvProdStep.Rows.Clear();
            lvProdStep.AddColumn(almFieldName3, almFieldText3);
            lvProdStep.SetColumnWidth(almFieldName3, almWidth3);
            lvProdStep.SetColumnAlign(almFieldName3, "3");

            // The three weight-based parameter columns are hidden, but btnQuery_Click still fills
            // them so each row keeps the full twelve-cell layout.
            lvProdStep.Columns["buy_min_weight"].Visible = false;
            lvProdStep.Columns["buy_step_weight"].Visible = false;
            lvProdStep.Columns["buy_max_weight"].Visible = false;

        }

        /// <summary>
        /// Reloads the plan grid after an add, modify or delete. Unlike the bool overload, it never
        /// shows the notice dialog. On a failed response it leaves the grid as it was and shows no
        /// message of its own.
        /// </summary>
        private void initAipPlan()
        {
            req8200011 = new ReqT8200011();
            rsp8200011 = new RspT8200011();
            // The request is keyed only by the logged-in user id, so it returns every plan of that
            // customer regardless of the query strip's account choice.
            req8200011.customer_id = Global.GReqHead.user_id;
            MsgUtil.TransForNormal(req8200011, rsp8200011);
            if (MsgUtil.CheckRspCode(rsp8200011))
            {
                ArrayListMsg alRsp = new ArrayListMsg();
                foreach (ArrayListMsg line in rsp8200011.alm_aip_plan)
                {
                    ArrayListMsg alRspDetail = new ArrayListMsg();
                    // Only plans whose field 13 equals "1" are listed. Rows with any other value
                    // in that field are dropped, so the status column always shows the description
                    // of that single code.
                    if (Convert.ToString(line[13]).Equals("1"))
                    {
                        // Response fields map to grid columns as 0→protocol, 3→account, 4→product
                        // code, 5→product name, 6→mode, 7→amount, 8→period, 17→stock weight,
                        // 14→creation time and 13→status. Fields 1, 2, 9 to 12, 15 and 16 are not
                        // shown.
                        alRspDetail.Add(Convert.ToString(line[0]));
                        alRspDetail.Add(Convert.ToString(line[3]));
                        alRspDetail.Add(Convert.ToString(line[4]));    //积存产品
                        alRspDetail.Add(Convert.ToString(line[5]));
                        // Mode, period and status are stored as their display descriptions.
                        // dgvplan_CellMouseClick and CheckModify therefore have to map or compare
                        // text, not codes.
                        alRspDetail.Add(DBCache.GetCodeDesc("aip_mode", Convert.ToString(line[6])));    //积存方式
                        // Passing the amount through double and back drops formatting. For
                        // example, "100.00" becomes 100 and is shown as "100".
                        alRspDetail.Add(Convert.ToString(Convert.ToDouble(line[7])).ToString());  //积存金额/重量
                        alRspDetail.Add(DBCache.GetCodeDesc("aip_periods", Convert.ToString(line[8])));//积存周期
                        // Stock weight is formatted to 4 decimal places for display.
                        alRspDetail.Add(CommUtil.FormatWeight(line[17].ToString(), 4));//当前库存重量(克)
                        alRspDetail.Add(Convert.ToString(line[14]));    //积存计划创建时间
                        alRspDetail.Add(DBCache.GetCodeDesc("plan_stat", Convert.ToString(line[13])));  //积存计划状态
                        alRsp.Add(alRspDetail);
                    }

                }

                // AddData uses the same name list built in addListsHeader, so each detail row must
                // carry exactly the ten values in column order.
                lvPlan.AddData(almFieldName, alRsp);
                // 第一次进来的时候默认选中 ，会出现按钮不响应的情况，故取消选中
                if (this.lvPlan.Rows.Count > 0 && this.lvPlan.SelectedRows.Count > 0)
                    this.lvPlan.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Used only at start-up. Unlike the plain overload, a failed response here shows an error
        /// and closes the form.
        /// </summary>
        private void initAipPlan(bool m_flag)
        {
            req8200011 = new ReqT8200011();
            rsp8200011 = new RspT8200011();
            req8200011.customer_id = Global.GReqHead.user_id;
            MsgUtil.TransForNormal(req8200011, rsp8200011);
            if (MsgUtil.CheckRspCode(rsp8200011))
            {
                // When the response sets protocal_flag to 1 and the static flag is still false,
                // the notice dialog is shown before the plan list. If flag is still false
                // after the dialog closes, the form closes without loading any plans. Because flag
                // is static, once it is set it holds for every later instance of this form.
                if (rsp8200011.protocal_flag == 1&&!flag)
                {                    
                    FrmUserNeedToKnow f = new FrmUserNeedToKnow();
                    f.ShowDialog();
                    if (!flag)
                    {
                        this.Close();
                    }
                    else
                    {
                        initAipPlan();
                    }
                }
                else
                {
                    // Same row building as the plain overload. It runs when the notice flag is off
                    // or the static flag is already set.
                    ArrayListMsg alRsp = new ArrayListMsg();
                    foreach (ArrayListMsg line in rsp8200011.alm_aip_plan)
                    {
                        ArrayListMsg alRspDetail = new ArrayListMsg();
                        if (Convert.ToString(line[13]).Equals("1"))
                        {
                            alRspDetail.Add(Convert.ToString(line[0]));
                            alRspDetail.Add(Convert.ToString(line[3]));
                            alRspDetail.Add(Convert.ToString(line[4]));    //积存产品
                            alRspDetail.Add(Convert.ToString(line[5]));
                            alRspDetail.Add(DBCache.GetCodeDesc("aip_mode", Convert.ToString(line[6])));    //积存方式
                            alRspDetail.Add(Convert.ToString(Convert.ToDouble(line[7])).ToString());  //积存金额/重量
                            alRspDetail.Add(DBCache.GetCodeDesc("aip_periods", Convert.ToString(line[8])));//积存周期
                            alRspDetail.Add(CommUtil.FormatWeight(line[17].ToString(), 4));//当前库存重量(克)
                            alRspDetail.Add(Convert.ToString(line[14]));    //积存计划创建时间
                            alRspDetail.Add(DBCache.GetCodeDesc("plan_stat", Convert.ToString(line[13])));  //积存计划状态
                            alRsp.Add(alRspDetail);
                        }

                    }
                    lvPlan.AddData(almFieldName, alRsp);
                    // 第一次进来的时候默认选中 ，会出现按钮不响应的情况，故取消选中
                    if (this.lvPlan.Rows.Count > 0 && this.lvPlan.SelectedRows.Count > 0)
                        this.lvPlan.Rows[0].Selected = false;
                }
            }
            else
            {
                // The error text asks the user to reopen the plan management menu, since the form
                // closes straight after.
                CommUtil.ShowErrMsg("获取客户积存计划失败，请重新点击“积存计划管理”打开！");
                this.Close();
            }
        }

        /// <summary>
        /// 窗体内输入控件齐全性校验
        /// </summary>
        /// <returns>处理成功标识：true-成功；false-失败</returns>
        private bool CheckInputItem()
        {
            // Checks run in screen order: account, product, mode, amount, period, password. The
            // first failure shows a message, focuses that control and stops.
            if (this.cmbAccountNo.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择储蓄账户");
                this.cmbAccountNo.Focus();
                return false;
            }

            if (this.cmbAipProd.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择积存产品");
                this.cmbAipProd.Focus();
                return false;
            }

            if (this.cmbAipMode.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择积存方式");
                this.cmbAipMode.Focus();
                return false;
            }
            // This fails only when both amount boxes are empty. With mode "1" it prompts for the
            // money amount, and with "2" for the weight. For any other mode value, it returns
            // false without a message.
            if (this.txtAipAmountMoney.TextLength <= 0 && this.txtAipAmountWeight.TextLength <= 0)
            {
                if (this.cmbAipMode.SelectedItemValue.Equals("1"))
                {
                    CommUtil.ShowInfoMsg("请输入积存金额");
                    this.txtAipAmountMoney.Focus();
                }
                else if (this.cmbAipMode.SelectedItemValue.Equals("2"))
                {
                    CommUtil.ShowInfoMsg("请输入积存重量");
                    this.txtAipAmountWeight.Focus();
                }

                return false;
            }

            if (this.cmbAipPeriod.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择积存周期");
                this.cmbAipPeriod.Focus();
                return false;
            }

            // The password is validated only while its box is visible. When it is hidden, the
            // request builders send customer_type "2" without a password.
            if (this.keyExchPwd.Visible)
            {
                if (this.keyExchPwd.Text.Length <= 0)
                {
                    CommUtil.ShowInfoMsg("请输入交易密码");
                    this.keyExchPwd.Focus();
                    return false;
                }

                // A CHECK_PWD_LENGTH of 0 turns off the length check. For example, with a setting
                // of 6, "12345" is rejected and "123456" passes.
                if (Global.CHECK_PWD_LENGTH != 0)
                {
                    if (keyExchPwd.Text.Length != Global.CHECK_PWD_LENGTH)
                    {
                        CommUtil.ShowInfoMsg("密码只能是" + Global.CHECK_PWD_LENGTH + "位！");
                        this.keyExchPwd.Focus();
                        return false;

                    }
                }
            }


            return true;
        }

        /// <summary>
        ///检查是否做过修改
        /// </summary>
        /// <returns></returns>
        private bool CheckModify()
        {
             // Compares the editor against the grid's current row. This only makes sense after
             // dgvplan_CellMouseClick has filled the editor from that row.
             DataGridViewRow drvCurr = lvPlan.CurrentRow;

             // The grid stores mode and period as descriptions, so they are compared with
             // SelectedItemText rather than the code values.
             if (!drvCurr.Cells["aip_mode"].Value.ToString().Equals(cmbAipMode.SelectedItemText))
             {
                 return true;
             }
             else 
             {
                 // Only the amount box that matches the mode is compared. Both sides go through
                 // the same formatter, so for example "100" and "100.00" count as equal whenever
                 // the formatter renders them the same.
                 if (cmbAipMode.SelectedItemValue.Equals("1"))
                 {
                     if (!CommUtil.FormatFund(txtAipAmountMoney.Text.Trim()).Equals(CommUtil.FormatFund(drvCurr.Cells["aip_amount"].Value.ToString())))
                         return true;
                 }
                 else
                 {
                     if (!CommUtil.FormatWeight(txtAipAmountWeight.Text.Trim(),4).Equals(CommUtil.FormatWeight(drvCurr.Cells["aip_amount"].Value.ToString(),4)))
                         return true;
                 }

                 // Account and product are not compared, because btnModifie_Click locks both, so
                 // only mode, amount and period can differ.
                 if(!drvCurr.Cells["aip_periods"].Value.ToString().Equals(cmbAipPeriod.SelectedItemText))
                 {
                     return true;
                 }
                 else
                     return false;

             }
        }

        /// <summary>
        /// Rebuilds the mode list from the product's allowed-mode code. "3" loads the full aip_mode
        /// code table, and any other value adds just that one mode.
        /// </summary>
        private void setAipModeById(string v_sModeId)
        {
            // The list is cleared first, so a product change never leaves modes from the previous
            // product.
            cmbAipMode.Items.Clear();
            // Convert.ToInt16 throws a FormatException for a non-numeric code, and this happens
            // after the list has already been cleared.
            int i = Convert.ToInt16(v_sModeId);
            if (v_sModeId.Equals("3"))
                DBCache.SetCodeTable(cmbAipMode, "aip_mode");
            else
                cmbAipMode.AddItem(v_sModeId, DBCache.GetCodeDesc("aip_mode", v_sModeId));
        }
        /// <summary>
        /// Rebuilds the period list from the product's allowed-period code. For example, 7 loads
        /// the whole aip_periods table, 6 adds periods "2" and "3", 5 adds "1" and "3", 4 adds "1"
        /// and "2", and 3 adds only "3".
        /// </summary>
        private void setAipPeriodsById(string v_sPeriodsId)
        {
            // Convert.ToInt16 throws a FormatException for a non-numeric code, and the list is
            // already empty when it does.
            cmbAipPeriod.Items.Clear();
            int i = Convert.ToInt16(v_sPeriodsId);
            if (i > 6)
                DBCache.SetCodeTable(cmbAipPeriod, "aip_periods");
            else
            {
                if (i == 6)
                {
                    cmbAipPeriod.AddItem("2", DBCache.GetCodeDesc("aip_periods", "2"));
                    cmbAipPeriod.AddItem("3", DBCache.GetCodeDesc("aip_periods", "3"));
                }
                else if (i == 5)
                {
                    cmbAipPeriod.AddItem("1", DBCache.GetCodeDesc("aip_periods", "1"));
                    cmbAipPeriod.AddItem("3", DBCache.GetCodeDesc("aip_periods", "3"));
                }
                else if (i == 4)
                {
                    cmbAipPeriod.AddItem("1", DBCache.GetCodeDesc("aip_periods", "1"));
                    cmbAipPeriod.AddItem("2", DBCache.GetCodeDesc("aip_periods", "2"));
                }
                else
                    cmbAipPeriod.AddItem(v_sPeriodsId, DBCache.GetCodeDesc("aip_periods", v_sPeriodsId));
            }
        }

        /// <summary>
        /// Runs when the editor's product changes. It asks the server for that product's allowed
        /// modes and periods on the selected account, then narrows both combo boxes.
        /// </summary>
        private void combbAipProdoctName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string productCode = cmbAipProd.SelectedItemValue;
            if (productCode.Length > 0)
            {
                ReqT8200082 aipProdReq = new ReqT8200082();
                RspT8200082 aipProdRsp = new RspT8200082();
                // Without an account, the mode and period lists are emptied and no request is
                // sent, so a product has to follow an account.
                if (cmbAccountNo.SelectedIndex > -1)
                    aipProdReq.account_no = cmbAccountNo.SelectedItemValue;
                else
                {
                    this.cmbAipMode.Items.Clear();
                    this.cmbAipPeriod.Items.Clear();
                    return;
                }
                aipProdReq.aip_prod_code = productCode;
                MsgUtil.TransForNormal(aipProdReq, aipProdRsp);

                if (MsgUtil.CheckRspCode(aipProdRsp))
                {
                    ArrayListMsg alRspAipProd = aipProdRsp.alm_aip_prod;
                    // Only a response with exactly one product row updates the lists. With zero or
                    // several rows, the mode and period lists keep whatever they held before.
                    if (alRspAipProd.Count == 1)
                    {
                        ArrayListMsg alAipProdDetail = (ArrayListMsg)alRspAipProd[0];
                        string AipMode = Convert.ToString(alAipProdDetail[3]);
                        string AipPeriods = Convert.ToString(alAipProdDetail[4]);
                        setAipModeById(AipMode);
                        setAipPeriodsById(AipPeriods);
                    }
                }
            }
            else
            {
                // An empty product value clears the selections and items of both dependent lists.
                cmbAipPeriod.SelectedIndex = -1;
                cmbAipMode.SelectedIndex = -1;
                cmbAipMode.Items.Clear();
                cmbAipPeriod.Items.Clear();
            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// In add mode, Cancel wipes the editor and returns to the query state. In any other mode,
        /// it reselects the grid's current row and refills the editor from it, discarding edits.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (nFlag == ADD_FLAG)
            {
                ClearInputItems();
                setButtonEnable(QUERY_FLAG);
                this.txtBrokerId.Visible = false;
                this.labelBrokerId.Visible = false;
            }
            else
            {
                this.keyExchPwd.Text = string.Empty;
                this.lvPlan.Focus();
                // dgvplan_CellMouseClick is called with null arguments because the null case skips
                // the row-index check and reads CurrentRow directly.
                this.lvPlan.CurrentRow.Selected = true;
                dgvplan_CellMouseClick(null, null);
                // The broker id field is shown only while adding, so every exit path from add mode
                // hides it again.
                this.txtBrokerId.Visible = false;
                this.labelBrokerId.Visible = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // All input checks, including the password, must pass before any confirmation text is
            // built.
            if (CheckInputItem())
            {
                string sMsg = "";
                if (nFlag == ADD_FLAG)
                {
                    sMsg = "您将新增积存计划： \n\n"
                            + "储蓄账户：" + cmbAccountNo.SelectedItemValue + "\n\n"
                            + "积存产品：" + cmbAipProd.SelectedItemText + "\n\n"
                            + "积存方式：" + cmbAipMode.SelectedItemText + "\n\n"
                            + "积存周期：" + cmbAipPeriod.SelectedItemText + "\n\n";
                    if (cmbAipMode.SelectedItemValue.Equals("1"))
                        sMsg = sMsg + "积存金额：" + txtAipAmountMoney.Text.Trim() + " 元\n\n";
                    else
                        sMsg = sMsg + "积存重量：" + txtAipAmountWeight.Text.Trim() + " 克\n\n";
                    // The broker id line appears in the confirmation only when the box is
                    // non-empty.
                    if (txtBrokerId.Text != "")
                    {
                        sMsg = sMsg + "理财经理号:" + txtBrokerId.Text.Trim() + "\n\n";
                    }
                }
                else
                {
                    sMsg = "积存协议号： " + txtProtocolId.Text.Trim() + "\n\n"
                           + "储蓄账户：" + cmbAccountNo.SelectedItemValue + "\n\n"
                            + "积存产品：" + cmbAipProd.SelectedItemText + "\n\n"
                            + "积存方式：" + cmbAipMode.SelectedItemText + "\n\n"
                            + "积存周期：" + cmbAipPeriod.SelectedItemText + "\n\n";

                    if (cmbAipMode.SelectedItemValue.Equals("1"))
                        sMsg = sMsg + "积存金额：" + txtAipAmountMoney.Text.Trim() + " 元\n\n";
                    else
                        sMsg = sMsg + "积存重量：" + txtAipAmountWeight.Text.Trim() + " 克\n\n";

                    sMsg = sMsg + "确认修改积存计划？\n\n";

                }
                // If the user answers No to the add confirmation, this branch is skipped. The
                // MODIFY branch below does not match either, so nothing is sent.
                if (nFlag == ADD_FLAG && CommUtil.ShowYesNoMsg(sMsg) == DialogResult.Yes)
                {
                    req8200013 = new ReqT8200013();
                    rsp8200013 = new RspT8200013();
                    // With the password box visible, the request carries the account type and a
                    // flag asking for password verification. The password is encrypted through
                    // CSecurity with the "0" argument, and plain text is never sent. Otherwise the
                    // customer type is fixed to "2".
                    if (keyExchPwd.Visible == true)
                    {
                        req8200013.customer_type = Global.AccountType;
                        req8200013.is_ver_pwd = 1;
                        req8200013.exch_pwd = CSecurity.CreateSecurityInstanceDefault().Encrypt(keyExchPwd.Text.Trim(), "0");
                    }
                    else
                        req8200013.customer_type = "2";

                    req8200013.account_no = cmbAccountNo.Text.Trim();
                    req8200013.aip_prod_code = cmbAipProd.SelectedItemValue;
                    req8200013.aip_mode = cmbAipMode.SelectedItemValue;
                    req8200013.aip_periods = cmbAipPeriod.SelectedItemValue;
                    req8200013.broke_id = txtBrokerId.Text.Trim();
                    if (txtAipAmountMoney.Enabled)
                        req8200013.aip_amount = Convert.ToDouble(txtAipAmountMoney.Text.Trim());
                    else
                        req8200013.aip_amount = Convert.ToDouble(txtAipAmountWeight.Text.Trim());

                    MsgUtil.TransForNormal(req8200013, rsp8200013);
                    if (MsgUtil.CheckRspCode(rsp8200013))
                    {
                        // On success the editor is reset before reloading the grid, so a stale
                        // protocol id cannot be carried into the next action.
                        CommUtil.ShowInfoMsg("积存计划新增成功");
                        ClearInputItems();
                        setButtonEnable(QUERY_FLAG);
                        initAipPlan();
                        this.txtBrokerId.Visible = false;
                        this.labelBrokerId.Visible = false;
                    }
                    else
                    {
                        // On failure only the password is cleared, so the user can correct it and
                        // save again without re-entering the plan.
                        this.keyExchPwd.Text = string.Empty;
                    }
                }
                else if (nFlag == MODIFY_FLAG)
                {
                    // In modify mode, the "unchanged" check runs before confirmation, so an edit
                    // that changes nothing never reaches the server.
                    if (CheckModify() == false)
                    {
                        CommUtil.ShowErrMsg("积存计划未发生修改！");
                        return;
                    }
                    else
                    {
                        if (CommUtil.ShowYesNoMsg(sMsg) == DialogResult.No)
                        {
                            return;
                        }

                    }
                        req8200014 = new ReqT8200014();
                        rsp8200014 = new RspT8200014();
                    // The protocol id from the read-only box identifies which plan is changed.
                    req8200014.protocol_id = txtProtocolId.Text.Trim();

                    if (keyExchPwd.Visible == true)
                    {
                        req8200014.customer_type = Global.AccountType;
                        req8200014.is_ver_pwd = 1;
                        req8200014.exch_pwd = CSecurity.CreateSecurityInstanceDefault().Encrypt(keyExchPwd.Text.Trim(), "0");
                    }
                    else
                        req8200014.customer_type = "2";

                    req8200014.account_no = cmbAccountNo.SelectedItemValue;
                    req8200014.aip_mode = cmbAipMode.SelectedItemValue;
                    req8200014.aip_periods = cmbAipPeriod.SelectedItemValue;
                    req8200014.aip_prod_code = cmbAipProd.SelectedItemValue;

                    // Unlike the add path, the amount here is chosen by mode value, not by which
                    // box is enabled. Mode "1" sends money, and any other mode sends weight.
                    if (cmbAipMode.SelectedItemValue.Equals("1"))
                        req8200014.aip_amount = Convert.ToDouble(txtAipAmountMoney.Text.Trim());
                    else
                        req8200014.aip_amount = Convert.ToDouble(txtAipAmountWeight.Text.Trim());

                    MsgUtil.TransForNormal(req8200014, rsp8200014);
                    if (MsgUtil.CheckRspCode(rsp8200014))
                    {
                        string sDeductmsg = string.Empty;
                        // The server's next deduction date is added to the success message only
                        // when it is non-null and non-empty.
                        if (rsp8200014.deductDay == null || rsp8200014.deductDay.Equals(string.Empty))
                            sDeductmsg = "积存计划修改成功";
                        else
                            sDeductmsg = "积存计划修改成功\n\n下次扣款时间为：" + rsp8200014.deductDay;
                        CommUtil.ShowInfoMsg(sDeductmsg);
                        this.keyExchPwd.Text = string.Empty;
                        // After reloading, the current row is reselected and the row handler is
                        // run with nulls. This refills the editor from the refreshed grid and
                        // returns to the row-selected state.
                        initAipPlan();
                        this.lvPlan.Focus();
                        this.lvPlan.CurrentRow.Selected = true;
                        dgvplan_CellMouseClick(null, null);//调用SELECT事件
                    }
                    else
                    {
                        this.keyExchPwd.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Ends the plan shown in the editor. It reuses CheckInputItem, so a visible password box
        /// must hold a valid password even though only the protocol and account are sent.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (CheckInputItem() == false)
            {//检查必要的数据
                return;
            }
            else
            {
                // The confirmation lists every field of the plan being ended. The amount line
                // follows the mode the same way as in Save.
                string sMsg = "  确认要终止积存计划？\n\n积存协议号："+txtProtocolId.Text.Trim()+"\n\n储蓄账户："+cmbAccountNo.SelectedItemValue+"\n\n积存产品："+cmbAipProd.SelectedItemText+"\n\n积存方式："+cmbAipMode.SelectedItemText+"\n\n积存周期："+cmbAipPeriod.SelectedItemText+"\n\n";
                if (cmbAipMode.SelectedItemValue.Equals("1"))
                    sMsg = sMsg + "积存金额：" + txtAipAmountMoney.Text.Trim() + " 元\n\n";
                else
                    sMsg = sMsg + "积存重量：" + txtAipAmountWeight.Text.Trim() + " 克\n\n";
                if (CommUtil.ShowYesNoMsg(sMsg) == DialogResult.Yes)
                {
                    req8200015 = new ReqT8200015();
                    rsp8200015 = new RspT8200015();
                    // Same password handling as add and modify: encrypted with verification flag
                    // when the box is visible, otherwise customer type "2".
                    if (keyExchPwd.Visible == true)
                    {
                        req8200015.customer_type = Global.AccountType;
                        req8200015.is_ver_pwd = 1;
                        req8200015.exch_pwd = CSecurity.CreateSecurityInstanceDefault().Encrypt(keyExchPwd.Text.Trim(), "0");
                    }
                    else
                        req8200015.customer_type = "2";
                    req8200015.protocol_id = txtProtocolId.Text.Trim();
                    req8200015.account_no = cmbAccountNo.SelectedItemValue;
                    MsgUtil.TransForNormal(req8200015, rsp8200015);
                    if (MsgUtil.CheckRspCode(rsp8200015))
                    {
                        CommUtil.ShowInfoMsg("积存计划终止成功");
                        ClearInputItems();
                        // After a successful delete, the grid is reloaded and the form drops to
                        // the query state, since no plan is selected any more.
                        initAipPlan();
                        setButtonEnable(QUERY_FLAG);
                    }
                    else
                    {
                        this.keyExchPwd.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Enters modify mode on the plan the row handler already loaded. Only mode, period and the
        /// matching amount stay editable.
        /// </summary>
        private void btnModifie_Click(object sender, EventArgs e)
        {
            setButtonEnable(MODIFY_FLAG);
            // These run after setButtonEnable(MODIFY_FLAG) has enabled every input, so they can
            // disable the amount box that does not match the mode. Account and product are locked
            // because the modify request identifies the plan by protocol id.
            if (cmbAipMode.SelectedItemValue.Equals("1"))
                txtAipAmountWeight.Enabled = false;
            if (cmbAipMode.SelectedItemValue.Equals("2"))
                txtAipAmountMoney.Enabled = false;
            cmbAccountNo.Enabled = false;
            cmbAipProd.Enabled = false;
            // nFlag is set last, but no step before it reads the flag.
            nFlag = MODIFY_FLAG;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // nFlag is set before anything else so Save and Cancel treat the editor as a new plan.
            nFlag = ADD_FLAG;
            ClearInputItems();
            // Mode and period lists are emptied, so they only refill after an account and product
            // are picked.
            cmbAipMode.Items.Clear();
            cmbAipPeriod.Items.Clear();
            setButtonEnable(ADD_FLAG);
            this.txtBrokerId.Visible = true;
            this.labelBrokerId.Visible = true;
            // Calling the mode handler directly brings the two amount boxes in line with the
            // current mode value. It clears both boxes, and when that value is neither "1" nor
            // "2", it disables both.
            combbAipMode_SelectedIndexChanged(null, null);


        }
        /// <summary>
        /// Switching mode always clears both amounts, so a money value can never be submitted as a
        /// weight or the reverse. Mode "1" enables money, "2" enables weight, and anything else
        /// disables both.
        /// </summary>
        private void combbAipMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAipMode.SelectedItemValue.Equals("1"))
            {
                txtAipAmountMoney.Text = "";
                txtAipAmountWeight.Text = "";
                this.txtAipAmountWeight.Enabled = false;
                this.txtAipAmountMoney.Enabled = true;
            }
            else if (cmbAipMode.SelectedItemValue.Equals("2"))
            {
                txtAipAmountMoney.Text = "";
                txtAipAmountWeight.Text = "";
                this.txtAipAmountWeight.Enabled = true;
                this.txtAipAmountMoney.Enabled = false;
            }
            else
            {
                txtAipAmountMoney.Text = "";
                txtAipAmountWeight.Text = "";
                this.txtAipAmountWeight.Enabled = false;
                this.txtAipAmountMoney.Enabled = false;
            }

        }

        /// <summary>
        /// Fills the editor from the grid's current row. It runs on a click on a data row, or when
        /// called with null after Cancel or Modify. Header clicks (RowIndex -1) are ignored.
        /// </summary>
        private void dgvplan_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e != null && e.RowIndex >= 0) || e == null)
            {//得到选定的客户的详细资料

                DataGridViewRow drvCurr = lvPlan.CurrentRow;
                txtProtocolId.Text = Convert.ToString(drvCurr.Cells["protocol_id"].Value);
                // Account, product, period and mode are assigned in that order. When an assignment
                // changes the selected index, the account handler refills the product list and the
                // product handler rebuilds the mode and period lists. Each later value can then be
                // found in its list.
                cmbAccountNo.SelectedItemValue = Convert.ToString(drvCurr.Cells["account_no"].Value);
                cmbAipProd.SelectedItemValue = Convert.ToString(drvCurr.Cells["aip_prod_code"].Value);
                // The grid holds descriptions, so GetCodeValue maps period and mode text back to
                // codes before selecting them.
                cmbAipPeriod.SelectedItemValue = DBCache.GetCodeValue("aip_periods", Convert.ToString(drvCurr.Cells["aip_periods"].Value));
                string strMode = Convert.ToString(drvCurr.Cells["aip_mode"].Value);
                cmbAipMode.SelectedItemValue = DBCache.GetCodeValue("aip_mode", strMode);
                // Amounts are filled after the mode is set, because the mode handler clears both
                // amount boxes whenever the mode changes.
                if (DBCache.GetCodeValue("aip_mode", strMode).Equals("1"))
                {
                    txtAipAmountMoney.Text = Convert.ToString(drvCurr.Cells["aip_amount"].Value);
                    txtAipAmountWeight.Text = "";
                }
                else
                {
                    txtAipAmountWeight.Text = Convert.ToString(drvCurr.Cells["aip_amount"].Value);
                    txtAipAmountMoney.Text = "";
                }
                // This also disables the inputs and clears the password, so the selected plan is
                // shown read-only.
                setButtonEnable(LIST_FLAG);
                this.labelBrokerId.Visible = false;
                this.txtBrokerId.Visible = false;
            }
        }

        /// <summary>
        /// Refills the editor's product list for the chosen account. Without an account, it empties
        /// the product list, clears the period choice and returns without a request.
        /// </summary>
        private void combbAccountNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReqT8200082 aipProdReq = new ReqT8200082();
            RspT8200082 aipProdRsp = new RspT8200082();
            if (this.cmbAccountNo.SelectedIndex > -1&&this.cmbAccountNo.SelectedItemValue.Length>0)
                aipProdReq.account_no = this.cmbAccountNo.SelectedItemValue;
            else
            {
                cmbAipPeriod.SelectedIndex = -1;
                cmbAipProd.Items.Clear();
                return;
            }
            // trans_state "1" is sent only here and in the query strip's handler. The
            // product-change handler asks for one product without it.
            aipProdReq.trans_state = "1";
            MsgUtil.TransForNormal(aipProdReq, aipProdRsp);

            if (MsgUtil.CheckRspCode(aipProdRsp))
            {
                this.cmbAipProd.Items.Clear();
                foreach (ArrayListMsg item in aipProdRsp.alm_aip_prod)
                {
                    // Each item keeps the bare product code as its value and shows "[code]name".
                    // For example, code "A1" with name "Gold" is displayed as "[A1]Gold".
                    cmbAipProd.AddItem(Convert.ToString(item[0]),"["+Convert.ToString(item[0])+"]" + Convert.ToString(item[1]));
                }

            }

        }

        /// <summary>
        /// Same lookup as the editor's account handler, but for the query strip. It clears the
        /// product selection as well as its items when no account is chosen.
        /// </summary>
        private void cmbQryAccountNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReqT8200082 aipProdReq = new ReqT8200082();
            RspT8200082 aipProdRsp = new RspT8200082();
            if (this.cmbQryAccountNo.SelectedIndex > -1 && this.cmbQryAccountNo.SelectedItemValue.Length > 0)
                aipProdReq.account_no = this.cmbQryAccountNo.SelectedItemValue;
            else
            {
                cmbQryAipProd.SelectedIndex = -1;
                cmbQryAipProd.Items.Clear();
                return;
            }
            aipProdReq.trans_state = "1";
            MsgUtil.TransForNormal(aipProdReq, aipProdRsp);

            if (MsgUtil.CheckRspCode(aipProdRsp))
            {
                this.cmbQryAipProd.Items.Clear();
                foreach (ArrayListMsg item in aipProdRsp.alm_aip_prod)
                {
                    cmbQryAipProd.AddItem(Convert.ToString(item[0]), "[" + Convert.ToString(item[0]) + "]" + Convert.ToString(item[1]));
                }
                // An empty first entry lets the user choose no product. Its empty value is then
                // sent as the product code in both queries of btnQuery_Click.
                cmbQryAipProd.InsertItem(0, string.Empty, string.Empty);
            }

        }

        /// <summary>
        /// Fills the three product tabs for the query strip's account and optional product. The
        /// basic and parameter tabs come from one lookup, and the price tab from a second request.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (cmbQryAccountNo.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("  请先选择一个储蓄账户  ");
            }
            else
            {
                string prodCode=string.Empty;
                if (cmbQryAipProd.SelectedIndex>-1)
                    prodCode=cmbQryAipProd.SelectedItemValue;
                // A null result leaves all three tabs unchanged. The price request is sent only
                // when this lookup returned a list.
                ArrayListMsg retList = AipTransUtil.GetAipProdByAccountNo(cmbQryAccountNo.SelectedItemValue,cmbQryAipProd.SelectedItemValue);
                if (null != retList)
                {
                    //再次切分放到客户信息界面
                    ArrayListMsg alRetBasic = new ArrayListMsg();
                    ArrayListMsg alRetStep = new ArrayListMsg();

                    foreach (ArrayListMsg line in retList)
                    {
                        ArrayListMsg alBasic = new ArrayListMsg();
                        ArrayListMsg alStep = new ArrayListMsg();

                        // Fields 0 to 2 are copied as-is. Fields 3 to 5 are shown as descriptions
                        // from their code tables.
                        alBasic.Add(line[0].ToString());
                        alBasic.Add(line[1].ToString());
                        alBasic.Add(line[2].ToString());
                        alBasic.Add(DBCache.GetCodeDesc("aip_prod_mode", line[3].ToString()));
                        alBasic.Add(DBCache.GetCodeDesc("aip_prod_periods", line[4].ToString()));
                        alBasic.Add(DBCache.GetCodeDesc("yes_no ", line[5].ToString()));

                        alStep.Add(line[0].ToString());
                        alStep.Add(line[1].ToString());
                        // Parameter row order: code and name, then amounts 13 to 15, weight 12,
                        // amounts 6 to 8, and weights 9 to 11. Amounts use FormatFund and weights
                        // use FormatWeightFour, matching the twelve columns of sColumnName3.
                        for (int i = 13; i < 16; i++)//金额
                            alStep.Add(CommUtil.FormatFund(line[i].ToString()));
                        alStep.Add(CommUtil.FormatWeightFour(line[12].ToString()));//重量
                        for (int i = 6; i < 9; i++)//金额
                            alStep.Add(CommUtil.FormatFund(line[i].ToString()));
                        for (int i = 9; i < 12; i++)//重量
                            alStep.Add(CommUtil.FormatWeightFour(line[i].ToString()));
                        alRetBasic.Add(alBasic);
                        alRetStep.Add(alStep);
                    }
                    lvProdBasic.AddData(almFieldName1, alRetBasic);
                    lvProdStep.AddData(almFieldName3, alRetStep);

                    ReqT8200321 ReqBranchPrice = new ReqT8200321();
                    RspT8200321 RspBranchPrice = new RspT8200321();
                    ReqBranchPrice.account_no = cmbQryAccountNo.SelectedItemValue;
                    ReqBranchPrice.aip_prod_code = cmbQryAipProd.SelectedItemValue;
                    MsgUtil.TransForNormal(ReqBranchPrice, RspBranchPrice);
                    if (MsgUtil.CheckRspCode(RspBranchPrice))
                    {
                        // The price rows are passed to AddData unchanged, so the response's column
                        // order must match sColumnName2.
                        lvProdPrice.AddData(almFieldName2, RspBranchPrice.alm_branch_price);
                    }
                }
            }

        }

        private void lvProdBasic_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
