/*
 * Shows a local RDLC report in a ReportViewer inside a popup form and, for a statement that
 * carries a confirmation date, lets the user confirm it with the server. Callers set the report
 * file with SetReportRdlcPath, add tables with AddDataSource and may set Affirm_Date, all before
 * the form is shown. On first display, a non-empty Affirm_Date triggers a 2201 query with
 * oper_flag 1. The returned affirm_date, the exchange date and the system status then decide
 * whether the form locks into a state where only the confirm button is offered. The confirm button
 * sends 2201 with oper_flag 2 and closes the form whatever the result.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using Microsoft.Reporting.WinForms;
using System.Data;
using System.ComponentModel;
using System.Drawing;

namespace veldadex.trans.form.query
{
    public class frmReportView : PopupForm
    {
        /// <summary>
        /// Date to be confirmed, compared numerically through long.Parse; when left empty no server
        /// query runs and the report shows with only the close button.
        /// </summary>
        public String Affirm_Date = "";
        private GroupBoxGold WorkGroupBox;
        private ReportViewer reportViewer1;
        private ButtonGold btnClose;
        private ButtonGold btnAffirm;

        /// <summary>
        /// Static, so every instance of this form shares the request and response; btnAffirm_Click
        /// replaces both with fresh objects, while the Shown query reuses whatever instance is
        /// current.
        /// </summary>
        private static ReqT2201 req2201 = new ReqT2201();
        private static RspT2201 rsp2201 = new RspT2201();

        public frmReportView()
        {
            InitializeComponent();
        }

        private void frmReportView_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Global.LOCAL_APP_PATH + IniFile.readConfigByString(Constant.TITLE_ICON_PATH));
            this.BackColor = Global.GBackColor;
            // Shown is subscribed here, so the date check and RefreshReport run after Load, with
            // the report path and data sources that were set before Show.
            this.Shown += new EventHandler(frmReportView_Shown);
            // Swaps the viewer's built-in toolbar and menu texts for the fixed strings of
            // CCustomMessageClass.
            CCustomMessageClass messageClass = new CCustomMessageClass();
            reportViewer1.Messages = messageClass;

        }

        /// <summary>
        /// Pins this form to the main window's position and size whenever it runs.
        /// </summary>
        private void frmReportView_Resize(object sender, EventArgs e)
        {
            this.Location = Global.GMainForm.Location;
            this.Size = Global.GMainForm.Size;
        }

        /// <summary>
        /// Must be called before the form is shown, since RefreshReport in the Shown handler
        /// renders from this path.
        /// </summary>
        public void SetReportRdlcPath(String v_sRdlcPath)
        {
            reportViewer1.LocalReport.ReportPath = v_sRdlcPath;
        }

        /// <summary>
        /// Each call appends another data source; its name must match a dataset name in the RDLC
        /// file for the report to bind it.
        /// </summary>
        public void AddDataSource(String v_sDsName, DataTable v_dtDsData)
        {
            ReportDataSource rds = new ReportDataSource(v_sDsName, v_dtDsData);
            this.reportViewer1.LocalReport.DataSources.Add(rds);
        }

        /// <summary>
        /// Runs once, on first display: optionally decides whether confirmation is required, then
        /// renders the report.
        /// </summary>
        private void frmReportView_Shown(object sender, EventArgs e)
        {
            if (Affirm_Date.Length > 0)
            {
                // oper_flag 1 is the query variant; only affirm_date is read from the reply, and
                // btnAffirm_Click sends 2 to confirm.
                req2201.oper_flag = 1;
                req2201.acct_no = Global.GReqHead.user_id;
                MsgUtil.TransForNormal(req2201, rsp2201);
                // If the response check fails, no buttons change and the form stays closable.
                if (MsgUtil.CheckRspCode(rsp2201))
                {
                    //判断交易状态
                    try
                    {
                        // Status "7" uses >= so a statement dated the exchange day itself can be
                        // confirmed; other statuses use strict >. Example: exchange date 10,
                        // Affirm_Date 10, returned affirm_date 9: status 7 shows the confirm
                        // button (10 >= 10 and 9 < 10), any other status does not (10 > 10 is
                        // false).
                        if (Global.GSysStat.Equals("7"))
                        {
                            //闭市，系统时间等于输入时间（按当前最新算）而且单子还没确认显示确认按扭
                            if (long.Parse(Global.GExchDate) >= long.Parse(Affirm_Date) &&
                                long.Parse(rsp2201.affirm_date) < long.Parse(Affirm_Date))
                            {
                                // Locks the user into confirming: the close button, minimize and
                                // maximize boxes and control box go away and the form stays on
                                // top, leaving btnAffirm_Click as the way out.
                                btnAffirm.Visible = true;
                                btnClose.Visible = false;
                                this.MinimizeBox = false;
                                this.MaximizeBox = false;
                                this.TopMost = true;
                                this.ControlBox = false;
                            }
                        }
                        else
                        {
                            //开市，系统时间大于输入时间（按前一日算）而且单子还没确认显示确认按扭
                            if (long.Parse(Global.GExchDate) > long.Parse(Affirm_Date) &&
                                long.Parse(rsp2201.affirm_date) < long.Parse(Affirm_Date))
                            {
                                // Same lock-down as the status 7 branch; keep the two in step when
                                // changing either.
                                btnAffirm.Visible = true;
                                btnClose.Visible = false;
                                this.MinimizeBox = false;
                                this.MaximizeBox = false;
                                this.TopMost = true;
                                this.ControlBox = false;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any value long.Parse rejects, such as an empty affirm_date, lands here;
                        // the form keeps its closable layout and the report still renders.
                        veldadex.comm.CommUtil.WriteLog("匹配日期大小出错：" + ex.ToString());
                    }
                }
            }
            // Registers the named assembly as trusted for local reports in this AppDomain so
            // report expressions can call into it; this has to precede RefreshReport.
            this.reportViewer1.LocalReport.AddTrustedCodeModuleInCurrentAppDomain("Util, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null");
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Runs whenever the form loses activation, resetting the process working directory to the
        /// application directory before another window takes over.
        /// </summary>
        private void frmReportView_Deactivate(object sender, EventArgs e)
        {
            //报表界面会改变应用程序路径
            //导致之前的报表程序不能打印
            System.IO.Directory.SetCurrentDirectory(Global.LOCAL_APP_PATH);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 确认日结单
        /// </summary>
        private void btnAffirm_Click(object sender, EventArgs e)
        {
            // Fresh objects drop values left from the Shown query; because the fields are static,
            // this also replaces them for every other form of this type.
            req2201 = new ReqT2201();
            rsp2201 = new RspT2201();
            // oper_flag 2 together with affirm_date submits the confirmation for this account and
            // date.
            req2201.oper_flag = 2;
            req2201.acct_no = Global.GReqHead.user_id;
            req2201.affirm_date = Affirm_Date;
            MsgUtil.TransForNormal(req2201, rsp2201);
            // Both outcomes close the form, so a failed confirmation is not retried from here.
            if (MsgUtil.CheckRspCode(rsp2201))
            {
                CommUtil.ShowInfoMsg("日结单确认成功!");
                Close();
            }
            else
            {
                CommUtil.ShowInfoMsg("日结单确认失败!");
                Close();   
            }
        }

        #region Windows 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportView));
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnAffirm = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.reportViewer1);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(3, 0);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(687, 459);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.reportViewer1.Location = new System.Drawing.Point(6, 12);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(676, 441);
            this.reportViewer1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(608, 465);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAffirm
            // 
            this.btnAffirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAffirm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAffirm.Location = new System.Drawing.Point(528, 465);
            this.btnAffirm.Name = "btnAffirm";
            this.btnAffirm.Size = new System.Drawing.Size(74, 23);
            this.btnAffirm.TabIndex = 2;
            this.btnAffirm.Text = "确认(&O)";
            this.btnAffirm.UseVisualStyleBackColor = true;
            this.btnAffirm.Visible = false;
            this.btnAffirm.Click += new System.EventHandler(this.btnAffirm_Click);
            // 
            // frmReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 495);
            this.Controls.Add(this.btnAffirm);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.WorkGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.Name = "frmReportView";
            this.ShowInTaskbar = true;
            this.Deactivate += new System.EventHandler(this.frmReportView_Deactivate);
            this.Load += new System.EventHandler(this.frmReportView_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private IContainer components = null;
        /// <summary>
        /// Supplies the viewer's toolbar, menu and prompt texts as fixed read-only strings.
        /// </summary>
        public class CCustomMessageClass : IReportViewerMessages
        {
            #region IReportViewerMessages 成员

            public string BackButtonToolTip
            {
                get { return "返回至父报表"; }
            }

            public string BackMenuItemText
            {
                get { return "返回至父报表"; }
            }

            public string ChangeCredentialsText
            {
                get { return "更改"; }
            }

            public string CurrentPageTextBoxToolTip
            {
                get { return "当前页"; }
            }

            public string DocumentMapButtonToolTip
            {
                get { return "显示或隐藏文档结构"; }
            }

            public string DocumentMapMenuItemText
            {
                get { return "显示或隐藏文档结构"; }
            }

            public string ExportButtonToolTip
            {
                get { return "导出"; }
            }

            public string ExportMenuItemText
            {
                get { return "导出"; }
            }

            public string FalseValueText
            {
                get { return "不正确的值"; }
            }

            public string FindButtonText
            {
                get { return "查找"; }
            }

            public string FindButtonToolTip
            {
                get { return "查找"; }
            }

            public string FindNextButtonText
            {
                get { return "下一个"; }
            }

            public string FindNextButtonToolTip
            {
                get { return "查找下一个"; }
            }

            public string FirstPageButtonToolTip
            {
                get { return "首页"; }
            }

            public string LastPageButtonToolTip
            {
                get { return "最后一页"; }
            }

            public string NextPageButtonToolTip
            {
                get { return "下一页"; }
            }

            public string NoMoreMatches
            {
                get { return "无匹配项"; }
            }

            public string NullCheckBoxText
            {
                get { return "空值"; }
            }

            public string NullCheckBoxToolTip
            {
                get { return "空值"; }
            }

            public string NullValueText
            {
                get { return "空值"; }
            }

            public string PageOf
            {
                get { return "/"; }
            }

            public string PageSetupButtonToolTip
            {
                get { return "打印设置"; }
            }

            public string PageSetupMenuItemText
            {
                get { return "打印设置"; }
            }

            public string ParameterAreaButtonToolTip
            {
                get { return "参数设置"; }
            }

            public string PasswordPrompt
            {
                get { return "PasswordPrompt"; }
            }

            public string PreviousPageButtonToolTip
            {
                get { return "上一页"; }
            }

            public string PrintButtonToolTip
            {
                get { return "打印"; }
            }

            public string PrintLayoutButtonToolTip
            {
                get { return "页面布局"; }
            }

            public string PrintLayoutMenuItemText
            {
                get { return "页面布局"; }
            }

            public string PrintMenuItemText
            {
                get { return "打印"; }
            }

            public string ProgressText
            {
                get { return "正在生成报表......"; }
            }

            public string RefreshButtonToolTip
            {
                get { return "刷新"; }
            }

            public string RefreshMenuItemText
            {
                get { return "刷新"; }
            }

            public string SearchTextBoxToolTip
            {
                get { return "搜索文本"; }
            }

            public string SelectAValue
            {
                get { return "全选"; }
            }

            public string SelectAll
            {
                get { return "全选"; }
            }

            public string StopButtonToolTip
            {
                get { return "停止呈现"; }
            }

            public string StopMenuItemText
            {
                get { return "停止呈现"; }
            }

            public string TextNotFound
            {
                get { return "未找到"; }
            }

            public string TotalPagesToolTip
            {
                get { return "全部页"; }
            }

            public string TrueValueText
            {
                get { return "TrueValueText"; }
            }

            public string UserNamePrompt
            {
                get { return "UserNamePrompt"; }
            }

            public string ViewReportButtonText
            {
                get { return "查看报表"; }
            }

            public string ViewReportButtonToolTip
            {
                get { return "查看报表"; }
            }

            public string ZoomControlToolTip
            {
                get { return "缩放"; }
            }

            public string ZoomMenuItemText
            {
                get { return "缩放"; }
            }

            public string ZoomToPageWidth
            {
                get { return "页宽"; }
            }

            public string ZoomToWholePage
            {
                get { return "整页"; }
            }



            #endregion
        }
    }
}
