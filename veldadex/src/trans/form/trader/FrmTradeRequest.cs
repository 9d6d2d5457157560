/*
 * Shows a trading screen that hosts three grids owned by the main form. The constructor registers
 * the instance in Global.GTradeRequest. Load docks the grids into this form's panels, and
 * FormClosing removes them and clears that reference, so the two handlers must stay paired. Cancel
 * sends one T4061 request per checked order and stops at the first rejected response. The settings
 * dialog's result is applied through the static almShowRows and Global.IS_MATCH_SUMMARY.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// 交易中心（代理金，菜单 M010000）。
    /// Shows the main form's order, fill and fill-summary grids (they belong to MainForm and are
    /// only borrowed while this screen is open) and opens the order dialogs: 委托申报 opens
    /// FrmTradeCommit, 预埋单 opens FrmForecastOrderPop; 撤单 cancels the orders checked in the
    /// order grid. MainForm reaches the open screen through Global.GTradeRequest for the F2/F3
    /// menu items.
    /// </summary>
    public class FrmTradeRequest : NormalBaseForm
    {
        /// <summary>
        /// The products shown in the fill summary, as saved by FrmMatchSummarySetting.
        /// </summary>
        public static ArrayListMsg almShowRows = null;

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.ButtonGold btnRequest;
        private veldadex.control.ButtonGold btnPreRequest;
        private veldadex.control.ButtonGold btnCancelOrder;
        private veldadex.control.ButtonGold btnMatchSummarySet;
        private veldadex.control.ButtonGold btnClose;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private veldadex.control.GroupBoxGold gbEntrFlow;
        private veldadex.control.GroupBoxGold gbMatchFlow;
        private veldadex.control.GroupBoxGold gbMatchSummary;
        private System.Windows.Forms.Panel pnlEntrFlow;
        private System.Windows.Forms.Panel pnlMatchFlow;
        private System.Windows.Forms.Panel pnlMatchSummary;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmTradeRequest()
        {
            InitializeComponent();
            // FormClosing sets this back to null, so the reference lasts only while the screen is
            // open.
            Global.GTradeRequest = this;
        }

        /// <summary>
        /// 显示窗体；参数未使用
        /// </summary>
        public void ShowForm(string str)
        {
            try
            {
                this.Show();
            }
            catch (Exception ex)
            {
                // Failures from Show are logged rather than thrown to the caller.
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }

        private void FrmTradeRequest_Load(object sender, EventArgs e)
        {
            // These are the same grid instances MainForm holds, so their rows and check marks
            // carry over; docking them to Fill makes each grid take up its whole panel.
            Global.GMainForm.DgvEntrFlow.Dock = DockStyle.Fill;
            Global.GMainForm.DgvMatchFlow.Dock = DockStyle.Fill;
            Global.GMainForm.DgvMatchSummary.Dock = DockStyle.Fill;
            pnlEntrFlow.Controls.Add(Global.GMainForm.DgvEntrFlow);
            pnlMatchFlow.Controls.Add(Global.GMainForm.DgvMatchFlow);
            pnlMatchSummary.Controls.Add(Global.GMainForm.DgvMatchSummary);
            // The fill-summary half of splitContainer2 is hidden when Global.IS_MATCH_SUMMARY is
            // false; the same rule is reapplied after the settings dialog.
            splitContainer2.Panel2Collapsed = !Global.IS_MATCH_SUMMARY;
        }

        /// <summary>
        /// The grids are taken out again so closing this screen does not dispose of them.
        /// </summary>
        private void FrmTradeRequest_FormClosing(object sender, FormClosingEventArgs e)
        {
            pnlEntrFlow.Controls.Remove(Global.GMainForm.DgvEntrFlow);
            pnlMatchFlow.Controls.Remove(Global.GMainForm.DgvMatchFlow);
            pnlMatchSummary.Controls.Remove(Global.GMainForm.DgvMatchSummary);
            // Clearing the global keeps it from pointing at a form that is closing.
            Global.GTradeRequest = null;
        }

        /// <summary>
        /// 委托申报
        /// </summary>
        public void Button_Request_Click(object sender, EventArgs e)
        {
            FrmTradeCommit frm = new FrmTradeCommit();
            frm.ShowDialog();
        }

        /// <summary>
        /// 预埋单
        /// </summary>
        public void Button_Pre_Request_Click(object sender, EventArgs e)
        {
            FrmForecastOrderPop frm = new FrmForecastOrderPop();
            frm.ShowDialog();
        }

        /// <summary>
        /// 撤单：委托流水中勾选的报单逐笔以 T4061 撤销，撤单推送到达后报单从委托流水中删除
        /// </summary>
        private void btnCancelOrder_Click(object sender, EventArgs e)
        {
            // Each element is cast to string in the loop below, so the list must hold only
            // order-number strings.
            ArrayList almOrderNo = Global.GMainForm.GetEntrFlowCheckOrderNo();
            if (almOrderNo.Count == 0)
            {
                CommUtil.ShowInfoMsg("请勾选要撤销的报单！");
                return;
            }
            foreach (string sOrderNo in almOrderNo)
            {
                ReqT4061 reqT4061 = new ReqT4061();
                RspT4061 rspT4061 = new RspT4061();
                // The order being cancelled goes in auto_cancel_order_no, sent with the current
                // account number.
                reqT4061.oper_flag = 1;
                reqT4061.order_send_type = Constant.ORDER_SEND_TYPE_CANCEL;
                reqT4061.auto_cancel_order_no = sOrderNo;
                reqT4061.acct_no = Global.ACCT_NO;
                MsgUtil.TransForNormal(reqT4061, rspT4061);
                // The first failed response ends the loop. For example, with three orders checked
                // and the second rejected, the first cancel has already been sent, the third is
                // never sent, and no confirmation is shown.
                if (!MsgUtil.CheckRspCode(rspT4061)) return;
            }
            // Reached only when every request passed CheckRspCode; this confirms the requests were
            // sent, not that the orders are already removed.
            CommUtil.ShowInfoMsg("撤单请求已发送！");
        }

        /// <summary>
        /// 成交统计设置
        /// </summary>
        private void btnMatchSummarySet_Click(object sender, EventArgs e)
        {
            FrmMatchSummarySetting frm = new FrmMatchSummarySetting();
            // Changes are applied only when the dialog returns OK.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // If no settings were saved, almShowRows stays null and column visibility is left
                // unchanged; otherwise its string form is passed to MainForm.
                if (almShowRows != null)
                    Global.GMainForm.SetColumnsVisible(almShowRows.ToString());
                splitContainer2.Panel2Collapsed = !Global.IS_MATCH_SUMMARY;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which returns the borrowed grids to MainForm.
            this.Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer-created components are disposed here; the borrowed grids have already
            // been removed from the panels by then.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.btnRequest = new veldadex.control.ButtonGold();
            this.btnPreRequest = new veldadex.control.ButtonGold();
            this.btnCancelOrder = new veldadex.control.ButtonGold();
            this.btnMatchSummarySet = new veldadex.control.ButtonGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.gbEntrFlow = new veldadex.control.GroupBoxGold();
            this.gbMatchFlow = new veldadex.control.GroupBoxGold();
            this.gbMatchSummary = new veldadex.control.GroupBoxGold();
            this.pnlEntrFlow = new System.Windows.Forms.Panel();
            this.pnlMatchFlow = new System.Windows.Forms.Panel();
            this.pnlMatchSummary = new System.Windows.Forms.Panel();
            this.WorkGroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.gbEntrFlow.SuspendLayout();
            this.gbMatchFlow.SuspendLayout();
            this.gbMatchSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.btnRequest);
            this.WorkGroupBox.Controls.Add(this.btnPreRequest);
            this.WorkGroupBox.Controls.Add(this.btnCancelOrder);
            this.WorkGroupBox.Controls.Add(this.btnMatchSummarySet);
            this.WorkGroupBox.Controls.Add(this.btnClose);
            this.WorkGroupBox.Controls.Add(this.splitContainer1);
            this.WorkGroupBox.Location = new System.Drawing.Point(3, 0);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(906, 650);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            this.WorkGroupBox.Text = "交易中心";
            // 
            // btnRequest
            // 
            this.btnRequest.Location = new System.Drawing.Point(8, 18);
            this.btnRequest.Name = "btnRequest";
            this.btnRequest.Size = new System.Drawing.Size(100, 23);
            this.btnRequest.TabIndex = 0;
            this.btnRequest.Text = "委托申报(F2)";
            this.btnRequest.UseVisualStyleBackColor = true;
            this.btnRequest.Click += new System.EventHandler(this.Button_Request_Click);
            // 
            // btnPreRequest
            // 
            this.btnPreRequest.Location = new System.Drawing.Point(114, 18);
            this.btnPreRequest.Name = "btnPreRequest";
            this.btnPreRequest.Size = new System.Drawing.Size(100, 23);
            this.btnPreRequest.TabIndex = 1;
            this.btnPreRequest.Text = "预埋单(F3)";
            this.btnPreRequest.UseVisualStyleBackColor = true;
            this.btnPreRequest.Click += new System.EventHandler(this.Button_Pre_Request_Click);
            // 
            // btnCancelOrder
            // 
            this.btnCancelOrder.Location = new System.Drawing.Point(220, 18);
            this.btnCancelOrder.Name = "btnCancelOrder";
            this.btnCancelOrder.Size = new System.Drawing.Size(100, 23);
            this.btnCancelOrder.TabIndex = 2;
            this.btnCancelOrder.Text = "撤单";
            this.btnCancelOrder.UseVisualStyleBackColor = true;
            this.btnCancelOrder.Click += new System.EventHandler(this.btnCancelOrder_Click);
            // 
            // btnMatchSummarySet
            // 
            this.btnMatchSummarySet.Location = new System.Drawing.Point(326, 18);
            this.btnMatchSummarySet.Name = "btnMatchSummarySet";
            this.btnMatchSummarySet.Size = new System.Drawing.Size(100, 23);
            this.btnMatchSummarySet.TabIndex = 3;
            this.btnMatchSummarySet.Text = "成交统计设置";
            this.btnMatchSummarySet.UseVisualStyleBackColor = true;
            this.btnMatchSummarySet.Click += new System.EventHandler(this.btnMatchSummarySet_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(432, 18);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(6, 47);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbEntrFlow);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(894, 597);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.TabIndex = 5;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.gbMatchFlow);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.gbMatchSummary);
            this.splitContainer2.Size = new System.Drawing.Size(894, 293);
            this.splitContainer2.SplitterDistance = 540;
            this.splitContainer2.TabIndex = 0;
            // 
            // gbEntrFlow
            // 
            this.gbEntrFlow.Controls.Add(this.pnlEntrFlow);
            this.gbEntrFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEntrFlow.Name = "gbEntrFlow";
            this.gbEntrFlow.TabIndex = 0;
            this.gbEntrFlow.TabStop = false;
            this.gbEntrFlow.Text = "委托流水";
            // 
            // pnlEntrFlow
            // 
            this.pnlEntrFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEntrFlow.Name = "pnlEntrFlow";
            this.pnlEntrFlow.TabIndex = 0;
            // 
            // gbMatchFlow
            // 
            this.gbMatchFlow.Controls.Add(this.pnlMatchFlow);
            this.gbMatchFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMatchFlow.Name = "gbMatchFlow";
            this.gbMatchFlow.TabIndex = 0;
            this.gbMatchFlow.TabStop = false;
            this.gbMatchFlow.Text = "成交流水";
            // 
            // pnlMatchFlow
            // 
            this.pnlMatchFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMatchFlow.Name = "pnlMatchFlow";
            this.pnlMatchFlow.TabIndex = 0;
            // 
            // gbMatchSummary
            // 
            this.gbMatchSummary.Controls.Add(this.pnlMatchSummary);
            this.gbMatchSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMatchSummary.Name = "gbMatchSummary";
            this.gbMatchSummary.TabIndex = 0;
            this.gbMatchSummary.TabStop = false;
            this.gbMatchSummary.Text = "成交统计";
            // 
            // pnlMatchSummary
            // 
            this.pnlMatchSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMatchSummary.Name = "pnlMatchSummary";
            this.pnlMatchSummary.TabIndex = 0;
            // 
            // FrmTradeRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 655);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmTradeRequest";
            this.Text = "交易中心";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTradeRequest_FormClosing);
            this.Load += new System.EventHandler(this.FrmTradeRequest_Load);
            this.gbEntrFlow.ResumeLayout(false);
            this.gbMatchFlow.ResumeLayout(false);
            this.gbMatchSummary.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.WorkGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
