/*
 * Shows one login account's gold-investment inventory and trade flow in two read-only grids, and
 * opens the buy and redeem dialogs. Each refresh sends a TS607 query and a TS608 query through
 * AipMsgUtil.TransForAip. A response that passes MsgUtil.CheckRspCode is stored in
 * AipGlobal.GRSP607 or GRSP608. The display methods then read these shared responses, build rows
 * in the field order of sColumnName2 or sColumnName3, and marshal the grid fill onto the UI thread
 * with Invoke. AddListHeader must run before any fill, because it sets the field-name lists the
 * fills pass on. A static background loop resets timed cell fore colours on a shared grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Threading;

using veldadex.comm;
using veldadex.trans.form.system;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

using veldadex.control;
using veldadex.control.query;

using veldadex.aipgold.form;
using veldadex.aipgold.msg;
using veldadex.aipgold.msg.req;
using veldadex.aipgold.msg.rsp;


namespace veldadex.aipgold.form.trader
{
	/// <summary>
	/// FrmTradeRequest 交易中心
	/// 面向出市商的申报信息提交界面类
	/// </summary>
	public class FrmTradeRequest : veldadex.trans.form.NormalBaseForm
	{
		private System.ComponentModel.IContainer components = null;

		private veldadex.control.GroupBoxGold groupBoxGold5;
		private veldadex.control.GroupBoxGold groupBoxGold3;
		private veldadex.control.query.LabelQryImp lbSurplus;
		private veldadex.control.query.LabelQryImp lbFund;
		private veldadex.control.query.LabelQryImp lbAcctName;
		private veldadex.control.query.LabelQryImp labelQryImp3;
		private veldadex.control.query.LabelQryImp labelQryImp6;
		private veldadex.control.query.LabelQryImp labelQryImp5;
		private veldadex.control.query.LabelQryImp lbAccountNo;
		private veldadex.control.query.LabelQryImp lbAcctNo;
		private veldadex.control.query.LabelQryImp labelQryImp2;
		private veldadex.control.query.LabelQryImp labelQryImp1;
		private veldadex.control.GroupBoxGold WorkGroupBox;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private veldadex.control.GroupBoxGold groupBoxGold1;
		private veldadex.control.ButtonGold btnRefresh;
		private veldadex.control.ButtonGold btnSell;
		private veldadex.control.ButtonGold btnBuy;
		private System.Windows.Forms.Panel pnlEntrFlow;
		/// <summary>
		/// Inventory grid. Its columns come from sColumnName2, and DispAccountInfo fills it with
		/// one row per TS607 record.
		/// </summary>
		private veldadex.control.DataGridViewGold dgvAccountInfo;
		private veldadex.control.GroupBoxGold groupBoxGold2;
		private System.Windows.Forms.Panel pnlMatchFlow;
		/// <summary>
		/// Trade-flow grid. Its columns come from sColumnName3, and DispCustExchFlow fills it with
		/// one row per TS608 record.
		/// </summary>
		private veldadex.control.DataGridViewGold dgvExchFlow;
		private veldadex.control.ButtonGold btnClose;

		/// <summary>
		///  清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.groupBoxGold5 = new veldadex.control.GroupBoxGold();
			this.WorkGroupBox = new veldadex.control.GroupBoxGold();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
			this.btnRefresh = new veldadex.control.ButtonGold();
			this.btnSell = new veldadex.control.ButtonGold();
			this.btnBuy = new veldadex.control.ButtonGold();
			this.pnlEntrFlow = new System.Windows.Forms.Panel();
			this.dgvAccountInfo = new veldadex.control.DataGridViewGold();
			this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
			this.pnlMatchFlow = new System.Windows.Forms.Panel();
			this.dgvExchFlow = new veldadex.control.DataGridViewGold();
			this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
			this.btnClose = new veldadex.control.ButtonGold();
			this.lbSurplus = new veldadex.control.query.LabelQryImp();
			this.lbFund = new veldadex.control.query.LabelQryImp();
			this.lbAcctName = new veldadex.control.query.LabelQryImp();
			this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
			this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
			this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
			this.lbAccountNo = new veldadex.control.query.LabelQryImp();
			this.lbAcctNo = new veldadex.control.query.LabelQryImp();
			this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
			this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
			groupBoxGold5.SuspendLayout();
			this.WorkGroupBox.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			this.groupBoxGold1.SuspendLayout();
			this.pnlEntrFlow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvAccountInfo)).BeginInit();
			this.groupBoxGold2.SuspendLayout();
			this.pnlMatchFlow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvExchFlow)).BeginInit();
			this.groupBoxGold3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxGold5
			// 
			groupBoxGold5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			groupBoxGold5.Controls.Add(this.WorkGroupBox);
			groupBoxGold5.Controls.Add(this.groupBoxGold3);
			groupBoxGold5.Location = new System.Drawing.Point(3, -1);
			groupBoxGold5.Name = "groupBoxGold5";
			groupBoxGold5.Size = new System.Drawing.Size(906, 653);
			groupBoxGold5.TabIndex = 0;
			groupBoxGold5.TabStop = false;
			// 
			// WorkGroupBox
			// 
			this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.WorkGroupBox.Controls.Add(this.tabControl1);
			this.WorkGroupBox.Location = new System.Drawing.Point(6, 114);
			this.WorkGroupBox.Name = "WorkGroupBox";
			this.WorkGroupBox.Size = new System.Drawing.Size(889, 539);
			this.WorkGroupBox.TabIndex = 19;
			this.WorkGroupBox.TabStop = false;
			this.WorkGroupBox.Tag = "FULL";
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Location = new System.Drawing.Point(7, 20);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(876, 514);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(197)))), ((int)(((byte)(215)))));
			this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabPage1.Controls.Add(this.splitContainer3);
			this.tabPage1.Location = new System.Drawing.Point(4, 21);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(868, 489);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "库存信息和交易流水";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// splitContainer3
			// 
			this.splitContainer3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer3.Location = new System.Drawing.Point(2, 1);
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer3.Panel1
			// 
			this.splitContainer3.Panel1.Controls.Add(this.groupBoxGold1);
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.Controls.Add(this.groupBoxGold2);
			this.splitContainer3.Size = new System.Drawing.Size(861, 483);
			this.splitContainer3.SplitterDistance = 225;
			this.splitContainer3.TabIndex = 4;
			// 
			// groupBoxGold1
			// 
			this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxGold1.Controls.Add(this.btnRefresh);
			this.groupBoxGold1.Controls.Add(this.btnSell);
			this.groupBoxGold1.Controls.Add(this.btnBuy);
			this.groupBoxGold1.Controls.Add(this.pnlEntrFlow);
			this.groupBoxGold1.Location = new System.Drawing.Point(4, 3);
			this.groupBoxGold1.Name = "groupBoxGold1";
			this.groupBoxGold1.Size = new System.Drawing.Size(854, 220);
			this.groupBoxGold1.TabIndex = 3;
			this.groupBoxGold1.TabStop = false;
			this.groupBoxGold1.Text = "库存信息";
			// 
			// btnRefresh
			// 
			this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnRefresh.Location = new System.Drawing.Point(6, 194);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(75, 23);
			this.btnRefresh.TabIndex = 4;
			this.btnRefresh.Text = "刷新(&R)";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnReflush_Click);
			// 
			// btnSell
			// 
			this.btnSell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSell.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnSell.ForeColor = System.Drawing.Color.Red;
			this.btnSell.Location = new System.Drawing.Point(701, 194);
			this.btnSell.Name = "btnSell";
			this.btnSell.Size = new System.Drawing.Size(144, 23);
			this.btnSell.TabIndex = 3;
			this.btnSell.Text = "我要赎回";
			this.btnSell.UseVisualStyleBackColor = true;
			this.btnSell.Click += new System.EventHandler(this.btnSell_Click);
			// 
			// btnBuy
			// 
			this.btnBuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBuy.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnBuy.ForeColor = System.Drawing.Color.Red;
			this.btnBuy.Location = new System.Drawing.Point(542, 194);
			this.btnBuy.Name = "btnBuy";
			this.btnBuy.Size = new System.Drawing.Size(146, 23);
			this.btnBuy.TabIndex = 3;
			this.btnBuy.Text = "我要主动认购";
			this.btnBuy.UseVisualStyleBackColor = true;
			this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
			// 
			// pnlEntrFlow
			// 
			this.pnlEntrFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlEntrFlow.Controls.Add(this.dgvAccountInfo);
			this.pnlEntrFlow.Location = new System.Drawing.Point(5, 20);
			this.pnlEntrFlow.Name = "pnlEntrFlow";
			this.pnlEntrFlow.Size = new System.Drawing.Size(843, 169);
			this.pnlEntrFlow.TabIndex = 0;
			// 
			// dgvAccountInfo
			// 
			this.dgvAccountInfo.AllowUserToAddRows = false;
			this.dgvAccountInfo.AllowUserToDeleteRows = false;
			this.dgvAccountInfo.AllowUserToOrderColumns = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			this.dgvAccountInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvAccountInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvAccountInfo.AutoSaveConfig = true;
			this.dgvAccountInfo.CheckBoxes = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvAccountInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvAccountInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvAccountInfo.ConfigName = "";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvAccountInfo.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvAccountInfo.ExcelTableName = "数据列表";
			this.dgvAccountInfo.IsDispInvRowColor = true;
			this.dgvAccountInfo.IsViewRowNum = true;
			this.dgvAccountInfo.LeaveChecked = true;
			this.dgvAccountInfo.Location = new System.Drawing.Point(0, 0);
			this.dgvAccountInfo.Name = "dgvAccountInfo";
			this.dgvAccountInfo.ReadOnly = true;
			this.dgvAccountInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvAccountInfo.RowTemplate.Height = 23;
			this.dgvAccountInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvAccountInfo.Size = new System.Drawing.Size(840, 169);
			this.dgvAccountInfo.StartRowNum = 0;
			this.dgvAccountInfo.TabIndex = 0;
			// 
			// groupBoxGold2
			// 
			this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxGold2.Controls.Add(this.pnlMatchFlow);
			this.groupBoxGold2.Location = new System.Drawing.Point(5, 0);
			this.groupBoxGold2.Name = "groupBoxGold2";
			this.groupBoxGold2.Size = new System.Drawing.Size(852, 251);
			this.groupBoxGold2.TabIndex = 5;
			this.groupBoxGold2.TabStop = false;
			this.groupBoxGold2.Text = "交易流水";
			// 
			// pnlMatchFlow
			// 
			this.pnlMatchFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlMatchFlow.Controls.Add(this.dgvExchFlow);
			this.pnlMatchFlow.Location = new System.Drawing.Point(5, 14);
			this.pnlMatchFlow.Name = "pnlMatchFlow";
			this.pnlMatchFlow.Size = new System.Drawing.Size(842, 231);
			this.pnlMatchFlow.TabIndex = 4;
			// 
			// dgvExchFlow
			// 
			this.dgvExchFlow.AllowUserToAddRows = false;
			this.dgvExchFlow.AllowUserToDeleteRows = false;
			this.dgvExchFlow.AllowUserToOrderColumns = true;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.Lavender;
			this.dgvExchFlow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvExchFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvExchFlow.AutoSaveConfig = true;
			this.dgvExchFlow.CheckBoxes = false;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvExchFlow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvExchFlow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvExchFlow.ConfigName = "";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvExchFlow.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvExchFlow.ExcelTableName = "数据列表";
			this.dgvExchFlow.IsDispInvRowColor = true;
			this.dgvExchFlow.IsViewRowNum = true;
			this.dgvExchFlow.LeaveChecked = true;
			this.dgvExchFlow.Location = new System.Drawing.Point(0, 0);
			this.dgvExchFlow.Name = "dgvExchFlow";
			this.dgvExchFlow.ReadOnly = true;
			this.dgvExchFlow.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvExchFlow.RowTemplate.Height = 23;
			this.dgvExchFlow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvExchFlow.Size = new System.Drawing.Size(841, 231);
			this.dgvExchFlow.StartRowNum = 0;
			this.dgvExchFlow.TabIndex = 0;
			// 
			// groupBoxGold3
			// 
			this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxGold3.Controls.Add(this.btnClose);
			this.groupBoxGold3.Controls.Add(this.lbSurplus);
			this.groupBoxGold3.Controls.Add(this.lbFund);
			this.groupBoxGold3.Controls.Add(this.lbAcctName);
			this.groupBoxGold3.Controls.Add(this.labelQryImp3);
			this.groupBoxGold3.Controls.Add(this.labelQryImp6);
			this.groupBoxGold3.Controls.Add(this.labelQryImp5);
			this.groupBoxGold3.Controls.Add(this.lbAccountNo);
			this.groupBoxGold3.Controls.Add(this.lbAcctNo);
			this.groupBoxGold3.Controls.Add(this.labelQryImp2);
			this.groupBoxGold3.Controls.Add(this.labelQryImp1);
			this.groupBoxGold3.Location = new System.Drawing.Point(8, 13);
			this.groupBoxGold3.Name = "groupBoxGold3";
			this.groupBoxGold3.Size = new System.Drawing.Size(887, 89);
			this.groupBoxGold3.TabIndex = 18;
			this.groupBoxGold3.TabStop = false;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Location = new System.Drawing.Point(802, 60);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 28;
			this.btnClose.Text = "关闭(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lbSurplus
			// 
			this.lbSurplus.AutoSize = true;
			this.lbSurplus.ControlValue = "labelQryImp8";
			this.lbSurplus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbSurplus.Location = new System.Drawing.Point(356, 63);
			this.lbSurplus.Name = "lbSurplus";
			this.lbSurplus.Size = new System.Drawing.Size(77, 12);
			this.lbSurplus.TabIndex = 27;
			this.lbSurplus.Text = "labelQryImp8";
			this.lbSurplus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFund
			// 
			this.lbFund.AutoSize = true;
			this.lbFund.ControlValue = "labelQryImp7";
			this.lbFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbFund.Location = new System.Drawing.Point(128, 63);
			this.lbFund.Name = "lbFund";
			this.lbFund.Size = new System.Drawing.Size(77, 12);
			this.lbFund.TabIndex = 25;
			this.lbFund.Text = "labelQryImp7";
			this.lbFund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbAcctName
			// 
			this.lbAcctName.AutoSize = true;
			this.lbAcctName.ControlValue = "labelQryImp7";
			this.lbAcctName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbAcctName.Location = new System.Drawing.Point(356, 27);
			this.lbAcctName.Name = "lbAcctName";
			this.lbAcctName.Size = new System.Drawing.Size(77, 12);
			this.lbAcctName.TabIndex = 26;
			this.lbAcctName.Text = "labelQryImp7";
			this.lbAcctName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQryImp3
			// 
			this.labelQryImp3.AutoSize = true;
			this.labelQryImp3.ControlValue = "剩余资金：";
			this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp3.Location = new System.Drawing.Point(49, 63);
			this.labelQryImp3.Name = "labelQryImp3";
			this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
			this.labelQryImp3.TabIndex = 23;
			this.labelQryImp3.Text = "剩余资金：";
			this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQryImp6
			// 
			this.labelQryImp6.AutoSize = true;
			this.labelQryImp6.ControlValue = "账户盈亏：";
			this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp6.Location = new System.Drawing.Point(270, 63);
			this.labelQryImp6.Name = "labelQryImp6";
			this.labelQryImp6.Size = new System.Drawing.Size(65, 12);
			this.labelQryImp6.TabIndex = 24;
			this.labelQryImp6.Text = "账户盈亏：";
			this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQryImp5
			// 
			this.labelQryImp5.AutoSize = true;
			this.labelQryImp5.ControlValue = "客户名称：";
			this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp5.Location = new System.Drawing.Point(270, 27);
			this.labelQryImp5.Name = "labelQryImp5";
			this.labelQryImp5.Size = new System.Drawing.Size(65, 12);
			this.labelQryImp5.TabIndex = 22;
			this.labelQryImp5.Text = "客户名称：";
			this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbAccountNo
			// 
			this.lbAccountNo.AutoSize = true;
			this.lbAccountNo.ControlValue = "labelQryImp4";
			this.lbAccountNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbAccountNo.Location = new System.Drawing.Point(576, 27);
			this.lbAccountNo.Name = "lbAccountNo";
			this.lbAccountNo.Size = new System.Drawing.Size(77, 12);
			this.lbAccountNo.TabIndex = 21;
			this.lbAccountNo.Text = "labelQryImp4";
			this.lbAccountNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbAcctNo
			// 
			this.lbAcctNo.AutoSize = true;
			this.lbAcctNo.ControlValue = "labelQryImp3";
			this.lbAcctNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lbAcctNo.Location = new System.Drawing.Point(128, 27);
			this.lbAcctNo.Name = "lbAcctNo";
			this.lbAcctNo.Size = new System.Drawing.Size(77, 12);
			this.lbAcctNo.TabIndex = 20;
			this.lbAcctNo.Text = "labelQryImp3";
			this.lbAcctNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQryImp2
			// 
			this.labelQryImp2.AutoSize = true;
			this.labelQryImp2.ControlValue = "银行帐号：";
			this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp2.Location = new System.Drawing.Point(485, 27);
			this.labelQryImp2.Name = "labelQryImp2";
			this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
			this.labelQryImp2.TabIndex = 19;
			this.labelQryImp2.Text = "银行帐号：";
			this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQryImp1
			// 
			this.labelQryImp1.AutoSize = true;
			this.labelQryImp1.ControlValue = "客户号：";
			this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp1.Location = new System.Drawing.Point(61, 27);
			this.labelQryImp1.Name = "labelQryImp1";
			this.labelQryImp1.Size = new System.Drawing.Size(53, 12);
			this.labelQryImp1.TabIndex = 18;
			this.labelQryImp1.Text = "客户号：";
			this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrmTradeRequest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(914, 655);
			this.Controls.Add(groupBoxGold5);
			this.DoubleBuffered = true;
			this.Name = "FrmTradeRequest";
			this.Text = "FrmTradeRequest";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTradeRequest_FormClosing);
			this.Load += new System.EventHandler(this.FrmTradeRequest_Load);
			groupBoxGold5.ResumeLayout(false);
			this.WorkGroupBox.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel2.ResumeLayout(false);
			this.splitContainer3.ResumeLayout(false);
			this.groupBoxGold1.ResumeLayout(false);
			this.pnlEntrFlow.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvAccountInfo)).EndInit();
			this.groupBoxGold2.ResumeLayout(false);
			this.pnlMatchFlow.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvExchFlow)).EndInit();
			this.groupBoxGold3.ResumeLayout(false);
			this.groupBoxGold3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Name, header text and width lists are matched by position. Each list must have the same
		/// number of entries, 10 here, in the same order as the values added in DispAccountInfo.
		/// </summary>
		string sColumnName2 =  "aip_type,curr_amt,can_use_amt,s_frozen_amt,take_frozen_amt,buy_fund,buy_amt,avg_price,back_bal,month_wait_bal";
		string sColumnText2 =  "定投产品,当前库存,可用库存,赎回冻结库存,提货冻结库存,累计定投金额,累计定投重量,累计定投均价,累计赎回金额,待定投金额";
		/// <summary>
		/// Widths in pixels, matched by position. For example, the fourth entry, 140, sizes the
		/// s_frozen_amt column.
		/// </summary>
		string sColumnWidth2 = "80,80,80,140,160,140,160,140,140,160";
		/// <summary>
		/// AddListHeader replaces this with the parsed field names. The empty instance here is used
		/// only if a fill runs before AddListHeader.
		/// </summary>
		ArrayListMsg almFieldName2 = new ArrayListMsg();
		ArrayListMsg almAlignAndFormat2 = new ArrayListMsg();

		/// <summary>
		/// There are 16 entries, in the same order as the values added in DispCustExchFlow.
		/// </summary>
		string sColumnName3 =  "Entr_date,exch_date,order_no,acct_no,account_no,cust_name,aip_type,aip_mode,bs_flag,match_bal,match_amt,exch_fare,price,deal_stat,entr_source,memo";
		string sColumnText3 =  "委托日期,交易日期,申请流水号,客户号,银行帐号,客户名称,定投产品,定投模式,买卖标志,成交金额,成交重量,手续费,成交价格,成交状态,委托来源,备注";
		/// <summary>
		/// The third width, 120, goes to the order_no column, and the tenth, also 120, goes to
		/// match_bal.
		/// </summary>
		string sColumnWidth3 = "80,80,120,80,120,90,90,90,90,120,120,100,120,120,120,120";
		/// <summary>
		/// Passed to GridAddData as the field-name keys for each row, so it must match the order in
		/// which DispCustExchFlow adds values.
		/// </summary>
		ArrayListMsg almFieldName3 = new ArrayListMsg();
		ArrayListMsg almAlignAndFormat3 = new ArrayListMsg();
				
		//回调用委托
		private delegate void GridViewAddDataCallBack(DataGridViewGold dgvg, ArrayListMsg almFieldName,ArrayListMsg almData);

		//回调用委托
		private delegate void GridViewAddDataAccount(DataGridViewGold dgvg, ArrayListMsg almFieldName, ArrayListMsg almData);
		

		//报价回调使用
		private static long[,] s_UpdateColorTime = new long[20,60];
		/// <summary>
		/// Static, so every instance of this form shares the one colour-reset loop started in
		/// FrmTradeRequest_Load.
		/// </summary>
		private static Thread s_UpdateColorThread = null;
		/// <summary>
		/// The grid whose cells the colour loop resets. While it is null, each loop pass only
		/// sleeps.
		/// </summary>
		private static DataGridViewGold s_UpdateColorGrid = null;
		/// <summary>
		/// Checked at the top of every pass of UpdateMarketColorThread.
		/// </summary>
		private static bool s_IsRunThread = true;
		/// <summary>
		/// A single waiting dialog reused on every refresh. The refresh button shows it modally,
		/// and the worker closes it through Invoke.
		/// </summary>
		private FrmWaiting frm = new FrmWaiting();
		private Thread thread = null;

		#region 初始化及退出函数
		public FrmTradeRequest() {
			// Must run first, because tabPage1 does not exist until the designer code creates it.
			InitializeComponent();
			// Replaces the designer's fixed tab colour with the application-wide background
			// colour.
			tabPage1.BackColor = Global.GBackColor;
		}

		/// <summary>
		/// 显示窗体
		/// </summary>
		/// <param name="str"></param>
		public void ShowForm(String str)
		{
			// Exceptions from Show are logged and not rethrown, so the caller carries on even if
			// the form fails to appear.
			try{
				Show();
			}catch(Exception e){
				CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
			}
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// Close raises FormClosing, which detaches the main-form grids and stops the colour
			// loop.
			Close();
		}

		/// <summary>
		/// AddListHeader runs before InitTransFlow because it sets almFieldName2 and almFieldName3,
		/// which the fills hand to the grids. Here the queries run on the UI thread, so the form
		/// stays unresponsive until both return.
		/// </summary>
		private void FrmTradeRequest_Load(object sender, System.EventArgs e){
			//交易流水
			AddListHeader();  //添加列表头
			InitTransFlow();  //初始化交易流水		

			// The static thread starts only once per process. s_IsRunThread is set to false on
			// close and is never set back to true, so the loop does not run again after a later
			// reopen.
			if (s_UpdateColorThread == null)
			{
				s_UpdateColorThread = new Thread (new ThreadStart(UpdateMarketColorThread));
				s_UpdateColorThread.Start();
			}
			// Size is set to zero here. The real size is decided by the hosting code.
			this.Size = new Size(0, 0);
			// Attached inside Load, so the handler is added once for each time this form instance
			// loads.
			this.Shown += new EventHandler(FrmTradeRequest_Shown);
		}

		private void FrmTradeRequest_Shown(Object sender, System.EventArgs e){
			btnBuy.ForeColor = Color.Red;
		}

		/// <summary>
		/// Detaches grids owned by the main form in case they were placed in these panels, so
		/// closing this form does not dispose of them. Global.GTradeRequest is the agency-gold
		/// trading centre, not this form, so it is left alone.
		/// </summary>
		private void FrmTradeRequest_FormClosing(Object sender, FormClosingEventArgs e){
			// Remove does nothing when the control is not a child of this panel, so these calls
			// have no effect if the panels hold only this form's own grids.
			pnlEntrFlow.Controls.Remove(Global.GMainForm.DgvEntrFlow);
			pnlMatchFlow.Controls.Remove(Global.GMainForm.DgvMatchFlow);

			//报价回调使用
			s_UpdateColorGrid = null;
			// Ends the colour loop after its current pass and sleep.
			s_IsRunThread = false;
		}

		private void cmbExchCode_KeyPress(object sender, KeyPressEventArgs e) {
		}

		/// <summary>
		/// One background loop for all instances, polling every 300 ms. It restores the normal fore
		/// colour on cells whose timestamp is older than Global.GMarketColorOverTime. Ticks are 100
		/// ns, so dividing by 10000 gives milliseconds. For example, a difference of 5,000,000
		/// ticks is 500 ms.
		/// </summary>
		public static void UpdateMarketColorThread()
		{
			// The try sits inside the loop, so an exception is logged and the next pass still
			// runs.
			while(s_IsRunThread)
			{
				try
				{
					if (s_UpdateColorGrid != null)
					{
						// One timestamp per pass, so every cell in this pass is compared against
						// the same time.
						long nCurTime = DateTime.Now.Ticks;
						// The limits 20 and 60 match the dimensions of s_UpdateColorTime.
						for(int r=0; r<20; r++)
						{
							for(int c=0; c<60; c++)
							{
								// Only cells inside the fixed 20x60 table and inside the grid's
								// current bounds are touched. A zero timestamp marks a cell that
								// needs no reset.
								if(s_UpdateColorTime[r, c] != 0 && 
									r<s_UpdateColorGrid.Rows.Count && 
									c<s_UpdateColorGrid.Columns.Count)
								{//还原已经变色了的背景色
									// For example, a cell stamped 3,000,000 ticks ago gives 300
									// ms. It is reset only if Global.GMarketColorOverTime is below
									// 300.
									long nOverTime = (nCurTime - s_UpdateColorTime[r, c]) / 10000;
									if (nOverTime > Global.GMarketColorOverTime)
									{
										s_UpdateColorGrid.Rows[r].Cells[c].Style.ForeColor = Global.GMarketNormalColor;
										// Clearing the stamp makes later passes skip this cell
										// until a new timestamp is written.
										s_UpdateColorTime[r, c] = 0;
									}
								}
							}
						}
					}
					// An exception earlier in the pass skips this sleep, so after logging the next
					// pass starts at once.
					Thread.Sleep(300);
				}
				catch(Exception e)
				{
					CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
				}
			}
		} 

		/// <summary>
		/// 交易流水 2008.1.14
		/// </summary>
		public void InitTransFlow() {
			// Each display step reads the shared response that the step before it stored. If that
			// fetch fails, the display shows the previous successful response again.
			GetAccountInfo();
			DispAccountInfo();

			GetCustExchFlow();
			DispCustExchFlow();
		}
		
		private void AddListHeader()
		{
			//交易流水
			almFieldName2 = new ArrayListMsg(ConvertStringToMsg(sColumnName2));
			ArrayListMsg ao2 = new ArrayListMsg(ConvertStringToMsg(sColumnText2));
			ArrayListMsg aw2 = new ArrayListMsg(ConvertStringToMsg(sColumnWidth2));
			// The alignment list is built from the field names, the same as the column list. The
			// "3" passed to SetColumnAlign applies to these columns.
			almAlignAndFormat2 = new ArrayListMsg(ConvertStringToMsg(sColumnName2));

			// Clearing the columns first lets the header be rebuilt without adding duplicate
			// columns.
			dgvAccountInfo.Columns.Clear();
			dgvAccountInfo.Rows.Clear();
			dgvAccountInfo.AddColumn(almFieldName2, ao2);
			dgvAccountInfo.SetColumnWidth(almFieldName2, aw2);
			// LoadConfigInfo must follow AddColumn and ConfigName, so that the saved layout is
			// applied to columns that already exist.
			dgvAccountInfo.SetColumnAlign(almAlignAndFormat2,"3");
			dgvAccountInfo.ConfigName = "dgvAccountInfoConfig";
			dgvAccountInfo.LoadConfigInfo();
			
			//已申报成功交易记录
			almFieldName3 = new ArrayListMsg(ConvertStringToMsg(sColumnName3));
			ArrayListMsg ao3 = new ArrayListMsg(ConvertStringToMsg(sColumnText3));
			ArrayListMsg aw3 = new ArrayListMsg(ConvertStringToMsg(sColumnWidth3));
			// As with the inventory grid, the alignment list is the field-name list itself.
			ArrayListMsg alignmnet = new ArrayListMsg(ConvertStringToMsg(sColumnName3));

			dgvExchFlow.Columns.Clear();
			dgvExchFlow.Rows.Clear();
			dgvExchFlow.AddColumn(almFieldName3, ao3);
			dgvExchFlow.SetColumnWidth(almFieldName3, aw3);
			dgvExchFlow.SetColumnAlign(alignmnet,"3");
			dgvExchFlow.ConfigName = "dgvExchFlowConfig";
			dgvExchFlow.LoadConfigInfo();
		}

		#endregion

		#region 事件处理

		//获取库存信息
		private void GetAccountInfo() {
			ReqTS607 req = new ReqTS607();
			RspTS607 rsp = new RspTS607();
			req.oper_flag = 1;
			req.account_no = AipGlobal.login_account_no;

			// rsp is passed in to be filled. CheckRspCode then decides whether it replaces the
			// shared response.
			AipMsgUtil.TransForAip(req, rsp);
			// On failure, the previous global response is kept and displayed again.
			if (MsgUtil.CheckRspCode(rsp)) {
				// Stored globally so that DispAccountInfo and GridViewAddData can read it later,
				// possibly from another thread.
				AipGlobal.GRSP607 = rsp;
			}
		}

		//获取交易流水
		private void GetCustExchFlow() {
			ReqTS608 req = new ReqTS608();
			RspTS608 rsp = new RspTS608();
			// oper_flag 1 and the login account select the records. Both queries use the same
			// values.
			req.oper_flag = 1;
			req.account_no = AipGlobal.login_account_no;

			AipMsgUtil.TransForAip(req, rsp);
			if (MsgUtil.CheckRspCode(rsp)) {
				AipGlobal.GRSP608 = rsp;
			}
		}	
		
		#region 用于回调的操作
		//库存列表显示
		public void DispAccountInfo() {
			// A null response here means that query has not yet returned a success code, so the
			// grid keeps its old rows. A response with a null msg list also leaves the grid
			// unchanged.
			if (AipGlobal.GRSP607 != null) {

				// Gathers one row per record. Each row is itself a list of 10 display strings.
				ArrayListMsg flow = new ArrayListMsg();
				if (AipGlobal.GRSP607.msg == null) {
					return;
				}
				// The foreach casts each element to RspTS607. An element of any other type throws
				// InvalidCastException, and DispAccountInfo has no catch.
				object[] records = AipGlobal.GRSP607.msg.ToObjects(AipGlobal.GRSP607.GetType());

				foreach (RspTS607 rcd in records) {
					ArrayListMsg row = new ArrayListMsg();
					// type_name fills the aip_type column.
					row.Add(rcd.type_name.ToString());
					// Weights are formatted to 4 decimal places and money amounts to 2. For
					// example, a purchase of 1.5 by weight shows as 1.5000, and a fund of 300
					// shows as 300.00.
					row.Add(AipUtil.FormatWeight(rcd.curr_amt.ToString(), 4));
					row.Add(AipUtil.FormatWeight(rcd.curr_can_use.ToString(), 4));
					row.Add(AipUtil.FormatWeight(rcd.sell_froz_amt.ToString(), 4));
					row.Add(AipUtil.FormatWeight(rcd.take_froz_amt.ToString(), 4));
					// The cumulative columns come from the top-level response, not from the
					// record, so every product row shows the same account-wide totals.
					row.Add(AipUtil.FormatFund(AipGlobal.GRSP607.buy_fund.ToString(), 2));
					row.Add(AipUtil.FormatWeight(AipGlobal.GRSP607.buy_amt.ToString(), 4));
					row.Add(AipUtil.FormatFund(AipGlobal.GRSP607.avg_price.ToString(), 2));
					row.Add(AipUtil.FormatFund(AipGlobal.GRSP607.back_bal.ToString(), 2));
					row.Add(AipUtil.FormatFund(AipGlobal.GRSP607.month_wait_bal.ToString(), 2));
					flow.Add(row);
				}
				// Both delegate types have the same signature. Here the delegate is bound to
				// GridViewAddData, which also sets the header labels.
				GridViewAddDataAccount gvacDelegate = new GridViewAddDataAccount(GridViewAddData);  //跨线程调用
				// Invoke is needed because this runs on the refresh worker thread. It blocks until
				// the UI thread has filled the grid and the header labels.
				this.Invoke(gvacDelegate, new object[] { this.dgvAccountInfo, this.almFieldName2, flow }); //跨线程调用
			}
		}
		
		//资金列表显示
		private void GridViewAddData(DataGridViewGold dgvg, ArrayListMsg almFieldName, ArrayListMsg almData) {
			// Clearing first makes each refresh replace the rows instead of appending to them.
			dgvg.Rows.Clear();
			dgvg.AddData(almFieldName, almData);
			// Clears the automatic selection of the first row after the grid is filled.
			if (dgvg.Rows.Count > 0) {
				dgvg.Rows[0].Selected = false;
			}
			// The labels read the shared response, not the rows just built. They show whatever
			// GetAccountInfo last stored successfully.
			lbAcctNo.Text = AipGlobal.GRSP607.acct_no;
			lbAccountNo.Text = AipGlobal.GRSP607.account_no;
			lbAcctName.Text = AipGlobal.GRSP607.cust_name;
			// lbFund shows month_wait_bal, the same value as the last grid column, formatted to 2
			// decimals.
			lbFund.Text = AipUtil.FormatFund(AipGlobal.GRSP607.month_wait_bal, 2);
			lbSurplus.Text = AipUtil.FormatFund(AipGlobal.GRSP607.surplus, 2);
		}

		//交易记录显示
		private void DispCustExchFlow() {
			if (AipGlobal.GRSP608 != null) {
				ArrayListMsg flow = new ArrayListMsg();
				if (AipGlobal.GRSP608.msg == null) {
					return;
				}
				// Same path as DispAccountInfo, but with TS608 records and 16 values per row.
				object[] records = AipGlobal.GRSP608.msg.ToObjects(AipGlobal.GRSP608.GetType());

				foreach (RspTS608 rcd in records) {
					ArrayListMsg row = new ArrayListMsg();
					// Date, number and text fields are added unformatted. Only the four amounts
					// below go through AipUtil.
					row.Add(rcd.entr_date);
					row.Add(rcd.exch_date);
					row.Add(rcd.order_no);
					row.Add(rcd.acct_no);
					row.Add(rcd.account_no);
					row.Add(rcd.cust_name);
					row.Add(rcd.type_name);
					row.Add(rcd.aip_mode);
					row.Add(rcd.bs_flag);
					// Money fields use FormatFund with 2 decimals. The weight, match_amount, uses
					// FormatWeight with 4.
					row.Add(AipUtil.FormatFund(rcd.match_bal, 2));
					row.Add(AipUtil.FormatWeight(rcd.match_amount, 4));
					row.Add(AipUtil.FormatFund(rcd.exch_fare, 2));
					row.Add(AipUtil.FormatFund(rcd.match_price, 2));
					row.Add(rcd.deal_stat);
					row.Add(rcd.entr_source);
					row.Add(rcd.memo);
					flow.Add(row);
				}
				GridViewAddDataCallBack gvacDelegate = new GridViewAddDataCallBack(GridAddData);  //跨线程调用
				// Blocks the calling thread until the UI thread has replaced the trade-flow rows.
				this.Invoke(gvacDelegate, new object[] { this.dgvExchFlow, this.almFieldName3, flow }); //跨线程调用
			}
		}

		//交易流水显示
		private void GridAddData(DataGridViewGold dgvg, ArrayListMsg almFieldName, ArrayListMsg almData) {
			// The same as GridViewAddData but without the header labels, since TS608 records carry
			// no account summary.
			dgvg.Rows.Clear();
			dgvg.AddData(almFieldName, almData);
			if (dgvg.Rows.Count > 0) {
				dgvg.Rows[0].Selected = false;
			}
		}
		#endregion

		//报单失败及已撤单
		private void btnDisuse_Click(object sender, System.EventArgs e) {
			// The work is done by the main form, not by this form.
			Global.GMainForm.DeleteFaildEntrFlow();
		}

		//报单退出
		private void Button_Exit_Click(object sender, System.EventArgs e) {
			Close();
		}

		//报单
		public void Button_Request_Click(object sender, System.EventArgs e) {
			FrmTradeBuyCommit frm = new FrmTradeBuyCommit();
			// Opens the same modal purchase dialog as btnBuy_Click.
			frm.ShowDialog();
		}

		/// <summary>
		/// Turns Enter into Tab so that Enter moves focus to the next control.
		/// </summary>
		private void Enter_KeyDown(object sender, KeyEventArgs e) {
			// Any other key passes through unchanged.
			if(e.KeyCode==Keys.Return) 
				SendKeys.Send("{Tab}");		 
		}

		//委托列表消除已选择状态
		private void Grid_Leave(object sender, System.EventArgs e) {
			// Clears every selected row when the grid loses focus.
			foreach(DataGridViewRow i in ((DataGridView)sender).Rows)  i.Selected = false;
		}

		#endregion

		private void btnBuy_Click(object sender, EventArgs e) {
			// Modal. The grids here are not reloaded when the dialog closes; the refresh button
			// does that.
			FrmTradeBuyCommit buy = new FrmTradeBuyCommit();
			buy.ShowDialog();
		}

		private void btnSell_Click(object sender, EventArgs e) {
			// Modal redeem dialog. Like the buy dialog, it does not refresh this form's grids.
			FrmTradeSellCommit sell = new FrmTradeSellCommit();
			sell.ShowDialog();
		}
		
		/// <summary>
		/// ShowDialog blocks the UI thread until the worker closes the waiting dialog. The thread
		/// field is overwritten on every click.
		/// </summary>
		private void btnReflush_Click(object sender, EventArgs e) {
			// A new worker is created for each click.
			thread = new Thread(new ThreadStart(ReFrushData));
			thread.Start();
			// The dialog's message loop is what carries out the worker's Invoke calls, so the grid
			// fills and the final Close run while this call is still blocked.
			frm.ShowDialog();
		}

		/// <summary>
		/// Runs on a worker thread started by the refresh button. Grid updates go through Invoke,
		/// and the waiting dialog is closed last with Invoke so it stays modal until both queries
		/// and both grids are done. The Abort and Join run on this same worker thread, so the
		/// method ends there.
		/// </summary>
		private void ReFrushData() {
			// Same fetch-then-display order as InitTransFlow, but off the UI thread.
			GetAccountInfo();
			DispAccountInfo();

			GetCustExchFlow();
			DispCustExchFlow();

			// Closing the dialog lets btnReflush_Click return on the UI thread.
			this.Invoke(new MethodInvoker(frm.Close));
			if (thread != null) {
				thread.Abort();
				thread.Join();
			}
		}

		private void btnClose_Click(object sender, EventArgs e) {
			// Triggers FrmTradeRequest_FormClosing, the same as the other close handlers.
			Close();
		}
	}
}
