/*
 * Queries the logged-in user's ETF bind records and, from the selected grid row, opens dialogs to
 * bind, unbind, buy, subscribe or redeem. ShowForm builds the grid columns and the bind-flag code
 * list, and the query fills cells by column key, so it has to run before any query. A query sends
 * ReqT4531 through MsgUtil.TransForNormal and, on a good response code, rebuilds every grid row
 * from the response list. Five hidden-style flag cells per row drive which action buttons are
 * enabled whenever the grid's selection changes or it is clicked. Each action copies cells of the
 * current row into a modal dialog, then reruns the query so the grid shows the result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;
using veldadex.control.query;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;


namespace veldadex.trans.form.etf
{
	/// <summary>
	/// ETF绑定信息查询
	/// </summary>
	public class FrmBindInfo : NormalBaseForm
	{
		private System.ComponentModel.IContainer components;

		// 查询条件
		private GroupBoxGold GroupBox1;
		private GroupBoxGold QryGroupBox;
		private ButtonGold btnQuery;
		private GroupBoxGold GroupBox4;
		private ButtonGold btnClose;
		private TextBoxQryImp txtEtfId;
		private LabelQueryImp lblEtfId;
		private LabelQueryImp lblBindFlag;
		private ComboBoxChar cmbBindFlag;
		private ButtonGold btnBind;
		private ButtonGold btnUnbind;
		private DataGridViewGold dgvBindInfo;
		private ButtonGold btnRedeem;
		private ButtonGold btnSubscribe;
		private ButtonGold btnBuy;

		// 交互消息
		protected ReqT4531 reqT4531 = null;
		protected RspT4531 rspT4531 = null;

		protected int operFlag = 0;

		// 表格列定义
		private string columnIds;
		private string columnTitles;
		private string hiddenColumns;
		private string columnWidths;
		private string columnAligns;
		/// <summary>
		/// Built in ShowForm from columnAligns and used only to set column alignment there.
		/// </summary>
		private ArrayListMsg alignList;

		private const int OPER_FLAG_2 = 2;
		private const int OPER_FLAG_4 = 4;
		private const int OPER_FLAG_3 = 3;
		private const int OPER_FLAG_5 = 5;
		private const int OPER_FLAG_6 = 6;
		private const int OPER_FLAG_7 = 7;
		private const int OPER_FLAG_8 = 8;
		private const int OPER_FLAG_9 = 9;
		private const string FLAG_NO = "0";
		private const string FLAG_YES = "1";
		#region 构造函数
		public FrmBindInfo()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose, not when called from a
			// finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout; the grid's SelectionChanged and Click both go to one handler, so
		/// clicking the current row re-reads its flags even when the selection does not change.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
			GroupBox1 = new veldadex.control.GroupBoxGold();
			QryGroupBox = new veldadex.control.GroupBoxGold();
			cmbBindFlag = new veldadex.control.ComboBoxChar();
			lblBindFlag = new veldadex.control.query.LabelQueryImp();
			btnQuery = new veldadex.control.ButtonGold();
			txtEtfId = new veldadex.control.query.TextBoxQryImp();
			btnClose = new veldadex.control.ButtonGold();
			lblEtfId = new veldadex.control.query.LabelQueryImp();
			GroupBox4 = new veldadex.control.GroupBoxGold();
			btnRedeem = new veldadex.control.ButtonGold();
			btnSubscribe = new veldadex.control.ButtonGold();
			btnBuy = new veldadex.control.ButtonGold();
			dgvBindInfo = new veldadex.control.DataGridViewGold();
			btnBind = new veldadex.control.ButtonGold();
			btnUnbind = new veldadex.control.ButtonGold();
			GroupBox1.SuspendLayout();
			QryGroupBox.SuspendLayout();
			GroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgvBindInfo)).BeginInit();
			SuspendLayout();
			// 
			// GroupBox1
			// 
			GroupBox1.Anchor=System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right;
			GroupBox1.Controls.Add(QryGroupBox);
			GroupBox1.Controls.Add(GroupBox4);
			GroupBox1.ImeMode=System.Windows.Forms.ImeMode.KatakanaHalf;
			GroupBox1.Location=new System.Drawing.Point(4, -1);
			GroupBox1.Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17384);
			GroupBox1.Size=new System.Drawing.Size(780, 595);
			GroupBox1.TabIndex=0;
			GroupBox1.TabStop=false;
			GroupBox1.Tag=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17412);
			// 
			// QryGroupBox
			// 
			QryGroupBox.Anchor=System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right;
			QryGroupBox.Controls.Add(cmbBindFlag);
			QryGroupBox.Controls.Add(lblBindFlag);
			QryGroupBox.Controls.Add(btnQuery);
			QryGroupBox.Controls.Add(txtEtfId);
			QryGroupBox.Controls.Add(btnClose);
			QryGroupBox.Controls.Add(lblEtfId);
			QryGroupBox.ImeMode=System.Windows.Forms.ImeMode.KatakanaHalf;
			QryGroupBox.Location=new System.Drawing.Point(8, 13);
			QryGroupBox.Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17424);
			QryGroupBox.Size=new System.Drawing.Size(763, 66);
			QryGroupBox.TabIndex=2;
			QryGroupBox.TabStop=false;
			QryGroupBox.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17450);
			// 
			// cmbBindFlag
			// 
			cmbBindFlag.AutoCompleteMode=System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cmbBindFlag.AutoCompleteSource=System.Windows.Forms.AutoCompleteSource.ListItems;
			cmbBindFlag.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;
			cmbBindFlag.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbBindFlag.FormattingEnabled=true;
			cmbBindFlag.ImeMode=System.Windows.Forms.ImeMode.KatakanaHalf;
			cmbBindFlag.IsNotNull=false;
			cmbBindFlag.IsNull=true;
			cmbBindFlag.Location=new System.Drawing.Point(367, 20);
			cmbBindFlag.Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17462);
			cmbBindFlag.SelectedItemValue="";
			cmbBindFlag.Size=new System.Drawing.Size(196, 22);
			cmbBindFlag.TabIndex=9;
			cmbBindFlag.TagLabel="";
			// 
			// lblBindFlag
			// 
			lblBindFlag.AutoSize=true;
			lblBindFlag.ControlValue=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17496);
			lblBindFlag.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			lblBindFlag.ImeMode=System.Windows.Forms.ImeMode.KatakanaHalf;
			lblBindFlag.Location=new System.Drawing.Point(299, 23);
			lblBindFlag.Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17510);
			lblBindFlag.Size=new System.Drawing.Size(65, 12);
			lblBindFlag.TabIndex=40;
			lblBindFlag.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17536);
			lblBindFlag.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnQuery
			// 
			btnQuery.Anchor=System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right;
			btnQuery.ImeMode=System.Windows.Forms.ImeMode.KatakanaHalf;
			btnQuery.Location=new System.Drawing.Point(601, 20);
			btnQuery.Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17550);
			btnQuery.Size=new System.Drawing.Size(75, 23);
			btnQuery.TabIndex=4;
			btnQuery.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17570);
			btnQuery.UseVisualStyleBackColor=true;
			btnQuery.Click+=new System.EventHandler(btnQuery_Click);
			// 
			// txtEtfId
			// 
			txtEtfId.ControlValue="";
			txtEtfId.ImeMode=System.Windows.Forms.ImeMode.KatakanaHalf;
			txtEtfId.IsNotNull=false;
			txtEtfId.IsNull=false;
			txtEtfId.IsPostCode=false;
			txtEtfId.IsTelephone=false;
			txtEtfId.Location=new System.Drawing.Point(78, 20);
			txtEtfId.MaxLength=10;
			txtEtfId.Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17586);
			txtEtfId.Size=new System.Drawing.Size(196, 21);
			txtEtfId.TabIndex=8;
			txtEtfId.Tag=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17614);
			txtEtfId.TagLabel=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17630);
			txtEtfId.TextToLower=false;
			// 
			// btnClose
			// 
			btnClose.Anchor=System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right;
			btnClose.ImeMode=System.Windows.Forms.ImeMode.KatakanaHalf;
			btnClose.Location=new System.Drawing.Point(682, 20);
			btnClose.Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17642);
			btnClose.Size=new System.Drawing.Size(75, 23);
			btnClose.TabIndex=12;
			btnClose.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17662);
			btnClose.UseVisualStyleBackColor=true;
			btnClose.Click+=new System.EventHandler(btnClose_Click);
			// 
			// lblEtfId
			// 
			lblEtfId.AutoSize=true;
			lblEtfId.ControlValue=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17678);
			lblEtfId.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			lblEtfId.ImeMode=System.Windows.Forms.ImeMode.KatakanaHalf;
			lblEtfId.Location=new System.Drawing.Point(17, 23);
			lblEtfId.Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17692);
			lblEtfId.Size=new System.Drawing.Size(59, 12);
			lblEtfId.TabIndex=1;
			lblEtfId.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17722);
			lblEtfId.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GroupBox4
			// 
			GroupBox4.Anchor=System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right;
			GroupBox4.Controls.Add(btnRedeem);
			GroupBox4.Controls.Add(btnSubscribe);
			GroupBox4.Controls.Add(btnBuy);
			GroupBox4.Controls.Add(dgvBindInfo);
			GroupBox4.Controls.Add(btnBind);
			GroupBox4.Controls.Add(btnUnbind);
			GroupBox4.ImeMode=System.Windows.Forms.ImeMode.KatakanaHalf;
			GroupBox4.Location=new System.Drawing.Point(7, 99);
			GroupBox4.Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17736);
			GroupBox4.Size=new System.Drawing.Size(764, 484);
			GroupBox4.TabIndex=0;
			GroupBox4.TabStop=false;
			GroupBox4.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17766);
			// 
			// btnRedeem
			// 
			btnRedeem.Anchor=System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left;
			btnRedeem.ImeMode=System.Windows.Forms.ImeMode.KatakanaHalf;
			btnRedeem.Location=new System.Drawing.Point(380, 451);
			btnRedeem.Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17778);
			btnRedeem.Size=new System.Drawing.Size(75, 23);
			btnRedeem.TabIndex=27;
			btnRedeem.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17810);
			btnRedeem.UseVisualStyleBackColor=true;
			btnRedeem.Click+=new System.EventHandler(btnRedeem_Click);
			// 
			// btnSubscribe
			// 
			btnSubscribe.Anchor=System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left;
			btnSubscribe.ImeMode=System.Windows.Forms.ImeMode.KatakanaHalf;
			btnSubscribe.Location=new System.Drawing.Point(290, 451);
			btnSubscribe.Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17818);
			btnSubscribe.Size=new System.Drawing.Size(75, 23);
			btnSubscribe.TabIndex=26;
			btnSubscribe.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17854);
			btnSubscribe.UseVisualStyleBackColor=true;
			btnSubscribe.Click+=new System.EventHandler(btnSubscribe_Click);
			// 
			// btnBuy
			// 
			btnBuy.Anchor=System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left;
			btnBuy.ImeMode=System.Windows.Forms.ImeMode.KatakanaHalf;
			btnBuy.Location=new System.Drawing.Point(200, 451);
			btnBuy.Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17862);
			btnBuy.Size=new System.Drawing.Size(75, 23);
			btnBuy.TabIndex=25;
			btnBuy.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17892);
			btnBuy.UseVisualStyleBackColor=true;
			btnBuy.Click+=new System.EventHandler(btnBuy_Click);
			// 
			// dgvBindInfo
			// 
			dgvBindInfo.AllowUserToAddRows=false;
			dgvBindInfo.AllowUserToDeleteRows=false;
			dgvBindInfo.AllowUserToOrderColumns=true;
			dgvBindInfo.AllowUserToResizeRows=false;
			alternatingStyle.BackColor=System.Drawing.Color.Lavender;
			dgvBindInfo.AlternatingRowsDefaultCellStyle=alternatingStyle;
			dgvBindInfo.Anchor=System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right;
			dgvBindInfo.AutoSaveConfig=true;
			dgvBindInfo.CheckBoxes=false;
			headerStyle.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			headerStyle.BackColor=System.Drawing.SystemColors.Control;
			headerStyle.Font=new System.Drawing.Font(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17900), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			headerStyle.ForeColor=System.Drawing.SystemColors.WindowText;
			headerStyle.SelectionBackColor=System.Drawing.SystemColors.Highlight;
			headerStyle.SelectionForeColor=System.Drawing.SystemColors.HighlightText;
			headerStyle.WrapMode=System.Windows.Forms.DataGridViewTriState.True;
			dgvBindInfo.ColumnHeadersDefaultCellStyle=headerStyle;
			dgvBindInfo.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvBindInfo.ConfigName="";
			defaultStyle.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			defaultStyle.BackColor=System.Drawing.Color.White;
			defaultStyle.Font=new System.Drawing.Font(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17908), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			defaultStyle.ForeColor=System.Drawing.Color.Black;
			defaultStyle.SelectionBackColor=System.Drawing.SystemColors.Highlight;
			defaultStyle.SelectionForeColor=System.Drawing.SystemColors.HighlightText;
			defaultStyle.WrapMode=System.Windows.Forms.DataGridViewTriState.False;
			dgvBindInfo.DefaultCellStyle=defaultStyle;
			dgvBindInfo.ExcelTableName=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17916);
			dgvBindInfo.IsDispInvRowColor=true;
			dgvBindInfo.IsViewRowNum=true;
			dgvBindInfo.LeaveChecked=true;
			dgvBindInfo.Location=new System.Drawing.Point(8, 20);
			dgvBindInfo.Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17928);
			dgvBindInfo.ReadOnly=true;
			dgvBindInfo.RowHeadersWidthSizeMode=System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			rowsStyle.WrapMode=System.Windows.Forms.DataGridViewTriState.True;
			dgvBindInfo.RowsDefaultCellStyle=rowsStyle;
			dgvBindInfo.RowTemplate.Height=23;
			dgvBindInfo.SelectionMode=System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dgvBindInfo.Size=new System.Drawing.Size(750, 416);
			dgvBindInfo.StartRowNum=0;
			dgvBindInfo.TabIndex=11;
			dgvBindInfo.SelectionChanged+=new System.EventHandler(dgvBindInfo_SelectionChanged);
			dgvBindInfo.Click+=new System.EventHandler(dgvBindInfo_SelectionChanged);
			// 
			// btnBind
			// 
			btnBind.Anchor=System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left;
			btnBind.ImeMode=System.Windows.Forms.ImeMode.KatakanaHalf;
			btnBind.Location=new System.Drawing.Point(20, 451);
			btnBind.Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17964);
			btnBind.Size=new System.Drawing.Size(71, 22);
			btnBind.TabIndex=22;
			btnBind.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(17996);
			btnBind.UseVisualStyleBackColor=true;
			btnBind.Click+=new System.EventHandler(btnBind_Click);
			// 
			// btnUnbind
			// 
			btnUnbind.Anchor=System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left;
			btnUnbind.ImeMode=System.Windows.Forms.ImeMode.KatakanaHalf;
			btnUnbind.Location=new System.Drawing.Point(108, 451);
			btnUnbind.Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(18008);
			btnUnbind.Size=new System.Drawing.Size(75, 23);
			btnUnbind.TabIndex=24;
			btnUnbind.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(18038);
			btnUnbind.UseVisualStyleBackColor=true;
			btnUnbind.Click+=new System.EventHandler(btnUnbind_Click);
			// 
			// FrmBindInfo
			// 
			AutoScaleDimensions=new System.Drawing.SizeF(6F, 12F);
			AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			ClientSize=new System.Drawing.Size(789, 600);
			Controls.Add(GroupBox1);
			Name=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(18050);
			Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(18076);
			GroupBox1.ResumeLayout(false);
			QryGroupBox.ResumeLayout(false);
			QryGroupBox.PerformLayout();
			GroupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(dgvBindInfo)).EndInit();
			ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// 显示界面
		/// </summary>
		public void ShowForm(string s)
		{
			// The form is shown before the grid is built; all action buttons then start disabled
			// until a row is selected.
			Show();
			InitGrid(s);
			DisableButtons(6);
			Size=new System.Drawing.Size(0, 0);
			// Alignment is set after InitGrid because it applies to the columns InitGrid has just
			// created.
			alignList=new ArrayListMsg(ReplaceSeparator(columnAligns));
			dgvBindInfo.SetColumnAlign(alignList, EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(20934));
		}

		private void InitGrid(string a)
		{
			ArrayListMsg ids, titles, widths, hidden;

			// Fills the bind-flag combo from the code cache before the grid is built.
			DBCache.SetCodeTable(cmbBindFlag, EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(20940), true);
			ids=new ArrayListMsg(ReplaceSeparator(columnIds));
			titles=new ArrayListMsg(ReplaceSeparator(columnTitles));
			widths=new ArrayListMsg(ReplaceSeparator(columnWidths));
			hidden=new ArrayListMsg(ReplaceSeparator(hiddenColumns));
			// Columns and rows are cleared first, so calling this again rebuilds the grid instead
			// of appending duplicate columns.
			dgvBindInfo.Columns.Clear();
			dgvBindInfo.Rows.Clear();
			// Columns must exist before widths and visibility can be applied; widths and the
			// hidden list are matched to columns by the ids list.
			dgvBindInfo.AddColumn(ids, titles);
			dgvBindInfo.SetColumnWidth(ids, widths);
			dgvBindInfo.SetColumnsDisplay(hidden, false);
		}

		/// <summary>
		/// Example: "a,b,c" becomes a, b and c joined by the first character of
		/// Constant.SEPARATOR_RECORD; the argument must not be null, since Replace is an instance
		/// call.
		/// </summary>
		private string ReplaceSeparator(string a)//将form里表示关系的","转化为SEPARATOR_RECORD格式,避免form显示形式与系统实际运用形式的干扰
		{
			string result;
			result=a.Replace(',', Constant.SEPARATOR_RECORD[0]);
			return result;
		}

		private void ClearQueryControls()
		{
			// Clearing is limited to controls of these two types inside GroupBox1, with an empty
			// string as the new text.
			CommUtil.ClearControlsText(GroupBox1, txtEtfId.GetType(), "");
			CommUtil.ClearControlsText(GroupBox1, cmbBindFlag.GetType(), "");
		}

		private void RefreshButtonsState()
		{
			DataGridViewRow row;
			bool hasRows;

			// With no rows the buttons keep whatever state they had, which after ShowForm or a
			// query is all disabled.
			hasRows=dgvBindInfo.Rows.Count>0;
			if(!hasRows)
			{
				return;
			}
			row=dgvBindInfo.CurrentRow;
			// Convert.ToString turns a null cell value into an empty string, so a missing flag
			// disables its button instead of throwing.
			SetButtonState(btnBind, Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(20974)].Value).Trim());
			SetButtonState(btnUnbind, Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21004)].Value).Trim());
			SetButtonState(btnBuy, Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21038)].Value).Trim());
			SetButtonState(btnSubscribe, Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21066)].Value).Trim());
			SetButtonState(btnRedeem, Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21096)].Value).Trim());
		}

		private void DisableButtons(int a)
		{
			// Only the value 6, the same code the query sends as oper_flag, has an effect; any
			// other argument leaves the buttons untouched.
			if(a==6)
			{
				btnBind.Enabled=false;
				btnUnbind.Enabled=false;
				btnBuy.Enabled=false;
				btnSubscribe.Enabled=false;
				btnRedeem.Enabled=false;
			}
		}

		#region 操作按钮
		private void dgvBindInfo_SelectionChanged(
			object sender,
			EventArgs e)
		{
			RefreshButtonsState();
		}

		private void SetButtonState(ButtonGold button,string flag)
		{
			// Enabled only on an exact match with one fixed string; callers trim the cell text
			// first, and a null flag just compares unequal.
			if(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21126).Equals(flag))
			{
				button.Enabled=true;
			}
			else
			{
				button.Enabled=false;
			}
		}

		private void dgvBindInfo_ColumnClick(
			object sender,
			ColumnClickEventArgs e)
		{
			// Toggles a bool kept in the column's Tag. Trace: Tag null becomes true, then the else
			// branch flips it to false, so the first click yields false, the second true; a
			// non-bool Tag would throw InvalidCastException on the cast.
			DataGridViewColumn column=dgvBindInfo.Columns[e.Column];
			if(column.Tag==null)
			{
				column.Tag=true;
			}
			if(!(bool)column.Tag)
			{
				column.Tag=true;
			}
			else
			{
				column.Tag=false;
			}
		}
		
		private void Control_KeyDown(
			object sender,
			KeyEventArgs e)
		{
			// On Enter, a fixed key sequence is pushed to the focused control through
			// SendKeys.Send.
			if(e.KeyCode==Keys.Return)
			{
				SendKeys.Send(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21152));
			}
		}

		#endregion
		#region 查询
		/// <summary>
		/// 查询按钮
		/// </summary>
		private void btnQuery_Click(
			object sender,
			EventArgs e)
		{
			reqT4531=new ReqT4531();
			rspT4531=new RspT4531();
			// Buttons are disabled while the query runs, so no action can use a row from the
			// previous result.
			DisableButtons(6);
			reqT4531.oper_flag=6;
			// The account comes from the global request header, not from the query controls.
			reqT4531.acct_no=Global.GReqHead.user_id;
			// Binding from the query controls runs first; the assignments below then override the
			// fields they set.
			CommUtil.BindControlToMsg(QryGroupBox, reqT4531);
			if(txtEtfId.Text.Trim()=="")
			{
				reqT4531.etf_id=txtEtfId.Text.Trim();
			}
			// SelectedIndex -1 means nothing chosen, so etf_bind_flag keeps whatever the binding
			// step left.
			if(cmbBindFlag.SelectedIndex!=-1)
			{
				reqT4531.etf_bind_flag=(string)cmbBindFlag.SelectedItemValue;
			}
			MsgUtil.TransForNormal(reqT4531, rspT4531);
			// On a failed response code the method returns before clearing rows, so the previous
			// result stays on screen.
			if(!MsgUtil.CheckRspCode(rspT4531))
			{
				return;
			}
			dgvBindInfo.Rows.Clear();
			// Each element of the response list is materialised as a RspT4531, which is why it is
			// cast back to that type below.
			object[] list=(object[])rspT4531.htm_bind_list.ToObjects(rspT4531.GetType());
			for(int n=0;n<list.Length;n++)
			{
				RspT4531 item=(RspT4531)list[n];
				int index=dgvBindInfo.Rows.Add();
				DataGridViewRow row=dgvBindInfo.Rows[index];
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21166)].Value=item.exch_date;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21188)].Value=item.etf_id;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21204)].Value=item.etf_name;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21224)].Value=item.etf_admin;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21246)].Value=item.acct_stock_no;
				// The raw bind flag is shown as its code-table description; exch_status and
				// subs_rede_flag below are translated the same way.
				string bindFlagDesc=DBCache.GetCodeDesc(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21276), item.etf_bind_flag);
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21310)].Value=bindFlagDesc;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21340)].Value=item.deposit_unit;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21368)].Value=item.subs_date;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21390)].Value=item.prod_code1;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21414)].Value=item.day_cash_balance1;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21452)].Value=item.last_cash_balance1;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21492)].Value=item.prod_code2;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21516)].Value=item.day_cash_balance2;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21554)].Value=item.last_cash_balance2;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21594)].Value=item.prod_code3;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21618)].Value=item.day_cash_balance3;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21656)].Value=item.last_cash_balance3;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21696)].Value=item.prod_code4;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21720)].Value=item.day_cash_balance4;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21758)].Value=item.last_cash_balance4;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21798)].Value=item.prod_code5;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21822)].Value=item.day_cash_balance5;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21860)].Value=item.last_cash_balance5;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21900)].Value=item.exch_period;
				string exchStatusDesc=DBCache.GetCodeDesc(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21926), item.exch_status);
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21956)].Value=exchStatusDesc;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(21982)].Value=item.min_weight;
				string subsRedeFlagDesc=DBCache.GetCodeDesc(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22006), item.subs_rede_flag);
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22050)].Value=subsRedeFlagDesc;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22082)].Value=item.subscription_limit;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22122)].Value=item.redemption_limit;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22158)].Value=item.weight_of_share;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22192)].Value=item.bind_msg;
				// These five flag cells are what RefreshButtonsState reads to enable the bind,
				// unbind, buy, subscribe and redeem buttons.
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22212)].Value=item.btn_bind_flag;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22242)].Value=item.btn_unbind_flag;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22276)].Value=item.btn_buy_flag;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22304)].Value=item.btn_subs_flag;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22334)].Value=item.btn_rede_flag;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22364)].Value=item.min_exch_volumn;
				row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22398)].Value=item.confirm_subs_date;
			}
			dgvBindInfo.Focus();
			// Runs after all rows are added, so any button state set by selection events during
			// the adds is reset; buttons stay disabled until the next selection change or click.
			DisableButtons(6);
		}
		#endregion


		private void btnBind_Click(
			object sender,
			EventArgs e)
		{
			DataGridViewRow row;
			FrmEtfBind d;

			row=dgvBindInfo.CurrentRow;
			d=new FrmEtfBind();
			// The ETF is fixed to the row's sEtfID, while the stock account and deposit unit stay
			// editable, unlike unbind.
			d.cmbEtfId.Enabled=false;
			d.txt_acct_stock_no.Text=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22436)].Value).Trim();
			d.text_deposit_unit.Text=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22466)].Value).Trim();
			d.btnCommitBind.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22494);
			// Bind type 2 here and 3 in unbind select the dialog's mode; the same FrmEtfBind
			// dialog serves both.
			d.b_etf_bind_type=2;
			d.txt_etf_bind_flag.Text=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22506)].Value).Trim();
			d.sEtfID=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22536)].Value).Trim();
			d.sEtfName=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22552)].Value).Trim();
			d.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22572);
			// ShowDialog blocks until the dialog closes; the requery then runs whatever the
			// dialog's outcome, and passes null sender and args, which the query handler never
			// reads.
			d.ShowDialog(this);
			btnQuery_Click(null,null);
		}

		private void btnUnbind_Click(
			object sender,
			EventArgs e)
		{
			DataGridViewRow row;
			FrmEtfBind d;

			row=dgvBindInfo.CurrentRow;
			d=new FrmEtfBind();
			d.cmbEtfId.Enabled=false;
			// Unbind locks the stock account and deposit unit, so only the row's existing values
			// are sent.
			d.txt_acct_stock_no.Enabled=false;
			d.txt_acct_stock_no.Text=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22580)].Value).Trim();
			d.text_deposit_unit.Text=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22610)].Value).Trim();
			d.text_deposit_unit.Enabled=false;
			d.btnCommitBind.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22638);
			d.b_etf_bind_type=3;
			d.txt_etf_bind_flag.Text=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22650)].Value).Trim();
			d.sEtfID=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22680)].Value).Trim();
			d.sEtfName=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22696)].Value).Trim();
			d.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22716);
			d.ShowDialog(this);
			btnQuery_Click(null,null);
		}

		private void btnBuy_Click(
			object sender,
			EventArgs e)
		{
			DataGridViewRow row;
			FrmEtfSubscribe d;

			row=dgvBindInfo.CurrentRow;
			d=new FrmEtfSubscribe();
			// Buy and subscribe share FrmEtfSubscribe and differ only in this trade-type string,
			// the commit button text and the title.
			d.b_etf_trade_type=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22726);
			d.btnCommit.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22736);
			d.cmbEtfId.Enabled=false;
			d.txt_acct_stock_no.Enabled=false;
			d.txt_acct_stock_no.Text=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22744)].Value).Trim();
			d.txtdunit.Text=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22774)].Value).Trim();
			d.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22802);
			d.sEtfID=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22810)].Value).Trim();
			d.sEtfName=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22826)].Value).Trim();
			// The five product codes, minimum exchange weight and weight of share let the dialog
			// work with the ETF's basket without another query.
			d.sProdCode1=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22846)].Value).Trim();
			d.sProdCode2=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22870)].Value).Trim();
			d.sProdCode3=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22894)].Value).Trim();
			d.sProdCode4=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22918)].Value).Trim();
			d.sProdCode5=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22942)].Value).Trim();
			d.sMinExchWeight=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22966)].Value).Trim();
			d.sWeightOfshare=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(22990)].Value).Trim();
			d.ShowDialog(this);
			btnQuery_Click(null,null);
		}

		private void btnSubscribe_Click(
			object sender,
			EventArgs e)
		{
			DataGridViewRow row;
			FrmEtfSubscribe d;

			row=dgvBindInfo.CurrentRow;
			d=new FrmEtfSubscribe();
			d.b_etf_trade_type=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23024);
			d.btnCommit.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23034);
			d.cmbEtfId.Enabled=false;
			d.txt_acct_stock_no.Enabled=false;
			d.txt_acct_stock_no.Text=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23042)].Value).Trim();
			d.txtdunit.Text=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23072)].Value).Trim();
			d.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23100);
			d.sEtfID=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23108)].Value).Trim();
			d.sEtfName=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23124)].Value).Trim();
			d.sProdCode1=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23144)].Value).Trim();
			d.sProdCode2=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23168)].Value).Trim();
			d.sProdCode3=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23192)].Value).Trim();
			d.sProdCode4=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23216)].Value).Trim();
			d.sProdCode5=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23240)].Value).Trim();
			d.sMinExchWeight=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23264)].Value).Trim();
			d.sWeightOfshare=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23288)].Value).Trim();
			d.ShowDialog(this);
			btnQuery_Click(null,null);
		}

		private void btnRedeem_Click(
			object sender,
			EventArgs e)
		{
			DataGridViewRow row;
			FrmEtfRedemption d;
			bool hasSelection;

			// Redeem is the only action that checks for a selected row first; with none it shows a
			// message and opens nothing.
			hasSelection=!(dgvBindInfo.SelectedRows.Count==0);
			if(!hasSelection)
			{
				CommUtil.ShowInfoMsg(EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23322));
				return;
			}
			row=dgvBindInfo.CurrentRow;
			d=new FrmEtfRedemption();
			d.cmbEtfId.Enabled=false;
			d.txt_acct_stock_no.Enabled=false;
			d.txtdunit.Text=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23344)].Value).Trim();
			d.txt_acct_stock_no.Text=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23372)].Value).Trim();
			// The redemption volume starts empty, so the user enters a new amount each time.
			d.txt_redemption_volumes.Text="";
			d.Text=EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23402);
			d.sEtfID=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23410)].Value).Trim();
			d.sEtfName=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23426)].Value).Trim();
			d.sProdCode1=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23446)].Value).Trim();
			d.sProdCode2=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23470)].Value).Trim();
			d.sProdCode3=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23494)].Value).Trim();
			d.sProdCode4=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23518)].Value).Trim();
			d.sProdCode5=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23542)].Value).Trim();
			d.sMinExchWeight=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23566)].Value).Trim();
			d.sWeightOfshare=Convert.ToString(row.Cells[EJIW2ew0n7FrE5GDnC.mHPwl6ocLn4Ev9xMNu.n9WF8XdIL(23590)].Value).Trim();
			d.ShowDialog(this);
			// Requerying after the dialog refreshes balances and button flags for every row.
			btnQuery_Click(null,null);
		}

		private void btnClose_Click(
			object sender,
			EventArgs e)
		{
			this.Close();
		}
	}
}
