/*
 * Shows a local RDLC report in a popup and, when an affirmation date is given, lets the user
 * confirm that date through transaction 2201. Callers set the report path with SetReportRdlcPath,
 * add tables with AddDataSource and set Affirm_Date, all before the form is shown. On first
 * display the form queries the account's confirmed date (oper_flag 1), reveals the confirm button
 * only if Affirm_Date qualifies, and then renders the report. Clicking confirm sends oper_flag 2
 * and closes the form on success. The request and response objects are static, so every instance
 * of this form shares them.
 */
namespace veldadex.aipgold.form.query
{
    using Microsoft.Reporting.WinForms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using veldadex.comm;
    using veldadex.control;
    using veldadex.trans.form;
    using veldadex.trans.msg;
    using veldadex.trans.msg.req;
    using veldadex.trans.msg.rsp;

    public class frmReportView : PopupForm
    {
        private ButtonGold btnAffirm;
        private ButtonGold btnClose;
        private IContainer components = null;
        /// <summary>
        /// An empty string skips the 2201 query entirely, so the confirm button stays hidden.
        /// Otherwise the value must be a digit string that long.Parse accepts, because it is
        /// compared numerically with GExchDate and the server's affirm_date.
        /// </summary>
        public string Affirm_Date = "";
        /// <summary>
        /// Static, so values left by one call, such as affirm_date from a confirm, are still
        /// present in the next call from any instance.
        /// </summary>
        private static ReqT2201 req2201 = new ReqT2201();
        private ReportViewer reportViewer1;
        /// <summary>
        /// Shared response buffer: each call overwrites the fields, and the code reads them right
        /// after the call that filled them.
        /// </summary>
        private static RspT2201 rsp2201 = new RspT2201();
        private GroupBoxGold WorkGroupBox;

        public frmReportView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sends the confirmation with the current user's account and Affirm_Date. Only rsp_code
        /// "00000000" shows the success message and closes the form; any other code leaves the form
        /// open, and this method shows nothing.
        /// </summary>
        private void btnAffirm_Click(object sender, EventArgs e)
        {
            // Flag 2 marks a confirm, as opposed to flag 1, the query sent from the Shown handler.
            req2201.oper_flag = 2;
            req2201.acct_no = Global.GReqHead.user_id;
            req2201.affirm_date = this.Affirm_Date;
            // The result is read from rsp2201 after this call, so the call is expected to fill
            // that shared object.
            MsgUtil.TransForNormal(req2201, rsp2201);
            if (rsp2201.rsp_code == "00000000")
            {
                CommUtil.ShowInfoMsg("日结单确认成功!");
                base.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Each time the form loses activation, the process working directory is reset to the
        /// application path, so relative paths used elsewhere resolve against it.
        /// </summary>
        private void frmReportView_Deactivate(object sender, EventArgs e)
        {
            Directory.SetCurrentDirectory(Global.LOCAL_APP_PATH);
        }

        private void frmReportView_Load(object sender, EventArgs e)
        {
            // The icon path comes from the INI setting and is relative to the application path;
            // this replaces the designer icon set in InitializeComponent.
            base.Icon = Icon.ExtractAssociatedIcon(Global.LOCAL_APP_PATH + IniFile.readConfigByString(Constant.TITLE_ICON_PATH));
            base.BackColor = Global.GBackColor;
            // Subscribed here rather than in InitializeComponent. Load runs before the first
            // Shown, so the check-and-render step runs on first display.
            base.Shown += new EventHandler(this.frmReportView_Shown);
            CCustomMessageClass class2 = new CCustomMessageClass();
            // Replaces the viewer's built-in toolbar, menu and prompt texts with the fixed strings
            // from the nested class.
            this.reportViewer1.Messages = class2;
        }

        private void frmReportView_Resize(object sender, EventArgs e)
        {
            base.Location = Global.GMainForm.Location;
            base.Size = Global.GMainForm.Size;
        }

        /// <summary>
        /// Decides whether the confirm button is visible and then renders the report. Rendering
        /// happens even when the query fails or Affirm_Date is empty.
        /// </summary>
        private void frmReportView_Shown(object sender, EventArgs e)
        {
            if (this.Affirm_Date.Length > 0)
            {
                req2201.oper_flag = 1;
                req2201.acct_no = Global.GReqHead.user_id;
                // rsp2201.affirm_date is the confirmed date compared below; it is only used when
                // the call returns the success code.
                MsgUtil.TransForNormal(req2201, rsp2201);
                if (rsp2201.rsp_code == "00000000")
                {
                    try
                    {
                        // Status "7" allows the exchange date to equal Affirm_Date (>=); any other
                        // status needs the exchange date strictly later (>). Example: GExchDate
                        // "5", Affirm_Date "5", returned affirm_date "4" shows the button under
                        // status "7", but keeps it hidden otherwise.
                        if (Global.GSysStat.Equals("7"))
                        {
                            // The second condition limits confirmation to dates later than the one
                            // already confirmed, so confirming the same date twice is not offered.
                            if ((long.Parse(Global.GExchDate) >= long.Parse(this.Affirm_Date)) && (long.Parse(rsp2201.affirm_date) < long.Parse(this.Affirm_Date)))
                            {
                                this.btnAffirm.Visible = true;
                            }
                        }
                        else if ((long.Parse(Global.GExchDate) > long.Parse(this.Affirm_Date)) && (long.Parse(rsp2201.affirm_date) < long.Parse(this.Affirm_Date)))
                        {
                            this.btnAffirm.Visible = true;
                        }
                    }
                    catch (Exception exception)
                    {
                        // Any parse failure or overflow in the dates, including an empty returned
                        // affirm_date, lands here. It is logged, and the button stays hidden.
                        CommUtil.WriteLog("匹配日期大小出错：" + exception.ToString());
                    }
                }
            }
            // Lets expressions in the RDLC call into the assembly named Util. It is registered
            // before RefreshReport so the first render can use it.
            this.reportViewer1.LocalReport.AddTrustedCodeModuleInCurrentAppDomain("Util, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null");
            // Renders with whatever report path and data sources were set before the form was
            // shown.
            this.reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Builds the layout. The group box and viewer are anchored on all sides so they stretch
        /// with the form, while both buttons are anchored bottom-right. The confirm button starts
        /// hidden and only the Shown handler makes it visible.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmReportView));
            this.WorkGroupBox = new GroupBoxGold();
            this.reportViewer1 = new ReportViewer();
            this.btnClose = new ButtonGold();
            this.btnAffirm = new ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            base.SuspendLayout();
            this.WorkGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.WorkGroupBox.Controls.Add(this.reportViewer1);
            this.WorkGroupBox.Location = new Point(3, 0);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new Size(0x2af, 0x1cb);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.reportViewer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.reportViewer1.Location = new Point(6, 12);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(0x2a4, 0x1b9);
            this.reportViewer1.TabIndex = 0;
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(0x260, 0x1d1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4a, 0x17);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnAffirm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAffirm.Location = new Point(0x210, 0x1d1);
            this.btnAffirm.Name = "btnAffirm";
            this.btnAffirm.Size = new Size(0x4a, 0x17);
            this.btnAffirm.TabIndex = 2;
            this.btnAffirm.Text = "确认(&O)";
            this.btnAffirm.UseVisualStyleBackColor = true;
            this.btnAffirm.Visible = false;
            this.btnAffirm.Click += new EventHandler(this.btnAffirm_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2b6, 0x1ef);
            base.Controls.Add(this.btnAffirm);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.WorkGroupBox);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = true;
            base.Name = "frmReportView";
            base.ShowInTaskbar = true;
            this.Text = "frmReportView";
            base.Deactivate += new EventHandler(this.frmReportView_Deactivate);
            base.Load += new EventHandler(this.frmReportView_Load);
            this.WorkGroupBox.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Must be called before the form is shown, because the report is rendered only once, in
        /// the Shown handler.
        /// </summary>
        public void SetReportRdlcPath(string v_sRdlcPath)
        {
            this.reportViewer1.LocalReport.ReportPath = v_sRdlcPath;
        }

        /// <summary>
        /// The name must match a dataset name declared in the RDLC for the table to bind. Each call
        /// appends another source, and nothing here removes earlier ones.
        /// </summary>
        public void AddDataSource(string v_sDsName, DataTable v_dtDsData)
        {
            ReportDataSource dataSource = new ReportDataSource(v_sDsName, v_dtDsData);
            this.reportViewer1.LocalReport.DataSources.Add(dataSource);
        }

        /// <summary>
        /// Supplies constant texts for ReportViewer's toolbar, menus and prompts; every property
        /// returns a literal and holds no state.
        /// </summary>
        public class CCustomMessageClass : IReportViewerMessages
        {
            public string BackButtonToolTip
            {
                get
                {
                    return "返回至父报表";
                }
            }

            public string BackMenuItemText
            {
                get
                {
                    return "返回至父报表";
                }
            }

            public string ChangeCredentialsText
            {
                get
                {
                    return "更改";
                }
            }

            public string CurrentPageTextBoxToolTip
            {
                get
                {
                    return "当前页";
                }
            }

            public string DocumentMapButtonToolTip
            {
                get
                {
                    return "显示或隐藏文档结构";
                }
            }

            public string DocumentMapMenuItemText
            {
                get
                {
                    return "显示或隐藏文档结构";
                }
            }

            public string ExportButtonToolTip
            {
                get
                {
                    return "导出";
                }
            }

            public string ExportMenuItemText
            {
                get
                {
                    return "导出";
                }
            }

            public string FalseValueText
            {
                get
                {
                    return "不正确的值";
                }
            }

            public string FindButtonText
            {
                get
                {
                    return "查找";
                }
            }

            public string FindButtonToolTip
            {
                get
                {
                    return "查找";
                }
            }

            public string FindNextButtonText
            {
                get
                {
                    return "下一个";
                }
            }

            public string FindNextButtonToolTip
            {
                get
                {
                    return "查找下一个";
                }
            }

            public string FirstPageButtonToolTip
            {
                get
                {
                    return "首页";
                }
            }

            public string LastPageButtonToolTip
            {
                get
                {
                    return "最后一页";
                }
            }

            public string NextPageButtonToolTip
            {
                get
                {
                    return "下一页";
                }
            }

            public string NoMoreMatches
            {
                get
                {
                    return "无匹配项";
                }
            }

            public string NullCheckBoxText
            {
                get
                {
                    return "空值";
                }
            }

            public string NullCheckBoxToolTip
            {
                get
                {
                    return "空值";
                }
            }

            public string NullValueText
            {
                get
                {
                    return "空值";
                }
            }

            /// <summary>
            /// Placed between the current-page box and the total page count, so the toolbar shows
            /// the two separated by a slash.
            /// </summary>
            public string PageOf
            {
                get
                {
                    return "/";
                }
            }

            public string PageSetupButtonToolTip
            {
                get
                {
                    return "打印设置";
                }
            }

            public string PageSetupMenuItemText
            {
                get
                {
                    return "打印设置";
                }
            }

            public string ParameterAreaButtonToolTip
            {
                get
                {
                    return "参数设置";
                }
            }

            public string PasswordPrompt
            {
                get
                {
                    return "PasswordPrompt";
                }
            }

            public string PreviousPageButtonToolTip
            {
                get
                {
                    return "上一页";
                }
            }

            public string PrintButtonToolTip
            {
                get
                {
                    return "打印";
                }
            }

            public string PrintLayoutButtonToolTip
            {
                get
                {
                    return "页面布局";
                }
            }

            public string PrintLayoutMenuItemText
            {
                get
                {
                    return "页面布局";
                }
            }

            public string PrintMenuItemText
            {
                get
                {
                    return "打印";
                }
            }

            public string ProgressText
            {
                get
                {
                    // Shown in the viewer while a render is in progress.
                    return "正在生成报表......";
                }
            }

            public string RefreshButtonToolTip
            {
                get
                {
                    return "刷新";
                }
            }

            public string RefreshMenuItemText
            {
                get
                {
                    return "刷新";
                }
            }

            public string SearchTextBoxToolTip
            {
                get
                {
                    return "搜索文本";
                }
            }

            public string SelectAValue
            {
                get
                {
                    return "全选";
                }
            }

            public string SelectAll
            {
                get
                {
                    return "全选";
                }
            }

            public string StopButtonToolTip
            {
                get
                {
                    return "停止呈现";
                }
            }

            public string StopMenuItemText
            {
                get
                {
                    return "停止呈现";
                }
            }

            public string TextNotFound
            {
                get
                {
                    return "未找到";
                }
            }

            public string TotalPagesToolTip
            {
                get
                {
                    return "全部页";
                }
            }

            public string TrueValueText
            {
                get
                {
                    return "TrueValueText";
                }
            }

            public string UserNamePrompt
            {
                get
                {
                    return "UserNamePrompt";
                }
            }

            public string ViewReportButtonText
            {
                get
                {
                    return "查看报表";
                }
            }

            public string ViewReportButtonToolTip
            {
                get
                {
                    return "查看报表";
                }
            }

            public string ZoomControlToolTip
            {
                get
                {
                    return "缩放";
                }
            }

            public string ZoomMenuItemText
            {
                get
                {
                    return "缩放";
                }
            }

            public string ZoomToPageWidth
            {
                get
                {
                    return "页宽";
                }
            }

            public string ZoomToWholePage
            {
                get
                {
                    return "整页";
                }
            }
        }
    }
}
