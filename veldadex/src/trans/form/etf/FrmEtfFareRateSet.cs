/*
 * Lists the gold ETF fund bindings for the logged-in user and lets the user bind or unbind a fund
 * from the grid, all through request T4530. The constructor builds the grid columns from the two
 * comma lists, then runs the list query with oper_flag 1. Double-clicking the securities account
 * or custody unit cell opens it for typing. A click in the operation column then sends oper_flag 2
 * or 3, depending on the row's displayed flag text. The query and both clicks share the reqT4530
 * and rspT4530 fields, and each path replaces them with new objects before sending.
 */
using System;
using System.Windows.Forms;
using veldadex.dbcache;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.comm;

namespace veldadex.trans.form.ETF
{
    public class FrmEtfFareRateSet : NormalBaseForm
    {
        /// <summary>
        /// Dispose only releases this container when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared by the list query and the click handler. Each path assigns new objects before
        /// use, so one call's response is never read by another.
        /// </summary>
        private ReqT4530 reqT4530 = new ReqT4530();
        private RspT4530 rspT4530 = new RspT4530();
        private ReqT2012 m_ReqT2012 = new ReqT2012();
        private RspT2012 m_RspT2012 = new RspT2012();
        /// <summary>
        /// These comma lists are parallel: the nth name is the column key and the nth text is its
        /// header, so both must keep the same count and order.
        /// </summary>
        private string sColumnName = "acct_no,cust_name,etf_id,acct_stock_no,deposit_unit,etf_bind_flag";
        /// <summary>
        /// Six names and six texts: acct_no pairs with the first header and etf_bind_flag with the
        /// last.
        /// </summary>
        private string sColumnText = "客户号,客户名称,黄金ETF基金代码,投资人证卷账号,托管单元,绑定关系";
        /// <summary>
        /// The click handler also looks up a column named operation, which is not one of the
        /// sColumnName keys.
        /// </summary>
        private DataGridViewEtfBind dgvresult;
        private GroupBoxGold groupBoxGold2;
        private LabelQueryImp labelQueryImp1;




        /// <summary>
        /// 查询的初始化方法
        /// </summary>
        public FrmEtfFareRateSet()
        {
            // Must run before AddColumn, because dgvresult is only created inside
            // InitializeComponent.
            InitializeComponent();

            // Commas are swapped for the record separator so ArrayListMsg splits the list into one
            // entry per column.
            this.dgvresult.AddColumn(new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0])), new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0])));
            // The grid is filled once on open; nothing here reloads it after a bind or unbind
            // request.
            this.buttonGold1_Click();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid starts read-only. The double-click handler lifts that for the two editable
        /// columns. CellDoubleClick fires for a double-click anywhere in a cell, not only on its
        /// content.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvresult = new veldadex.control.DataGridViewEtfBind();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            ((System.ComponentModel.ISupportInitialize)(this.dgvresult)).BeginInit();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvresult
            // 
            this.dgvresult.AllowUserToAddRows = false;
            this.dgvresult.AllowUserToDeleteRows = false;
            this.dgvresult.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvresult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvresult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvresult.AutoSaveConfig = true;
            this.dgvresult.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvresult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvresult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvresult.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvresult.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvresult.ExcelTableName = "数据列表";
            this.dgvresult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvresult.IsDispInvRowColor = true;
            this.dgvresult.IsViewRowNum = true;
            this.dgvresult.LeaveChecked = true;
            this.dgvresult.Location = new System.Drawing.Point(3, 13);
            this.dgvresult.Name = "dgvresult";
            this.dgvresult.ReadOnly = true;
            this.dgvresult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvresult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvresult.RowTemplate.Height = 23;
            this.dgvresult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvresult.Size = new System.Drawing.Size(629, 362);
            this.dgvresult.StartRowNum = 0;
            this.dgvresult.TabIndex = 0;
            this.dgvresult.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvresult_CellContentDoubleClick);
            this.dgvresult.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellContentClick);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "双击证券帐号和托管单元后可输入数据，点击绑定按钮即可完成绑定";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQueryImp1.ForeColor = System.Drawing.Color.Red;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(12, 9);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(395, 12);
            this.labelQueryImp1.TabIndex = 24;
            this.labelQueryImp1.Text = "双击证券帐号和托管单元后可输入数据，点击绑定按钮即可完成绑定";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.dgvresult);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(2, 24);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(635, 381);
            this.groupBoxGold2.TabIndex = 3;
            this.groupBoxGold2.TabStop = false;
            // 
            // FrmEtfFareRateSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 408);
            this.Controls.Add(this.groupBoxGold2);
            this.Controls.Add(this.labelQueryImp1);
            this.Name = "FrmEtfFareRateSet";
            this.Text = "FrmEtfFareRateSet";
            ((System.ComponentModel.ISupportInitialize)(this.dgvresult)).EndInit();
            this.groupBoxGold2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        /// <summary>
        /// 客户账户查询
        /// </summary>
        private void buttonGold1_Click()
        {
            // Fresh request and response objects per call keep fields from an earlier bind or
            // unbind out of this query.
            this.reqT4530 = new ReqT4530();
            // Paired with the request reset above so no stale response fields survive into this
            // query.
            rspT4530 = new RspT4530();
            // oper_flag 1 is the list query; 2 is bind and 3 is unbind in the click handler.
            this.reqT4530.oper_flag = 1;
            // The list is keyed by the user id from the global request header, so it shows only
            // the logged-in user's accounts.
            this.reqT4530.acct_no = Global.GReqHead.user_id;
            MsgUtil.TransForNormal(this.reqT4530, this.rspT4530);

            // On a failed response code the grid keeps whatever rows it already had.
            if (MsgUtil.CheckRspCode(rspT4530))
            {
                // Clearing first keeps repeated calls from appending the same rows twice.
                this.dgvresult.Rows.Clear();
                ArrayListMsg alm = new ArrayListMsg();
                // Each list entry is turned into an RspT4530, so the loop reads the same field
                // names as the outer response.
                object[] obj = rspT4530.htm_bind_list.ToObjects(rspT4530.GetType());

                // Each element is cast to RspT4530 by the foreach. An entry of another type would
                // throw here.
                foreach (RspT4530 oneRsp in obj)
                {
                    ArrayListMsg temp = new ArrayListMsg();
                    temp.Add(oneRsp.acct_no); //客户号
                    temp.Add(oneRsp.cust_name);
                    temp.Add(oneRsp.etf_id);
                    temp.Add(oneRsp.acct_stock_no);
                    temp.Add(oneRsp.deposit_unit);
                    // The flag is shown as its description text, which the click handler later
                    // matches against fixed strings.
                    temp.Add(DBCache.GetCodeDesc("b_etf_bind_flag", oneRsp.etf_bind_flag)); //绑定关系

                    // One inner list per grid row, holding six values in column order.
                    alm.Add(temp);
                }

                // Row values must be added in the same order as sColumnName or cells land under
                // the wrong headers.
                this.dgvresult.AddData(new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0])), alm);
            }
        }

        /// <summary>
        /// Acts only on clicks in the operation column. The row's flag text picks the branch, and a
        /// row matching neither text is ignored.
        /// </summary>
        private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            // Branching is on the displayed flag text, so a changed code description stops both
            // bind and unbind from firing.
            if (dgv.Columns[e.ColumnIndex].Name == "operation" && dgv.Rows[e.RowIndex].Cells["etf_bind_flag"].Value.ToString().Equals("未绑定"))
            {
                // Values are read from the row at click time, so edits typed after a double-click
                // are what get sent.
                DataGridViewRow row = dgv.Rows[e.RowIndex];

                // A cell value that is null is treated the same as an empty account.
                if (row.Cells["acct_stock_no"].Value == null || row.Cells["acct_stock_no"].Value.ToString().Equals(""))
                {
                    // Returning here skips the request reset and the confirmation, so nothing is
                    // sent. For example, an unbound row with a blank account shows only this
                    // error.
                    CommUtil.ShowErrMsg("证券帐号不能为空");
                    return;
                }

                this.reqT4530 = new ReqT4530();
                this.rspT4530 = new RspT4530();

                // An empty custody unit is sent as an empty string rather than blocking the bind.
                if (row.Cells["deposit_unit"].Value == null)
                {
                    this.reqT4530.deposit_unit = "";
                }
                else
                {
                    // Whatever is in the custody unit cell, edited or not, is copied as text.
                    this.reqT4530.deposit_unit = row.Cells["deposit_unit"].Value.ToString();
                }

                // The dialog lists the fund id, securities account and custody unit on separate
                // lines. Any answer other than Yes sends nothing.
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(row.Cells["etf_id"].Value.ToString() + "\n" + row.Cells["acct_stock_no"].Value.ToString()
                                                    + "\n" + this.reqT4530.deposit_unit + "\n" + "确定要绑定此基金？"))
                {
                    // Bind sends oper_flag 2 with etf_bind_flag "2"; the two values go together.
                    this.reqT4530.oper_flag = 2;
                    // acct_no comes from the row, not from the global user id used by the list
                    // query.
                    this.reqT4530.acct_no = row.Cells["acct_no"].Value.ToString();
                    this.reqT4530.etf_id = row.Cells["etf_id"].Value.ToString();
                    this.reqT4530.acct_stock_no = row.Cells["acct_stock_no"].Value.ToString();
                    this.reqT4530.etf_bind_flag = "2";
                    // Uses the same send-and-check pair as the list query. Success is reported
                    // only as a pending application.
                    MsgUtil.TransForNormal(this.reqT4530, this.rspT4530);

                    if (MsgUtil.CheckRspCode(rspT4530))
                    {
                        CommUtil.ShowInfoMsg("绑定申请中");
                    }
                }
            }
            else if (dgv.Columns[e.ColumnIndex].Name == "operation" && dgv.Rows[e.RowIndex].Cells["etf_bind_flag"].Value.ToString().Equals("已绑定"))
            {
                DataGridViewRow row = dgv.Rows[e.RowIndex];

                // Unbinding does not check whether the securities account is empty. It sends
                // whatever the row holds.
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("确定要解除" + row.Cells["etf_id"].Value.ToString() + "的绑定关系吗？"))
                {
                    this.reqT4530 = new ReqT4530();
                    this.rspT4530 = new RspT4530();
                    // Unbind sends oper_flag 3 with etf_bind_flag "3", matching the bind pairing.
                    this.reqT4530.oper_flag = 3;
                    // Only the account, fund id, securities account and flag are set. deposit_unit
                    // keeps the new request's default value.
                    this.reqT4530.acct_no = row.Cells["acct_no"].Value.ToString();
                    this.reqT4530.etf_id = row.Cells["etf_id"].Value.ToString();
                    this.reqT4530.acct_stock_no = row.Cells["acct_stock_no"].Value.ToString();
                    this.reqT4530.etf_bind_flag = "3";
                    MsgUtil.TransForNormal(this.reqT4530, this.rspT4530);
                    if (MsgUtil.CheckRspCode(rspT4530))
                    {
                        CommUtil.ShowInfoMsg("解绑定申请中");
                    }
                    else
                    {
                        // Any failed response code is reported with this one fixed message.
                        CommUtil.ShowInfoMsg("不能解除绑定，请进行其他操作");
                    }

                }
            }
        }


        /// <summary>
        /// The two checks are independent. A double-click on any other column leaves the grid
        /// unchanged.
        /// </summary>
        private void dgvresult_CellContentDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Only the securities account and custody unit columns are opened for editing; grid,
            // column, row and cell read-only flags must all be cleared before BeginEdit takes
            // effect.
            if (this.dgvresult.Columns[e.ColumnIndex].Name.ToString().Equals("acct_stock_no"))
            {
                this.dgvresult.ReadOnly = false;
                this.dgvresult.Columns[e.ColumnIndex].ReadOnly = false;
                this.dgvresult.Rows[e.RowIndex].ReadOnly = false;
                this.dgvresult.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                // Setting CurrentCell moves focus to the clicked cell, so BeginEdit(true) opens
                // that cell with its text selected.
                this.dgvresult.CurrentCell = this.dgvresult.Rows[e.RowIndex].Cells[e.ColumnIndex];
                this.dgvresult.BeginEdit(true);
            }
            // Same unlock steps as the securities account column, applied to the custody unit
            // column.
            if (this.dgvresult.Columns[e.ColumnIndex].Name.ToString().Equals("deposit_unit"))
            {
                this.dgvresult.ReadOnly = false;
                this.dgvresult.Columns[e.ColumnIndex].ReadOnly = false;
                this.dgvresult.Rows[e.RowIndex].ReadOnly = false;
                this.dgvresult.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                this.dgvresult.CurrentCell = this.dgvresult.Rows[e.RowIndex].Cells[e.ColumnIndex];
                this.dgvresult.BeginEdit(true);
            }
        }
    }
}
