///*******************************************************
// 贵金属事业部开阔地产品定制功能
//********************************************************/
using System;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.control;
using veldadex.security;
using veldadex.dbcache;
using veldadex.ixnoVio.msg;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;
using veldadex.trans.msg;
using veldadex.trans.form;
using veldadex.control.query;
using veldadex.Properties;


namespace veldadex.ixnoVio.form
{
    /// <summary>
    /// 贵金属事业部开阔地产品定制功能
    /// </summary>
    public partial class FrmRGSSpaciousProduct : NormalBaseForm
    {
        /// <summary>
        /// The three comma lists are parallel: position N in each gives the text, key and width of
        /// the same grid column (14 columns each), and the row values built in btnQry_Click must be
        /// added in this same key order.
        /// </summary>
        private const string sColumnText = "流水号,贵金属种类,产品名称,定制状态,机构编号,产品重量(克),产品价格(元),定制数量,总金额(元),预计到货日期,加工商,定制日期,客户确定日期,客户取消日期";
        private const string sColumnName = "seq_no,product_type,product_name,custom_state,branch_id,weight,price,amount,all_money,pre_recieve_date,supplier_id,apply_date,customer_confirm_date,customer_cancel_date";
        private const string sColumnWidth = "100,120,100,100,100,120,150,150,120,120,100,100,120,120";
        /// <summary>
        /// Commas are swapped for the first character of Constant.SEPARATOR_RECORD before each list
        /// is handed to ArrayListMsg, so the three lists share one delimiter.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// Set by the grid click handler; used only to name the product in the save and cancel
        /// confirmation prompts.
        /// </summary>
        private string productName = "";
        /// <summary>
        /// Holds the state description of the clicked row, which decides whether the save and
        /// cancel buttons are enabled.
        /// </summary>
        private string productState = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmRGSSpaciousProduct()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shows the form first and then builds the grid columns and loads the account and
        /// metal-type lists, so a caller only needs this one call.
        /// </summary>
        public void ShowForm(string s)
        {
            base.Show();
            init();
        }

        private void init()
        {
            // The favourite-marker control takes the base form's menu info, colour and picture
            // name; a pic_name of "redheart" gets the red image and any other value gets the grey
            // one.
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Resources.grayheart;
            }
            // Columns and rows are cleared before AddColumn, so running init again does not add a
            // second set of columns.
            this.dgvSpaciousProduct.Columns.Clear();
            this.dgvSpaciousProduct.Rows.Clear();
            this.dgvSpaciousProduct.AddColumn(almColumnName, almColumnText);
            this.dgvSpaciousProduct.SetColumnWidth(almColumnName, almColumnWidth);
            this.dgvSpaciousProduct.SetColumnAlign(almColumnName, "3");
            this.dgvSpaciousProduct.MultiSelect = false;
            this.dgvSpaciousProduct.ReadOnly = true;
            // The seq_no column is hidden but its value is still held in each row; the click
            // handler reads it into serial_no, which becomes the product id sent to the server.
            this.dgvSpaciousProduct.Columns["seq_no"].Visible = false;
            this.dgvSpaciousProduct.Columns["branch_id"].Visible = false;
            this.dgvSpaciousProduct.Columns["supplier_id"].Visible = false;
            // Fills the query account list for the current user; the first entry is then
            // preselected so a query can run right away.
            DBCache.SetAipCmbAccountNo(accountNumQry, Global.GReqHead.user_id);
            // Selects the first account when at least one account was loaded for this user.
            if (accountNumQry.Items.Count > 0)
            {
                accountNumQry.SelectedIndex = 0;
            }

            // Fills the metal-type list that the click handler sets through SelectedItemValue.
            DBCache.GetPreciousType(Gold_type, true, true);
            this.dgvSpaciousProduct.Columns["supplier_id"].Visible = false;
        }

        /// <summary>
        /// 检查非空和合理性
        /// </summary>
        /// <returns></returns>
        public bool checkInfo()
        {
            // Gold_type and serial_no are disabled and are filled only by clicking a grid row, so
            // both checks mean "no product chosen" and share one message.
            if (Gold_type.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请选择需要定制产品!");
                Gold_type.Focus();
                return false;
            }
            else if (serial_no.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请选择需要定制产品!");
                serial_no.Focus();
                return false;
            }
            else if (!IsNum(exchPwd.Text.Trim()))
            {                
                CommUtil.ShowInfoMsg("贵金属交易密码只能使用数字！");
                exchPwd.Focus();
                return false;
            }
            else if (exchPwd.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入贵金属交易密码!");
                exchPwd.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Validates the input, asks for confirmation, then sends request T8100015 with type "1";
        /// the password box is cleared on failed validation, on "No" and on an error response, and
        /// it keeps its text only after success.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (checkInfo())
            {
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("确定要定制产品：" + productName + " 吗？"))
                {
                    ReqT8100015 req = new ReqT8100015();
                    RspT8100015 rsp = new RspT8100015();
                    req.customer_type = Global.AccountType;
                    // The account comes from accountNum, which btnQry_Click sets after a
                    // successful non-empty query, so the request uses the account the list was
                    // loaded for.
                    req.account_no = accountNum.Text.Trim();
                    req.product_type = Gold_type.SelectedItemValue;
                    req.product_id = serial_no.Text.Trim();
                    req.type = "1";
                    req.is_checkpwd = "1 ";
                    // The password is encrypted before it is placed in the request; the plain text
                    // stays only in the text box.
                    req.exch_pwd = CSecurity.CreateSecurityInstance().Encrypt(exchPwd.Text.Trim(), "0");
                    MsgUtil.TransForNormal(req, rsp);
                    if (MsgUtil.CheckRspCode(rsp))
                    {                        
                        CommUtil.ShowInfoMsg("该产品定制成功！");
                    }
                    else
                    {
                        exchPwd.Text = "";
                    }
                }
                else
                {
                    exchPwd.Text = "";
                }
            }
            else
            {
                exchPwd.Text = "";
            }
            
        }

        /// <summary>
        /// Same request as btnSave_Click with type "2"; here the password box is cleared on failed
        /// validation and on an error response.
        /// </summary>
        private void btn_canel_Click(object sender, EventArgs e)
        {
            if (checkInfo())
            {
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("确定要取消定制产品：" + productName +" 吗？"))
                {
                    ReqT8100015 req = new ReqT8100015();
                    RspT8100015 rsp = new RspT8100015();
                    req.customer_type = Global.AccountType;
                    req.account_no = accountNum.Text.Trim();
                    req.product_type = Gold_type.SelectedItemValue;
                    req.product_id = serial_no.Text.Trim();
                    req.type = "2";
                    req.is_checkpwd = "1 ";
                    req.exch_pwd = CSecurity.CreateSecurityInstance().Encrypt(exchPwd.Text.Trim(), "0");
                    MsgUtil.TransForNormal(req, rsp);
                    if (MsgUtil.CheckRspCode(rsp))
                    {                        
                        CommUtil.ShowInfoMsg("取消该定制产品成功！");
                    }
                    else
                    {
                        exchPwd.Text = "";
                    }
                }
            }
            else
            {
                exchPwd.Text = "";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Queries the products for the selected account and the current user with T8100060, then
        /// shows one grid row per returned item.
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            #region "组包部分"
            ReqT8100060 req = new ReqT8100060();
            RspT8100060 rsp = new RspT8100060();
            #endregion
            req.account_no = accountNumQry.SelectedItemValue;
            req.customer_type = Global.AccountType;
            req.cust_id = Global.GReqHead.user_id;
            #region "发送接收交易并验证返回码"
            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                #region "数据列表更新"
                // An empty result clears the grid and returns, so no rows from an earlier query
                // stay on screen.
                if (rsp.product_list.Count == 0)
                {
                    dgvSpaciousProduct.Rows.Clear();
                    CommUtil.ShowInfoMsg("如需定制产品，请咨询400-000-0000!");
                    return;
                }
                ArrayListMsg values = new ArrayListMsg();
                ArrayListMsg alReturn = new ArrayListMsg();
                // Each list item becomes a row; type codes and state codes become display text
                // through DBCache, and numbers are turned into strings by concatenating them with
                // "".
                foreach (RspT8100060 temp in rsp.product_list.ToObjects(typeof(RspT8100060)))
                {
                    values = new ArrayListMsg();
                    values.Add(temp.seq_no);
                    values.Add(DBCache.GetPreciousTypeName(temp.product_type));
                    values.Add(temp.product_name);
                    // The state is stored as its description from the "product_custom_state" code
                    // table; the click handler compares that text with "待确认", so the grid never
                    // keeps the raw code.
                    values.Add(DBCache.GetCodeDesc("product_custom_state",temp.custom_state));
                    values.Add(temp.branch_id);
                    values.Add(temp.weight+"");
                    values.Add(temp.price+"");
                    values.Add(temp.amount + "");
                    values.Add(temp.all_money + "");
                    values.Add(temp.pre_recieve_date);
                    values.Add(temp.supplier_id);
                    values.Add(temp.apply_date);
                    values.Add(temp.customer_confirm_date);
                    values.Add(temp.customer_cancel_date);
                    alReturn.Add(values);
                }
                dgvSpaciousProduct.AddData(almColumnName, alReturn);
                #endregion
                // This runs only when rows came back; the early return for an empty list leaves
                // accountNum unchanged.
                accountNum.Text = accountNumQry.SelectedItemValue;
            }
            #endregion
        }

        #region "IsNum"
		/// <summary>
		/// 判断输入字符是否为非负整数
		/// </summary>
		/// <param name="value">需要判断的字符串</param>
		/// <returns></returns>
        private bool IsNum(string value)
		{
			// Char.IsNumber accepts any Unicode numeric character, not only ASCII 0 to 9; the loop
			// stops at the first non-numeric character.
			foreach(char chr in value)
			{
				if (!Char.IsNumber(chr))
				{
					return false;
				}
			}
			return true;
		}
        #endregion

        private void dgvSpaciousProduct_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int rowIndex = e.RowIndex;
            // A RowIndex of -1 means the column header was clicked, so no row is read.
            if (rowIndex != -1)
            {                
                DataGridViewRow data = dgvSpaciousProduct.Rows[rowIndex];
                // The product_type cell holds the display name written by btnQry_Click, so it is
                // turned back into a type id before it is set on Gold_type.
                string type = Convert.ToString(data.Cells["product_type"].Value);
                Gold_type.SelectedItemValue = DBCache.GetPreciousTypeId(type);
                serial_no.Text = Convert.ToString(data.Cells["seq_no"].Value);
                product_name.Text = Convert.ToString(data.Cells["product_name"].Value);
                productName = Convert.ToString(data.Cells["product_name"].Value);
                productState = Convert.ToString(data.Cells["custom_state"].Value);
                // Only a row whose state text is "待确认" enables save and cancel; any other state
                // disables both. Before the first row click the buttons keep their designer state,
                // and checkInfo then stops them because no product is selected.
                if (productState.Equals("待确认"))
                {
                    btnAdd.Enabled = true;
                    btn_canel.Enabled = true;
                }
                else
                {
                    btnAdd.Enabled = false;
                    btn_canel.Enabled = false;
                }
            }
        }

    }
}
