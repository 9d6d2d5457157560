/*
 * A query window that lists a customer's custom-made product orders in a read-only grid. ShowForm
 * shows the form and then runs init, which builds twelve columns from three parallel lists, fills
 * the account combo from a T8008002 reply and fills the state combo from a code table.
 * btnQry_Click sends a T8100060 request built from both combos and the global login data, and on
 * success rebuilds the grid. Display names for product type and custom state come from DBCache.
 * The column-name list is shared by AddColumn, SetColumnWidth and AddData, so each row's values
 * must follow its order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using veldadex.comm;
using veldadex.ixnoVio.msg;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.talmera.msg.req;
using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;

using veldadex.control;
using veldadex.dbcache;
using veldadex.control.query;

namespace veldadex.ixnoVio.form.query
{
    /// <summary>
    /// Query window listing a customer's custom-made product orders, filtered by account and custom
    /// state.
    /// </summary>
    public class FrmRGSSpaciousProductQry : NormalBaseForm
    {
        /// <summary>
        /// Column headers, names and widths are positional lists; each needs 12 entries in the same
        /// order, or headers and widths go to the wrong columns.
        /// </summary>
        private const string sColumnText =
           "流水号,贵金属种类,产品名称,定制状态,机构编号,产品重量(克),产品价格(元),定制数量,总金额(元),预计到货日期,加工商,定制日期";
        /// <summary>
        /// Commas are swapped for the record separator because ArrayListMsg splits on that
        /// separator.
        /// </summary>
        ArrayListMsg almColumnText =
            new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// These names are the keys that tie headers, widths and row values together, and init
        /// hides three columns by them, so renaming one means changing those lookups too.
        /// </summary>
        private const string sColumnName =
           "seq_no,product_type,product_name,custom_state,branch_id,weight,price,amount,all_money,pre_recieve_date,supplier_id,apply_date";
        ArrayListMsg almColumnName =
            new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// Widths are matched to columns by position through SetColumnWidth, so the first width
        /// goes to seq_no and the last to apply_date.
        /// </summary>
        private const string sColumnWidth =
           "100,120,100,100,100,120,150,150,120,120,100,100";
        ArrayListMsg almColumnWidth =
            new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));

        /*页面跳转初始参数 - 产品名称*/
        string productName = "";

        /// <summary>
        /// Only the designer controls are built here; the grid has no columns until ShowForm runs
        /// init.
        /// </summary>
        public FrmRGSSpaciousProductQry()
        {
            InitializeComponent();
        }

        /*
         * 显示窗体并初始化
         */
        public void ShowForm(string s)
        {
            // Show runs before init, so the grid and account list are filled after the window
            // appears.
            base.Show();
            init();
        }

        #region 初始化
        /// <summary>
        /// Builds the grid and loads the customer's accounts; the first account is picked when any
        /// exist.
        /// </summary>
        private void init()
        {
            // The favourites control takes menu info, back colour and picture name from fields of
            // the base form.
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            // Any pic_name other than exactly "redheart", including an empty one, shows the gray
            // image.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Properties.Resources.grayheart;
            }

            // Clearing columns first keeps a second init from adding duplicate columns.
            dgvSpaciousProduct.Columns.Clear();
            dgvSpaciousProduct.Rows.Clear();
            // Columns must exist before widths and alignment are set, because both calls find
            // columns by name.
            dgvSpaciousProduct.AddColumn(almColumnName, almColumnText);
            dgvSpaciousProduct.SetColumnWidth(almColumnName, almColumnWidth);
            dgvSpaciousProduct.SetColumnAlign(almColumnName, "3");
            dgvSpaciousProduct.MultiSelect = false;
            dgvSpaciousProduct.ReadOnly = true;
            // These columns still hold values in each row but are hidden from staff.
            dgvSpaciousProduct.Columns["seq_no"].Visible = false;
            dgvSpaciousProduct.Columns["branch_id"].Visible = false;
            dgvSpaciousProduct.Columns["supplier_id"].Visible = false;

            //客户查询
            ReqT8008002 req = new ReqT8008002();
            RspT8008002 rsp = new RspT8008002();
            // Accounts are looked up by the logged-in user id from the global request header.
            req.customer_id = Global.GReqHead.user_id;
            // TransForNormal sends the request and fills rsp; if CheckRspCode rejects the reply,
            // the account combo gets no new items.
            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                // Each result entry is mapped back onto RspT8008002; only account_no is used here.
                foreach (RspT8008002 temp in rsp.htm_search_result_info.ToObjects(rsp.GetType()))
                {
                    // The account number serves as both the value and the displayed text.
                    accountNumQry.AddItem(temp.account_no, temp.account_no);
                }
            }
            // With no accounts nothing is selected, so a query would send the empty
            // SelectedItemValue.
            if (accountNumQry.Items.Count > 0)
            {
                accountNumQry.SelectedIndex = 0;
            }
            
            // The state list uses the product_custom_state code table; the true argument is passed
            // through to SetCodeTable.
            DBCache.SetCodeTable(customStateQry, "product_custom_state", true);
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 查询按钮
        /// <summary>
        /// Queries custom orders for the chosen account and state. The grid is cleared whenever
        /// the query succeeds, so an empty result leaves no old rows on screen.
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            // The request combines the two combo selections with the account type and user id held
            // in Global.
            ReqT8100060 req = new ReqT8100060();
            RspT8100060 rsp = new RspT8100060();
            req.account_no = accountNumQry.SelectedItemValue;
            req.customer_type = Global.AccountType;
            req.cust_id = Global.GReqHead.user_id;
            req.custom_state = customStateQry.SelectedItemValue;
            MsgUtil.TransForNormal(req, rsp);
            // When the reply is rejected, nothing is cleared, so rows from an earlier query stay
            // on screen.
            if (MsgUtil.CheckRspCode(rsp))
            {
                HashtableMsg htmTemp = rsp.product_list;
                // An empty list clears the grid and shows an info message.
                if (htmTemp.Count == 0)
                {
                    dgvSpaciousProduct.Rows.Clear();
                    CommUtil.ShowInfoMsg("如需定制产品，请咨询400-000-0000!");
                }
                else
                {
                    // This first almRow is replaced at the start of every loop pass; each row gets
                    // a fresh list so rows added to almAllRow do not share one list.
                    ArrayListMsg almRow = new ArrayListMsg();
                    ArrayListMsg almAllRow = new ArrayListMsg();
                    dgvSpaciousProduct.Rows.Clear();

                    //向DataGridView中插入数据
                    foreach (RspT8100060 temp in rsp.product_list.ToObjects(rsp.GetType()))
                    {
                        almRow = new ArrayListMsg();
                        // Values are added in the same order as sColumnName, twelve per row; for
                        // example the third value added becomes the product_name cell, so
                        // inserting a field here shifts every later column.
                        almRow.Add(temp.seq_no);
                        // Type and state codes are turned into display text through DBCache; the
                        // other fields are shown as received.
                        almRow.Add(DBCache.GetPreciousTypeName(temp.product_type));
                        almRow.Add(temp.product_name);
                        almRow.Add(DBCache.GetCodeDesc("product_custom_state", temp.custom_state));
                        almRow.Add(temp.branch_id);
                        // Numbers become text through concatenation, using the current culture's
                        // format.
                        almRow.Add(temp.weight + "");
                        almRow.Add(temp.price + "");
                        almRow.Add(temp.amount + "");
                        almRow.Add(temp.all_money + "");
                        almRow.Add(temp.pre_recieve_date);
                        almRow.Add(temp.supplier_id);
                        almRow.Add(temp.apply_date);
                        almAllRow.Add(almRow);
                    }
                    // AddData pairs each row's values with the column names by position.
                    dgvSpaciousProduct.AddData(almColumnName, almAllRow);
                }
            }
        }


        /// <summary>
        /// True when every char is a digit; an empty string also returns true. char.IsNumber
        /// accepts Unicode digits as well as ASCII ones.
        /// </summary>
        private bool IsNum(string value)
        {
            // Scanning stops at the first non-digit: "123" gives true, "12a" gives false at 'a'.
            foreach (char a in value)
            {
                if (!char.IsNumber(a))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 窗体设计器生成的代码
        private GroupBoxGold WorkGroupBox;
        private DataGridViewGold dgvSpaciousProduct;
        private GroupBoxGold groupBoxGold2;
        private GroupBoxGold gbFlow;
        private ComboBoxChar accountNumQry;
        private ButtonGold btnQry;
        private LabelQueryImp labelQueryImp1;
        private ButtonGold btnClose;
        private ComboBoxChar customStateQry;
        private LabelQueryImp labelQueryImp2;
        private FaverFrmControl faverFrmControl1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer components are disposed only on an explicit dispose; the base class then
        /// releases the form itself.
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
        /// WorkGroupBox holds the filter box gbFlow, with both combos and both buttons, and the
        /// list box groupBoxGold2, which holds the grid. Layout is suspended while the controls are
        /// placed and resumed at the end, and the two buttons are wired to btnQry_Click and
        /// btnClose_Click. The grid is set here to full-row selection with no user-added rows, and
        /// init sets it read-only again.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.customStateQry = new veldadex.control.ComboBoxChar();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.accountNumQry = new veldadex.control.ComboBoxChar();
            this.btnQry = new veldadex.control.ButtonGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.dgvSpaciousProduct = new veldadex.control.DataGridViewGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.groupBoxGold2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpaciousProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(0, -6);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(757, 425);
            this.WorkGroupBox.TabIndex = 6;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.Controls.Add(this.customStateQry);
            this.gbFlow.Controls.Add(this.labelQueryImp2);
            this.gbFlow.Controls.Add(this.accountNumQry);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.Controls.Add(this.btnClose);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(6, 11);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(745, 85);
            this.gbFlow.TabIndex = 47;
            this.gbFlow.TabStop = false;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(648, 14);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 48;
            this.faverFrmControl1.TabStop = false;
            // 
            // customStateQry
            // 
            this.customStateQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.customStateQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.customStateQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.customStateQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.customStateQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.customStateQry.FormattingEnabled = true;
            this.customStateQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.customStateQry.IsNotNull = false;
            this.customStateQry.IsNull = true;
            this.customStateQry.Location = new System.Drawing.Point(457, 20);
            this.customStateQry.Name = "customStateQry";
            this.customStateQry.SelectedItemValue = "";
            this.customStateQry.Size = new System.Drawing.Size(158, 22);
            this.customStateQry.TabIndex = 44;
            this.customStateQry.TagLabel = "";
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "定制状态：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(394, 25);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp2.TabIndex = 43;
            this.labelQueryImp2.Text = "定制状态：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // accountNumQry
            // 
            this.accountNumQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.accountNumQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.accountNumQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.accountNumQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.accountNumQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accountNumQry.FormattingEnabled = true;
            this.accountNumQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.accountNumQry.IsNotNull = false;
            this.accountNumQry.IsNull = true;
            this.accountNumQry.Location = new System.Drawing.Point(190, 20);
            this.accountNumQry.Name = "accountNumQry";
            this.accountNumQry.SelectedItemValue = "";
            this.accountNumQry.Size = new System.Drawing.Size(158, 22);
            this.accountNumQry.TabIndex = 42;
            this.accountNumQry.TagLabel = "";
            // 
            // btnQry
            // 
            this.btnQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(252, 49);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(409, 49);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "储蓄账号：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(127, 25);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "储蓄账号：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.dgvSpaciousProduct);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(7, 101);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(744, 318);
            this.groupBoxGold2.TabIndex = 45;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "列表信息";
            // 
            // dgvSpaciousProduct
            // 
            this.dgvSpaciousProduct.AllowUserToAddRows = false;
            this.dgvSpaciousProduct.AllowUserToOrderColumns = true;
            this.dgvSpaciousProduct.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvSpaciousProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSpaciousProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSpaciousProduct.AutoSaveConfig = true;
            this.dgvSpaciousProduct.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSpaciousProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSpaciousProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSpaciousProduct.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSpaciousProduct.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSpaciousProduct.ExcelTableName = "数据列表";
            this.dgvSpaciousProduct.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvSpaciousProduct.IsDispInvRowColor = true;
            this.dgvSpaciousProduct.IsViewRowNum = true;
            this.dgvSpaciousProduct.LeaveChecked = true;
            this.dgvSpaciousProduct.Location = new System.Drawing.Point(3, 17);
            this.dgvSpaciousProduct.Name = "dgvSpaciousProduct";
            this.dgvSpaciousProduct.ReadOnly = true;
            this.dgvSpaciousProduct.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSpaciousProduct.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSpaciousProduct.RowTemplate.Height = 23;
            this.dgvSpaciousProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSpaciousProduct.ShowContextMenuStrip = true;
            this.dgvSpaciousProduct.Size = new System.Drawing.Size(738, 298);
            this.dgvSpaciousProduct.StartRowNum = 0;
            this.dgvSpaciousProduct.TabIndex = 39;
            // 
            // FrmRGSSpaciousProductQry
            // 
            this.ClientSize = new System.Drawing.Size(759, 431);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmRGSSpaciousProductQry";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.groupBoxGold2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpaciousProduct)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
