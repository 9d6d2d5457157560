/*
 * Shows fee rates for an exchange-date range in a sortable list that can be exported to Excel.
 * ShowForm must run first: it sets up the favourites control, adds the list columns and sets both
 * date pickers. btnQuery_Click checks the range and fills a fresh ReqT9088 from the controls in
 * WorkGroupBox. It sends the request, then turns each returned row into display text for
 * lsvResult. The form keeps the last request, the last reply and operFlag as fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.control;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.comm;
using System.Globalization;
namespace veldadex.talmera.form.other
{
	/// <summary>
	/// Summary description for FrmDefFee.
	/// </summary>
	public class FrmDefFee : veldadex.trans.form.NormalBaseForm
	{
		private System.ComponentModel.IContainer components = null;
	    /// <summary>
	    /// Operation codes for the request's oper_flag; the shown code sends only QUERY_FLAG.
	    /// </summary>
	    private const int QUERY_FLAG = 1;           //查询递延补偿费率
		private const int ADD_FLAG = 2;             //增加递延补偿费率
		private const int MODIFY_FLAG = 3;          //修改递延补偿费率
		private const int DEL_FLAG = 4;             //删除递延补偿费率
        private const int LIST_QUERY = 5;           //列表查询

		/// <summary>
		/// Each query replaces both objects, so after a query they hold its request and reply.
		/// </summary>
		protected ReqT9088 reqT9088 = new ReqT9088();
		protected RspT9088 rspT9088 = new RspT9088();
    	private veldadex.control.GroupBoxGold WorkGroupBox;
		private veldadex.control.ListViewGold lsvResult;
		/// <summary>
		/// btnQuery_Click adds each row's values in this same order, so reordering columns here
		/// needs the same change there; "fee_rate" is also the key used for the alignment call in
		/// ShowForm.
		/// </summary>
		private string sColumnName = "exch_date,prod_code,pay_direction,fee_rate";
		private string sColumnText = "交易日期,合约代码,支付方向,费率";
		private string sColumnWidth = "100,100,100,100";
		private veldadex.control.GroupBoxGold groupBoxGold3;
		private veldadex.control.GroupBoxGold groupBoxGold2;
		private System.Windows.Forms.DateTimePicker dtQryEndExch;
		private System.Windows.Forms.DateTimePicker dtQryFromExch;
		private veldadex.control.ButtonGold btnQury;
		private veldadex.control.query.LabelQueryImp labelQueryImp2;
		private veldadex.control.query.LabelQueryImp labelQueryImp1;
		private veldadex.control.ButtonGold btnClose;
		private veldadex.control.ButtonGold btnExportExcel;
		private veldadex.control.FaverFrmControl faverFrmControl1;
		/// <summary>
		/// Set to QUERY_FLAG just before a query is sent.
		/// </summary>
		protected int operFlag = 0;

		public FrmDefFee()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Container components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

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
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.groupBoxGold3);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(1, -6);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(732, 538);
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
            this.groupBoxGold3.Size = new System.Drawing.Size(720, 428);
            this.groupBoxGold3.TabIndex = 7;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "查询结果";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportExcel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnExportExcel.Location = new System.Drawing.Point(6, 397);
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
            this.lsvResult.Size = new System.Drawing.Size(708, 374);
            this.lsvResult.TabIndex = 4;
            this.lsvResult.UseCompatibleStateImageBehavior = false;
            this.lsvResult.View = System.Windows.Forms.View.Details;
            this.lsvResult.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lsvResult_ColumnClick);
            this.lsvResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.faverFrmControl1);
            this.groupBoxGold2.Controls.Add(this.btnClose);
            this.groupBoxGold2.Controls.Add(this.dtQryEndExch);
            this.groupBoxGold2.Controls.Add(this.dtQryFromExch);
            this.groupBoxGold2.Controls.Add(this.btnQury);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp2);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp1);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(6, 13);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(720, 85);
            this.groupBoxGold2.TabIndex = 6;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "查询条件";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(635, 52);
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
            this.btnQury.Location = new System.Drawing.Point(554, 52);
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
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(622, 18);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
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
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

		}

		/// <summary>
		/// The heart image follows pic_name: "redheart" selects the red image, and any other value,
		/// including null, selects the gray one. The form is shown before its columns are added, so
		/// the columns appear after the form is visible.
		/// </summary>
		public  void ShowForm(string s)
		{
			// The favourites control gets this form's menu info, back colour and image name from
			// the base form.
			faverFrmControl1.menueItemInfo = this.menuItemInfo;
			faverFrmControl1.BackColor = faverFrmBackColor;
			faverFrmControl1.pic_name = pic_name;
			if (pic_name == "redheart")
			{
				faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
			}
			else
			{
				faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
			}
			
			this.Show();
			// The comma-separated names, captions and widths must stay the same length and in the
			// same order, since column N of each belongs together.
			lsvResult.AddColumns(new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0])),
				new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0])),
				new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0])));
			// Only the fee rate column gets alignment "3".
			lsvResult.SetColumnTextAlign("fee_rate", "3");
            // Both pickers start on the global exchange date, giving a one-day range by default.
            dtQryFromExch.Value = CommUtil.ConvertToDateTime(Global.GExchDate);
            dtQryEndExch.Value = CommUtil.ConvertToDateTime(Global.GExchDate);
            // Checkboxes are switched off here, after the designer turned them on.
            lsvResult.CheckBoxes = false;
		}

		/// <summary>
		/// The pickers carry the Tags "start_date" and "end_date", which the binding step appears
		/// to use to fill the request.
		/// </summary>
		private void btnQuery_Click(object sender, EventArgs e)
        {
            // Dates are compared as yyyyMMdd integers, so only the day counts; for example
            // 20240105 > 20240104 blocks the query. Invariant format keeps the digits
            // culture-independent.
            int StardDt= Convert.ToInt32(this.dtQryFromExch.Value.ToString("yyyyMMdd", DateTimeFormatInfo.InvariantInfo));
            int EndDt = Convert.ToInt32(this.dtQryEndExch.Value.ToString(@"yyyyMMdd", DateTimeFormatInfo.InvariantInfo));
            if (StardDt>EndDt)
            {
                CommUtil.ShowInfoMsg("开始日期不能晚于结束日期!");
                return;
            }
			// Fresh request and response objects per query keep fields from an earlier reply out
			// of this one.
			operFlag = QUERY_FLAG;
			reqT9088 = new ReqT9088();
			rspT9088 = new RspT9088();
			//业务标志设置
			reqT9088.oper_flag = QUERY_FLAG;

			//请求报文头
			CommUtil.BindControlToMsg(WorkGroupBox, reqT9088);

			//发送
			MsgUtil.TransForNormal(reqT9088, rspT9088);

			//接收返回报文
			if(MsgUtil.CheckRspCode(rspT9088))
			{
				// The list is cleared only on a successful reply, so a failed query leaves the
				// previous results on screen.
				lsvResult.Items.Clear();
				// The returned table becomes one RspT9088 per row, and each row's fields are read
				// from that object. With zero rows the list ends up empty after the Clear.
				object[] rspObjs = rspT9088.htdeferfeeinfo.ToObjects(rspT9088.GetType());
				ArrayListMsg data = new ArrayListMsg();
				foreach(RspT9088 rt in rspObjs)
				{
					ArrayListMsg alm = new ArrayListMsg();
                    // The date is passed through CommUtil.FormatDateTime and not shown raw.
                    alm.Add(CommUtil.FormatDateTime(rt.exch_date));
					
					// This placeholder code stands for a rate that applies to every contract and
					// is shown as such.
					if (rt.prod_code == "XXXXXXXXXX")
                    {
                        alm.Add("所有合约代码");

                    }
                    else
                    {
                        alm.Add(rt.prod_code);
                    }
					//支付方向
					alm.Add(veldadex.dbcache.DBCache.GetCodeDesc("b_pay_direction", rt.pay_direction));
					// The rate is added as received, with no number formatting.
					alm.Add(rt.fee_rate);
					data.Add(alm);
				}

				// All rows are handed over in one batch after the loop.
				lsvResult.AddData(data);
				
			}
		}

		#region "事件处理" 

        /// <summary>
        /// Trace: on the first click Tag is null, so it becomes true and is read as true. It is
        /// then stored as false, and the sorter receives false. The second click passes true.
        /// </summary>
        private void lsvResult_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A column's Tag holds its next sort direction; the first click starts from true, then
            // it flips on every click.
            if (lsvResult.Columns[e.Column].Tag == null) lsvResult.Columns[e.Column].Tag = true;
            bool bTag = (bool)lsvResult.Columns[e.Column].Tag;
            if (bTag == true) lsvResult.Columns[e.Column].Tag = false;
            else lsvResult.Columns[e.Column].Tag = true;
            // A new sorter is set on each click because the column and direction change.
            lsvResult.ListViewItemSorter = new ListViewSort(e.Column, lsvResult.Columns[e.Column].Tag);
            lsvResult.Sort();
        }

		/// <summary>
		/// Attached to the list's KeyDown.
		/// </summary>
		private void Entry_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter moves focus to the next control, as Tab does.
				SendKeys.Send("{Tab}");
			}
		}
		#endregion "事件处理"

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The sheet name comes from ExcelTableName, which the designer set to "数据列表", and the
		/// argument supplies the title.
		/// </summary>
		private void btnExportExcel_Click(object sender, EventArgs e)
        {
            lsvResult.ToExcel("延期递延补偿费率设置");
        }
	}
}
