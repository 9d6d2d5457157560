/*
 * A query window that shows fare detail records in a grid. ShowForm makes the window visible and
 * then calls InitForm. InitForm builds the grid columns from the comma-separated constants, hides
 * fare_mode, right-aligns fare_value and fills the product list. Each click on the query button
 * fills req2001, sends it through MsgUtil.TransForNormal into rsp2001 and loads
 * rsp2001.alm_fare_info into the grid. InitForm must have run before a query, because fieldMust
 * and columnWidth are assigned only there.
 */
namespace veldadex.trans.form.para
{
    using System.Windows.Forms;
    using veldadex;
    using veldadex.control;
    using veldadex.dbcache;
    using veldadex.trans.msg;
    using veldadex.trans.msg.req;
    using veldadex.trans.msg.rsp;
    using System;
    using veldadex.comm;
    using veldadex.control.query;

    /// <summary>
    /// 客户费率明细查询
    /// </summary>
    public class FrmCustFareModelQry : NormalBaseForm
    {
        /// <summary>
        /// 请求T2001
        /// </summary>
        protected ReqT2001 req2001;

        /// <summary>
        /// 应答T2001
        /// </summary>
        protected RspT2001 rsp2001;

        /// <summary>
        /// 必须显示的字段
        /// </summary>
        private ArrayListMsg fieldMust;

        /// <summary>
        /// 显示列定义
        /// </summary>
        private const string fieldEngName = "exch_date,fare_model_type,prod_code,prod_name,fee_code,fee_code_name,fare_mode,fare_mode_name,fare_value,fare_src";

        /// <summary>
        /// 显示列定义
        /// </summary>
        private const string fieldCnName = "查询日期,费率模板类型,合约代码,合约名称,费用代码,费用名称,费率模式Id,费率模式,费率值,费率来源";

        /// <summary>
        /// 显示列定义
        /// </summary>
        private const string fieldColWith = "100,120,100,100,100,100,100,100,100,100";

        /// <summary>
        /// 需要数真型
        /// </summary>
        private const string fieldDecimal = "fare_value";
    
        /// <summary>
        /// 需要隐藏的列
        /// </summary>
        private string[] disField;

        /// <summary>
        /// 数值列
        /// </summary>
        private ArrayListMsg columnWidth;

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpMain;
        private ButtonGold cmdQuery;
        private System.Windows.Forms.GroupBox grpResult;
        private GroupBoxGold grpQuery;
        private ButtonGold cmdQuit;
        private DataGridViewGold grdShow;
        private DateTimeQryImp dtpQryDate;
        /// <summary>
        /// InitializeComponent sets this hidden, and InitForm fills it with product codes.
        /// </summary>
        private ComboBoxChar cmbQryProduct;
        private LabelQueryImp lblQryProduct;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCustFareModelQry()
        {
            InitializeComponent();
            // One request and one response object are created here and reused by every query.
            // cmdQuery_Click overwrites the request fields on this same instance each time.
            req2001 = new ReqT2001();
            rsp2001 = new RspT2001();
        }

        /// <summary>
        /// form方法
        /// </summary>
        public void ShowForm(string sFlag)
        {
            // The window is shown before InitForm runs, so the grid columns and the product list
            // are built on a form that is already visible.
            Show();
            InitForm();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitForm()
        {
            // Any exception during setup is only logged. The window then stays open with whatever
            // part of the grid had already been built.
            try
            {
                // 构造必须显示列
                fieldMust = new ArrayListMsg(ConvertStringToMsg(fieldEngName));

                // Captions pair with fieldMust by position. For example, the ninth caption "费率值"
                // heads the ninth field, fare_value. Both lists hold ten entries.
                ArrayListMsg tCaption = new ArrayListMsg(ConvertStringToMsg(fieldCnName));

                // There is one width per column, in the same order. The first value, 100, sets the
                // exch_date column.
                ArrayListMsg tColWidths = new ArrayListMsg(ConvertStringToMsg(fieldColWith));

                // Despite its name, this holds the decimal column list, which here is only
                // fare_value. cmdQuery_Click passes it to AddData as the set of columns to format.
                columnWidth = new ArrayListMsg(ConvertStringToMsg(fieldDecimal));

                // The hidden column keeps its data while fare_mode_name is shown. Each name here
                // must match a column built from fieldMust, or the lookup below fails and the
                // catch logs it.
                disField = new string[] { "fare_mode" };

                // Rows are cleared before columns so that each call rebuilds the grid from
                // nothing, with no leftover columns or data.
                grdShow.Rows.Clear();
                grdShow.Columns.Clear();
                grdShow.MultiSelect = false;
                // 增加列
                grdShow.AddColumn(fieldMust, tCaption);
                // Widths are applied to columns that already exist, so this call must follow
                // AddColumn.
                grdShow.SetColumnWidth(fieldMust, tColWidths);
                foreach (string tItem in disField)
                {
                    grdShow.Columns[tItem].Visible = false;
                }
                // fieldDecimal is used here as a column name. It must match a column that
                // AddColumn created, or the lookup fails and the catch below logs it.
                grdShow.Columns[fieldDecimal].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                // 初始化合约编码
                DBCache.GetProdCode(cmbQryProduct, false, true);
            }
            catch (Exception ex)
            {
                // The error only goes to the log. The user gets no message and the form stays
                // open.
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }

        /// <summary>
        /// 将逗号分隔的字符串转换为报文格式
        /// </summary>
        private string ConvertStringToMsg(string sValue)
        {
            // Only the first character of SEPARATOR_RECORD is used. For example, "a,b" becomes
            // "a", then that separator, then "b". An empty input returns empty.
            string tResult = sValue.Replace(',', Constant.SEPARATOR_RECORD[0]);
            return tResult;
        }

        /// <summary>
        /// 关闭当前Form
        /// </summary>
        private void cmdQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 点击刷新发应答,将结果写入界面中
        /// </summary>
        private void cmdQuery_Click(object sender, EventArgs e)
        {
            bool tRet;
            // This holds the decimal place count passed to AddData. It is not a row index.
            int tRow;
            // 请求初始化
            req2001.acct_no = Global.GReqHead.user_id.ToString().Trim();
            // acct_no comes from the logged-in user id in the global request header, trimmed.
            // oper_flag is set to 1 on every query.
            req2001.oper_flag = 1;
            // 发送请求
            tRet = MsgUtil.TransForNormal(req2001, rsp2001);
            // 报文交易成功，显示
            if (tRet)
            {
                // 如果调用后返回业务失败，应该返回
                if (!MsgUtil.CheckRspCode(rsp2001))
                {
                    // On a business failure the grid is left as it was, and the previous result
                    // stays on screen.
                    return;
                }

                // 应答处理
                tRow = 6;
                // The rows come from alm_fare_info, and the fare_value cells are formatted with
                // tRow (6) decimals.
                grdShow.AddData(fieldMust, rsp2001.alm_fare_info, columnWidth, "veldadex.comm.CommUtil", "FormatWeight", tRow);
                // 多选控制，匹配记录控制
                if (grdShow.Rows.Count <= 0)
                {
                    // With no rows, return here so Rows[0] is never indexed on an empty grid.
                    return;
                }

                // This clears the automatic selection of the first row, so no record looks chosen
                // after a query.
                grdShow.Rows[0].Selected = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container may be null when no components were registered.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Click handlers for cmdQuery and cmdQuit. The grid is
        /// set to edit only from code, select full rows and refuse user-added rows. Layout is
        /// suspended while the controls are added and resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.grpQuery = new GroupBoxGold();
            this.lblQryProduct = new LabelQueryImp();
            this.cmbQryProduct = new ComboBoxChar();
            this.dtpQryDate = new DateTimeQryImp();
            this.cmdQuit = new ButtonGold();
            this.cmdQuery = new ButtonGold();
            this.grpResult = new System.Windows.Forms.GroupBox();
            this.grdShow = new DataGridViewGold();
            this.grpMain.SuspendLayout();
            this.grpQuery.SuspendLayout();
            this.grpResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdShow)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.grpQuery);
            this.grpMain.Controls.Add(this.grpResult);
            this.grpMain.Location = new System.Drawing.Point(5, -2);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(855, 542);
            this.grpMain.TabIndex = 1;
            this.grpMain.TabStop = false;
            this.grpMain.Tag = "main";
            // 
            // grpQuery
            // 
            this.grpQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpQuery.Controls.Add(this.lblQryProduct);
            this.grpQuery.Controls.Add(this.cmbQryProduct);
            this.grpQuery.Controls.Add(this.dtpQryDate);
            this.grpQuery.Controls.Add(this.cmdQuit);
            this.grpQuery.Controls.Add(this.cmdQuery);
            this.grpQuery.Location = new System.Drawing.Point(6, 8);
            this.grpQuery.Name = "grpQuery";
            this.grpQuery.Size = new System.Drawing.Size(843, 45);
            this.grpQuery.TabIndex = 3;
            this.grpQuery.TabStop = false;
            // 
            // lblQryProduct
            // 
            this.lblQryProduct.AutoSize = true;
            this.lblQryProduct.ControlValue = "prod_code";
            this.lblQryProduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblQryProduct.Location = new System.Drawing.Point(363, 21);
            this.lblQryProduct.Name = "lblQryProduct";
            this.lblQryProduct.Size = new System.Drawing.Size(65, 12);
            this.lblQryProduct.TabIndex = 31;
            this.lblQryProduct.Text = "合约代码";
            this.lblQryProduct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblQryProduct.Visible = false;
            // 
            // cmbQryProduct
            // 
            this.cmbQryProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQryProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQryProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQryProduct.FormattingEnabled = true;
            this.cmbQryProduct.IsNotNull = false;
            this.cmbQryProduct.IsNull = false;
            this.cmbQryProduct.Location = new System.Drawing.Point(434, 17);
            this.cmbQryProduct.Name = "cmbQryProduct";
            this.cmbQryProduct.SelectedItemValue = "";
            this.cmbQryProduct.Size = new System.Drawing.Size(109, 20);
            this.cmbQryProduct.TabIndex = 30;
            this.cmbQryProduct.TagLabel = "";
            this.cmbQryProduct.Visible = false;
            // 
            // dtpQryDate
            // 
            this.dtpQryDate.CustomFormat = "yyyy-MM-dd";
            this.dtpQryDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpQryDate.Location = new System.Drawing.Point(573, 17);
            this.dtpQryDate.Name = "dtpQryDate";
            this.dtpQryDate.Size = new System.Drawing.Size(135, 21);
            this.dtpQryDate.TabIndex = 29;
            this.dtpQryDate.Value = new System.DateTime(2010, 11, 8, 0, 0, 0, 0);
            this.dtpQryDate.Visible = false;
            // 
            // cmdQuit
            // 
            this.cmdQuit.Location = new System.Drawing.Point(258, 16);
            this.cmdQuit.Name = "cmdQuit";
            this.cmdQuit.Size = new System.Drawing.Size(72, 23);
            this.cmdQuit.TabIndex = 28;
            this.cmdQuit.Text = "关闭(&C)";
            this.cmdQuit.UseVisualStyleBackColor = true;
            this.cmdQuit.Click += new System.EventHandler(this.cmdQuit_Click);
            // 
            // cmdQuery
            // 
            this.cmdQuery.Location = new System.Drawing.Point(55, 16);
            this.cmdQuery.Name = "cmdQuery";
            this.cmdQuery.Size = new System.Drawing.Size(72, 23);
            this.cmdQuery.TabIndex = 28;
            this.cmdQuery.Text = "查询(&Q)";
            this.cmdQuery.UseVisualStyleBackColor = true;
            this.cmdQuery.Click += new System.EventHandler(this.cmdQuery_Click);
            // 
            // grpResult
            // 
            this.grpResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpResult.Controls.Add(this.grdShow);
            this.grpResult.Location = new System.Drawing.Point(7, 52);
            this.grpResult.Name = "grpResult";
            this.grpResult.Size = new System.Drawing.Size(842, 485);
            this.grpResult.TabIndex = 2;
            this.grpResult.TabStop = false;
            // 
            // grdShow
            // 
            this.grdShow.AllowUserToAddRows = false;
            this.grdShow.AllowUserToDeleteRows = false;
            this.grdShow.AllowUserToOrderColumns = true;
            this.grdShow.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.grdShow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdShow.AutoSaveConfig = true;
            this.grdShow.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdShow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdShow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdShow.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdShow.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdShow.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdShow.ExcelTableName = "客户费率明细";
            this.grdShow.IsDispInvRowColor = true;
            this.grdShow.IsViewRowNum = true;
            this.grdShow.LeaveChecked = true;
            this.grdShow.Location = new System.Drawing.Point(6, 12);
            this.grdShow.Name = "grdShow";
            this.grdShow.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdShow.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdShow.RowTemplate.Height = 23;
            this.grdShow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdShow.Size = new System.Drawing.Size(830, 466);
            this.grdShow.StartRowNum = 0;
            this.grdShow.TabIndex = 0;
            // 
            // FrmCustFareModelQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 548);
            this.Controls.Add(this.grpMain);
            this.Name = "FrmCustFareModelQry";
            this.Text = "客户费率明细查询";
            this.grpMain.ResumeLayout(false);
            this.grpQuery.ResumeLayout(false);
            this.grpQuery.PerformLayout();
            this.grpResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdShow)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
