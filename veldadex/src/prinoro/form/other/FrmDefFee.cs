/*
 * Queries deferral compensation fee rates for a date range and lists them in a sortable grid that
 * can be exported to Excel. ShowForm must run first, because it shows the form, builds the four
 * grid columns and sets both date pickers to the current exchange date. The query handler checks
 * the range, fills a fresh T9088 request from the pickers, sends it and, on success, rebuilds the
 * grid from the returned records. Each column click toggles a per-column sort direction kept in
 * that column's Tag.
 */
#region 引入头文件
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

#endregion
namespace veldadex.prinoro.form.other
{
    /// <summary>
    /// 延期递延补偿设定界面
    /// </summary>
    public class FrmDefFee : veldadex.trans.form.NormalBaseForm
    {
        #region 界面控件
        /// <summary>
        /// Outer panel handed to BindControlToMsg, so each control inside it whose Tag names a
        /// field feeds the query request.
        /// </summary>
        private veldadex.control.GroupBoxGold WorkGroupBox;
        /// <summary>
        /// Result grid; it has no columns until ShowForm calls AddColumns.
        /// </summary>
        private veldadex.control.ListViewGold lsvResult;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private System.Windows.Forms.DateTimePicker dtQryEndExch;
        private System.Windows.Forms.DateTimePicker dtQryFromExch;
        private veldadex.control.ButtonGold btnQury;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.ButtonGold btnExportExcel;
        #endregion
        #region 流程控制信息
        /// <summary>
        /// Values written to the request's oper_flag; the query handler sends QUERY_FLAG.
        /// </summary>
        private const int QUERY_FLAG = 1;
        private const int ADD_FLAG = 2;
        private const int MODIFY_FLAG = 3;
        private const int DEL_FLAG = 4;
        private const int LIST_QUERY = 5;

        /// <summary>
        /// Both message objects are replaced at the start of every query, so nothing from an
        /// earlier request or reply is reused.
        /// </summary>
        protected ReqT9088 reqT9088 = new ReqT9088();
        protected RspT9088 rspT9088 = new RspT9088();
        #endregion
        #region 顺序处理成员变量
        /// <summary>
        /// Column keys in grid order; "fee_rate" is the key SetColumnTextAlign looks up, and each
        /// result row adds its cells in this same order.
        /// </summary>
        private string sColumnName = "exch_date,prod_code,pay_direction,fee_rate";
        private string sColumnText = "交易日期,合约代码,支付方向,费率";
        private string sColumnWidth = "100,100,100,100";
        #endregion

        #region 操作标识
        /// <summary>
        /// Only QUERY_FLAG is ever assigned on this screen.
        /// </summary>
        protected int operFlag = 0;      //-- 操作标识 1 查询 2 增加 3 修改 4 删除 5 重填        

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 设置界面初始化中的特殊要求

        /// <summary>
        /// 在此处添加任何构造函数代码
        /// </summary>
        public FrmDefFee()
        {
            // Creates the controls and wires the click, key and column-click handlers; the grid
            // stays without columns until ShowForm runs.
            InitializeComponent();
        }
        #endregion
        #region 界面初始化函数

        /// <summary>
        /// 重载父窗口的函数，进行初始时要做的操作
        /// </summary>
        public void ShowForm(string s)
        {

            // The form is shown before the grid columns and default dates are set, so those steps
            // run on a visible form.
            this.Show();
            ArrayList list = new ArrayList();
            list.Add("02");

            // The column definitions are comma lists that must stay the same length and order,
            // because they are split on the record separator into name, header and width.
            lsvResult.AddColumns(
                new ArrayListMsg(this.sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0])),
                new ArrayListMsg(this.sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0])),
                new ArrayListMsg(this.sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]))
                );
            // Aligns the rate column using the control's own alignment code "3".
            lsvResult.SetColumnTextAlign("fee_rate", "3");

            // Both pickers start on the current exchange date, so the default query covers a
            // single day.
            dtQryFromExch.Value = CommUtil.ConvertToDateTime(Global.GExchDate);
            dtQryEndExch.Value = CommUtil.ConvertToDateTime(Global.GExchDate);
        }
        #endregion

        #region 顺序处理的流程函数
        /// <summary>
        /// Runs on the query button; the grid is untouched when the dates are rejected or the reply
        /// fails.
        /// </summary>
        private void btnQuery_Click(System.Object sender, System.EventArgs e)
        {
            // Dates are compared as yyyyMMdd integers so only the calendar day counts; for
            // example, 20240105 > 20240104 rejects a start one day after the end, while the time
            // of day is ignored.
            int nStartDate = System.Convert.ToInt32(this.dtQryFromExch.Value.ToString("yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo));
            int nEndDate = System.Convert.ToInt32(this.dtQryEndExch.Value.ToString("yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo));
            // Equal dates pass, so a one-day range such as 20240104 to 20240104 is allowed.
            if (nStartDate > nEndDate)
            {
                CommUtil.ShowInfoMsg("开始日期不能晚于结束日期!");
                return;
            }

            operFlag = QUERY_FLAG;
            // *--*做交易准备*--*
            reqT9088 = new ReqT9088();  //请求数据初始化
            rspT9088 = new RspT9088();
            // *--*为消息赋值*--*
            this.reqT9088.oper_flag = QUERY_FLAG;
            // The request fields are filled from controls whose Tag names a message field, so the
            // pickers' Tags "start_date" and "end_date" must match the request field names.
            CommUtil.BindControlToMsg(this.WorkGroupBox, this.reqT9088);
            // *--*发送消息并判断执行结果*--*
            MsgUtil.TransForNormal(this.reqT9088, rspT9088);
            // *--*作后续处理*--*
            if (MsgUtil.CheckRspCode(rspT9088))  //判断交易的执行结果
            {
                // The grid is cleared only after a successful reply, so a failed query leaves the
                // previous results on screen.
                lsvResult.Items.Clear();

                // Each returned record is materialised as an RspT9088 and read field by field, so
                // the loop depends on the record layout matching that type.
                object[] arObj = rspT9088.htdeferfeeinfo.ToObjects(rspT9088.GetType());
                // Rows are gathered here and handed to the grid in one AddData call after the
                // loop.
                ArrayListMsg arListMsg = new ArrayListMsg();
                foreach (RspT9088 msg in arObj)
                {
                    ArrayListMsg arlistGridRow = new ArrayListMsg();
                    // The exchange date is reformatted for display instead of being shown as
                    // returned.
                    arlistGridRow.Add(veldadex.comm.CommUtil.FormatDateTime(msg.exch_date));
                    // The sentinel code "XXXXXXXXXX" marks a rate that applies to every contract,
                    // so it is shown as a label instead of the raw code.
                    if (msg.prod_code == "XXXXXXXXXX")
                    {
                        arlistGridRow.Add("所有合约代码");
                    }
                    else
                    {
                        arlistGridRow.Add(msg.prod_code);
                    }
                    // The payment direction code is turned into display text through the
                    // b_pay_direction code table.
                    arlistGridRow.Add(DBCache.GetCodeDesc("b_pay_direction", msg.pay_direction));
                    // The rate is added as returned, with no formatting applied here.
                    arlistGridRow.Add(msg.fee_rate);
                    arListMsg.Add(arlistGridRow);
                }
                // An empty reply leaves the grid empty, since it was cleared above.
                lsvResult.AddData(arListMsg);
            }
        }

        /// <summary>
        /// Sorts the grid by the clicked column, flipping between two directions on each click.
        /// </summary>
        private void lsvResult_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // The column Tag holds the sort direction; the first click seeds it, and every later
            // click flips it before sorting.
            if (lsvResult.Columns[e.Column].Tag == null) lsvResult.Columns[e.Column].Tag = true;
            // Worked case: the first click stores true, reads true and then stores false, so the
            // first sort uses false; the second click reads false and sorts with true.
            bool bTag = (bool)lsvResult.Columns[e.Column].Tag;
            if (bTag) lsvResult.Columns[e.Column].Tag = false;
            else lsvResult.Columns[e.Column].Tag = true;

            // A new sorter is set on every click, carrying the column index and the direction just
            // stored.
            lsvResult.ListViewItemSorter = new veldadex.control.ListViewSort(e.Column, lsvResult.Columns[e.Column].Tag);
            lsvResult.Sort();
        }

        /// <summary>
        /// Attached only to the result grid's KeyDown in InitializeComponent.
        /// </summary>
        private void Entry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Return moves focus to the next control, as Tab would.
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExportExcel_Click(object sender, System.EventArgs e)
        {
            // Hands the grid to ToExcel with this title.
            lsvResult.ToExcel("延期递延补偿费率设置");
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose; the base form then
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the start and end pickers get the Tags "start_date" and "end_date" that
        /// BindControlToMsg copies into the request, and the query, close, export, key and
        /// column-click handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.btnExportExcel = new veldadex.control.ButtonGold();
            this.lsvResult = new veldadex.control.ListViewGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.dtQryEndExch = new System.Windows.Forms.DateTimePicker();
            this.dtQryFromExch = new System.Windows.Forms.DateTimePicker();
            this.btnQury = new veldadex.control.ButtonGold();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.groupBoxGold3);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(5, 4);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(728, 528);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.btnExportExcel);
            this.groupBoxGold3.Controls.Add(this.lsvResult);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(6, 105);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(716, 418);
            this.groupBoxGold3.TabIndex = 7;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "查询结果";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportExcel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnExportExcel.Location = new System.Drawing.Point(6, 387);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(91, 23);
            this.btnExportExcel.TabIndex = 8;
            this.btnExportExcel.Text = "导出为Excel";
            this.btnExportExcel.UseVisualStyleBackColor = true;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // lsvResult
            // 
            this.lsvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvResult.CheckBoxes = true;
            this.lsvResult.CheckedIndex = -1;
            this.lsvResult.ExcelTableName = "数据列表";
            this.lsvResult.FullRowSelect = true;
            this.lsvResult.GridLines = true;
            this.lsvResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lsvResult.Location = new System.Drawing.Point(6, 17);
            this.lsvResult.MultiSelect = false;
            this.lsvResult.Name = "lsvResult";
            this.lsvResult.SelectedIndex = -1;
            this.lsvResult.Size = new System.Drawing.Size(704, 364);
            this.lsvResult.TabIndex = 4;
            this.lsvResult.UseCompatibleStateImageBehavior = false;
            this.lsvResult.View = System.Windows.Forms.View.Details;
            this.lsvResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            this.lsvResult.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lsvResult_ColumnClick);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.btnClose);
            this.groupBoxGold2.Controls.Add(this.dtQryEndExch);
            this.groupBoxGold2.Controls.Add(this.dtQryFromExch);
            this.groupBoxGold2.Controls.Add(this.btnQury);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp2);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp1);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(6, 13);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(716, 85);
            this.groupBoxGold2.TabIndex = 6;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "查询条件";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(631, 52);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dtQryEndExch
            // 
            this.dtQryEndExch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtQryEndExch.Location = new System.Drawing.Point(86, 53);
            this.dtQryEndExch.Name = "dtQryEndExch";
            this.dtQryEndExch.Size = new System.Drawing.Size(203, 21);
            this.dtQryEndExch.TabIndex = 1;
            this.dtQryEndExch.Tag = "end_date";
            // 
            // dtQryFromExch
            // 
            this.dtQryFromExch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtQryFromExch.Location = new System.Drawing.Point(86, 24);
            this.dtQryFromExch.Name = "dtQryFromExch";
            this.dtQryFromExch.Size = new System.Drawing.Size(203, 21);
            this.dtQryFromExch.TabIndex = 0;
            this.dtQryFromExch.Tag = "start_date";
            // 
            // btnQury
            // 
            this.btnQury.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQury.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQury.Location = new System.Drawing.Point(550, 52);
            this.btnQury.Name = "btnQury";
            this.btnQury.Size = new System.Drawing.Size(75, 23);
            this.btnQury.TabIndex = 2;
            this.btnQury.Text = "查询(&Q)";
            this.btnQury.UseVisualStyleBackColor = true;
            this.btnQury.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "结束日期：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(17, 57);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp2.TabIndex = 5;
            this.labelQueryImp2.Text = "结束日期：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "开始日期：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(18, 28);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 6;
            this.labelQueryImp1.Text = "开始日期：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmDefFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 538);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmDefFee";
            this.Text = "FrmDefFee";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
