/*
 * Runs two panels on one form: a trial calculation for closing deferred positions on the left and
 * a trading calculator on the right. When a contract is picked on the close panel, a T1020 query
 * fills the closable lots and stores the withdrawable balance in sCanTakeBal; the trial button
 * then sends T4071 and derives the withdrawable amount after closing. The calculator sends T9540
 * with product, trade type, price and volume, and shows contract amount, fee and margin. Quotes
 * come from the shared Global.GHtInstQuotation table, and ShowForm must run first because it fills
 * the product lists and the account label. Either panel can open FrmTradeCommit prefilled with its
 * inputs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.broadcast.bcmsg;

using veldadex.dbcache;
namespace veldadex.trans.form.trader
{
    public class FrmCovTry : NormalBaseForm
    {
        private GroupBoxGold WorkGroupBox;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private GroupBoxGold groupBoxGold1;
        private LabelQueryImp labelQueryImp5;
        private LabelQueryImp lab_can_use_long;
        private LabelQueryImp lab_can_use_short;
        private LabelQueryImp lab_last_settle;
        private LabelQueryImp lab_last_price;
        private LabelQueryImp labelQueryImp2;
        private LabelQueryImp labelQueryImp1;
        private ComboBoxChar prod_code;
        private ComboBoxChar clear_stor_direct;
        private TextBoxNumber clear_stor_price;
        private TextBoxNumber clear_stor_number;
        private LabelQueryImp label_clear_stor_direct;
        private LabelQueryImp label_clear_stor_number;
        private LabelQueryImp label_clear_stor_price;
        private LabelQueryImp label_prod_code;
        private LabelQueryImp label_less_point_stor;
        private LabelQueryImp label_more_point_stor;
        private GroupBoxGold clear_stor_info;
        private LabelQueryImp lab_can_take_bal;
        private LabelQueryImp labelQueryImp6;
        private LabelQueryImp lab_remain_short;
        private LabelQueryImp lab_remain_long;
        private LabelQueryImp labelQueryImp3;
        private LabelQueryImp labelQueryImp4;
        private LabelQueryImp lab_can_use_bal;
        private LabelQueryImp lab_cov_surplus;
        private LabelQueryImp lab_cov_exch_fare;
        private LabelQueryImp available_balance;
        private LabelQueryImp clear_stor_profit_loss;
        private LabelQueryImp label_clear_stor_charge;
        private ButtonMenu try_do;
        private GroupBoxGold groupBoxGold3;
        private LabelQryImp labelQryImp9;
        private LabelQryImp labAcctNo;
        private LabelQryImp lbMax;
        private LabelQryImp lbRight;
        private LabelQryImp lbLeft;
        private LabelQueryImp labUpPrice;
        private LabelQueryImp labelQueryImp7;
        private LabelQueryImp labDownPrice;
        private LabelQueryImp labelQueryImp9;
        private ComboBoxChar cmbProdCode;
        private ComboBoxChar cmbExchCode;
        private TextBoxNumber txtPrice;
        private TextBoxNumber txtAmount;
        private LabelQryImp labelQryImp5;
        private LabelQryImp labelQryImp4;
        private LabelQryImp labelQryImp3;
        private LabelQryImp labelQryImp2;
        private LabelQryImp labelQryImp1;
        private GroupBoxGold groupBoxGold4;
        private LabelQryImp labmargin;
        private LabelQryImp labexchfare;
        private LabelQryImp labexchbal;
        private LabelQryImp labelQryImp8;
        private LabelQryImp labelQryImp7;
        private LabelQryImp labelQryImp6;
        private System.Windows.Forms.Button btnSubmitByCalCondition;
        private ButtonGold btnSure;
        private System.Windows.Forms.Button btnSubByTryCalCondition;
        private GroupBoxGold groupBoxGold6;
        private GroupBoxGold groupBoxGold7;
        private LabelQryImp labelQryImp10;
        private LabelQueryImp labelUpPrice;
        private LabelQueryImp labelQueryImp10;
        private LabelQueryImp labelDownPrice;
        private LabelQueryImp labelQueryImp12;
        private LabelQryImp lab_can_use;
        private LabelQryImp labelQryImp12;
        private FaverFrmControl faverFrmControl1;
        private LabelQueryImp lab_can_use_offset;
        private LabelQueryImp available_offset;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The T4071 pair carries the close trial. try_do_Click replaces both objects before each
        /// send, so a reply never holds values from an earlier trial.
        /// </summary>
        private ReqT4071 m_reqT4071 = new ReqT4071();
        private RspT4071 m_rspT4071 = new RspT4071();
        /// <summary>
        /// prod_code_SelectedIndexChanged (fund and deferred sections only) and Clear_CovSrueInfo
        /// (all sections) both use this T1020 pair. Each call makes new objects, so these fields
        /// hold whichever query ran last.
        /// </summary>
        private ReqT1020 m_reqT1020 = new ReqT1020();
        private RspT1020 m_rspT1020 = new RspT1020();
        /// <summary>
        /// The calculator panel's T9540 pair. btnSure_Click builds new objects on each click before
        /// sending.
        /// </summary>
        private veldadex.talmera.msg.req.ReqT9540 reqT9540 = new talmera.msg.req.ReqT9540();
        private veldadex.talmera.msg.rsp.RspT9540 rspT9540 = new talmera.msg.rsp.RspT9540();
        /// <summary>
        /// Starts as an empty string. It is overwritten with f_can_get_bal only after a successful
        /// T1020 reply in prod_code_SelectedIndexChanged, and try_do_Click reads it as the base
        /// balance.
        /// </summary>
        private string sCanTakeBal = "";
        #region 窗体释放资源
        /// <summary>
        /// Follows the standard designer pattern. The components container is released only when
        /// disposing is true, and the base class then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 窗体设计部分
        /// <summary>
        /// Builds a split layout. The left half holds the close trial inputs (groupBoxGold1) and
        /// its results (clear_stor_info); the right half holds the calculator conditions
        /// (groupBoxGold3), its results (groupBoxGold4) and the favourite control. It also attaches
        /// the click and selection handlers defined further down.
        /// </summary>
        private void InitializeComponent()
        {
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBoxGold6 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.labelUpPrice = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.labelDownPrice = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.lab_can_use_long = new veldadex.control.query.LabelQueryImp();
            this.lab_can_use_short = new veldadex.control.query.LabelQueryImp();
            this.lab_last_settle = new veldadex.control.query.LabelQueryImp();
            this.lab_last_price = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.prod_code = new veldadex.control.ComboBoxChar();
            this.clear_stor_direct = new veldadex.control.ComboBoxChar();
            this.clear_stor_price = new veldadex.control.TextBoxNumber();
            this.clear_stor_number = new veldadex.control.TextBoxNumber();
            this.label_clear_stor_direct = new veldadex.control.query.LabelQueryImp();
            this.label_clear_stor_number = new veldadex.control.query.LabelQueryImp();
            this.label_clear_stor_price = new veldadex.control.query.LabelQueryImp();
            this.label_prod_code = new veldadex.control.query.LabelQueryImp();
            this.label_less_point_stor = new veldadex.control.query.LabelQueryImp();
            this.label_more_point_stor = new veldadex.control.query.LabelQueryImp();
            this.clear_stor_info = new veldadex.control.GroupBoxGold();
            this.btnSubByTryCalCondition = new System.Windows.Forms.Button();
            this.lab_can_take_bal = new veldadex.control.query.LabelQueryImp();
            this.try_do = new veldadex.control.ButtonMenu();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.lab_remain_short = new veldadex.control.query.LabelQueryImp();
            this.lab_remain_long = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.lab_can_use_bal = new veldadex.control.query.LabelQueryImp();
            this.lab_cov_surplus = new veldadex.control.query.LabelQueryImp();
            this.lab_cov_exch_fare = new veldadex.control.query.LabelQueryImp();
            this.available_balance = new veldadex.control.query.LabelQueryImp();
            this.clear_stor_profit_loss = new veldadex.control.query.LabelQueryImp();
            this.label_clear_stor_charge = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold7 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold4 = new veldadex.control.GroupBoxGold();
            this.lab_can_use = new veldadex.control.query.LabelQryImp();
            this.labelQryImp12 = new veldadex.control.query.LabelQryImp();
            this.btnSubmitByCalCondition = new System.Windows.Forms.Button();
            this.btnSure = new veldadex.control.ButtonGold();
            this.labmargin = new veldadex.control.query.LabelQryImp();
            this.labexchfare = new veldadex.control.query.LabelQryImp();
            this.labexchbal = new veldadex.control.query.LabelQryImp();
            this.labelQryImp8 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp7 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.labelQryImp10 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp9 = new veldadex.control.query.LabelQryImp();
            this.labAcctNo = new veldadex.control.query.LabelQryImp();
            this.lbMax = new veldadex.control.query.LabelQryImp();
            this.lbRight = new veldadex.control.query.LabelQryImp();
            this.lbLeft = new veldadex.control.query.LabelQryImp();
            this.labUpPrice = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labDownPrice = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.cmbProdCode = new veldadex.control.ComboBoxChar();
            this.cmbExchCode = new veldadex.control.ComboBoxChar();
            this.txtPrice = new veldadex.control.TextBoxNumber();
            this.txtAmount = new veldadex.control.TextBoxNumber();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.lab_can_use_offset = new veldadex.control.query.LabelQueryImp();
            this.available_offset = new veldadex.control.query.LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxGold6.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.clear_stor_info.SuspendLayout();
            this.groupBoxGold7.SuspendLayout();
            this.groupBoxGold4.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.splitContainer1);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(0, 6);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(938, 441);
            this.WorkGroupBox.TabIndex = 20;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.Location = new System.Drawing.Point(3, 10);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxGold6);
            this.splitContainer1.Panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxGold7);
            this.splitContainer1.Panel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.Size = new System.Drawing.Size(929, 430);
            this.splitContainer1.SplitterDistance = 444;
            this.splitContainer1.TabIndex = 24;
            // 
            // groupBoxGold6
            // 
            this.groupBoxGold6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold6.Controls.Add(this.groupBoxGold1);
            this.groupBoxGold6.Controls.Add(this.clear_stor_info);
            this.groupBoxGold6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold6.Location = new System.Drawing.Point(0, 3);
            this.groupBoxGold6.Name = "groupBoxGold6";
            this.groupBoxGold6.Size = new System.Drawing.Size(441, 424);
            this.groupBoxGold6.TabIndex = 22;
            this.groupBoxGold6.TabStop = false;
            this.groupBoxGold6.Text = "延期平仓试算";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.labelUpPrice);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp10);
            this.groupBoxGold1.Controls.Add(this.labelDownPrice);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp12);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp5);
            this.groupBoxGold1.Controls.Add(this.lab_can_use_long);
            this.groupBoxGold1.Controls.Add(this.lab_can_use_short);
            this.groupBoxGold1.Controls.Add(this.lab_last_settle);
            this.groupBoxGold1.Controls.Add(this.lab_last_price);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp2);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp1);
            this.groupBoxGold1.Controls.Add(this.prod_code);
            this.groupBoxGold1.Controls.Add(this.clear_stor_direct);
            this.groupBoxGold1.Controls.Add(this.clear_stor_price);
            this.groupBoxGold1.Controls.Add(this.clear_stor_number);
            this.groupBoxGold1.Controls.Add(this.label_clear_stor_direct);
            this.groupBoxGold1.Controls.Add(this.label_clear_stor_number);
            this.groupBoxGold1.Controls.Add(this.label_clear_stor_price);
            this.groupBoxGold1.Controls.Add(this.label_prod_code);
            this.groupBoxGold1.Controls.Add(this.label_less_point_stor);
            this.groupBoxGold1.Controls.Add(this.label_more_point_stor);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(6, 20);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(429, 135);
            this.groupBoxGold1.TabIndex = 21;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "平仓试算";
            // 
            // labelUpPrice
            // 
            this.labelUpPrice.AutoSize = true;
            this.labelUpPrice.ControlValue = "-";
            this.labelUpPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelUpPrice.ForeColor = System.Drawing.Color.Red;
            this.labelUpPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelUpPrice.Location = new System.Drawing.Point(265, 100);
            this.labelUpPrice.Name = "labelUpPrice";
            this.labelUpPrice.Size = new System.Drawing.Size(11, 12);
            this.labelUpPrice.TabIndex = 37;
            this.labelUpPrice.Text = "-";
            this.labelUpPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "涨停价：";
            this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new System.Drawing.Point(217, 99);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp10.TabIndex = 36;
            this.labelQueryImp10.Text = "涨停价：";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDownPrice
            // 
            this.labelDownPrice.AutoSize = true;
            this.labelDownPrice.ControlValue = "-";
            this.labelDownPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelDownPrice.ForeColor = System.Drawing.Color.Green;
            this.labelDownPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelDownPrice.Location = new System.Drawing.Point(265, 113);
            this.labelDownPrice.Name = "labelDownPrice";
            this.labelDownPrice.Size = new System.Drawing.Size(11, 12);
            this.labelDownPrice.TabIndex = 39;
            this.labelDownPrice.Text = "-";
            this.labelDownPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "跌停价：";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new System.Drawing.Point(217, 113);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp12.TabIndex = 38;
            this.labelQueryImp12.Text = "跌停价：";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "提示信息：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(217, 19);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp5.TabIndex = 35;
            this.labelQueryImp5.Text = "提示信息：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_can_use_long
            // 
            this.lab_can_use_long.AutoSize = true;
            this.lab_can_use_long.ControlValue = "0";
            this.lab_can_use_long.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_can_use_long.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lab_can_use_long.Location = new System.Drawing.Point(283, 48);
            this.lab_can_use_long.Name = "lab_can_use_long";
            this.lab_can_use_long.Size = new System.Drawing.Size(11, 12);
            this.lab_can_use_long.TabIndex = 34;
            this.lab_can_use_long.Text = "0";
            this.lab_can_use_long.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_can_use_short
            // 
            this.lab_can_use_short.AutoSize = true;
            this.lab_can_use_short.ControlValue = "0";
            this.lab_can_use_short.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_can_use_short.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lab_can_use_short.Location = new System.Drawing.Point(396, 48);
            this.lab_can_use_short.Name = "lab_can_use_short";
            this.lab_can_use_short.Size = new System.Drawing.Size(11, 12);
            this.lab_can_use_short.TabIndex = 33;
            this.lab_can_use_short.Text = "0";
            this.lab_can_use_short.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_last_settle
            // 
            this.lab_last_settle.AutoSize = true;
            this.lab_last_settle.ControlValue = "0";
            this.lab_last_settle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_last_settle.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lab_last_settle.Location = new System.Drawing.Point(283, 71);
            this.lab_last_settle.Name = "lab_last_settle";
            this.lab_last_settle.Size = new System.Drawing.Size(11, 12);
            this.lab_last_settle.TabIndex = 32;
            this.lab_last_settle.Text = "0";
            this.lab_last_settle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_last_price
            // 
            this.lab_last_price.AutoSize = true;
            this.lab_last_price.ControlValue = "0";
            this.lab_last_price.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_last_price.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lab_last_price.Location = new System.Drawing.Point(396, 71);
            this.lab_last_price.Name = "lab_last_price";
            this.lab_last_price.Size = new System.Drawing.Size(11, 12);
            this.lab_last_price.TabIndex = 31;
            this.lab_last_price.Text = "0";
            this.lab_last_price.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "上日结算价：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(217, 71);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp2.TabIndex = 30;
            this.labelQueryImp2.Text = "上日结算价：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "最新价：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(350, 70);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp1.TabIndex = 29;
            this.labelQueryImp1.Text = "最新价：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prod_code
            // 
            this.prod_code.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.prod_code.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.prod_code.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.prod_code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.prod_code.FormattingEnabled = true;
            this.prod_code.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.prod_code.IsNotNull = false;
            this.prod_code.IsNull = true;
            this.prod_code.Location = new System.Drawing.Point(76, 14);
            this.prod_code.Name = "prod_code";
            this.prod_code.SelectedItemValue = "";
            this.prod_code.Size = new System.Drawing.Size(123, 22);
            this.prod_code.TabIndex = 25;
            this.prod_code.TagLabel = "合约代码";
            this.prod_code.MouseClick += new System.Windows.Forms.MouseEventHandler(this.prod_code_MouseClick);
            this.prod_code.SelectedIndexChanged += new System.EventHandler(this.prod_code_SelectedIndexChanged);
            // 
            // clear_stor_direct
            // 
            this.clear_stor_direct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.clear_stor_direct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.clear_stor_direct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.clear_stor_direct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.clear_stor_direct.FormattingEnabled = true;
            this.clear_stor_direct.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.clear_stor_direct.IsNotNull = false;
            this.clear_stor_direct.IsNull = true;
            this.clear_stor_direct.Location = new System.Drawing.Point(76, 42);
            this.clear_stor_direct.Name = "clear_stor_direct";
            this.clear_stor_direct.SelectedItemValue = "";
            this.clear_stor_direct.Size = new System.Drawing.Size(123, 22);
            this.clear_stor_direct.TabIndex = 26;
            this.clear_stor_direct.TagLabel = "平仓方向";
            this.clear_stor_direct.SelectedIndexChanged += new System.EventHandler(this.clear_stor_direct_SelectedIndexChanged);
            // 
            // clear_stor_price
            // 
            this.clear_stor_price.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.clear_stor_price.IntDigit = 5;
            this.clear_stor_price.IsEmail = false;
            this.clear_stor_price.IsFloat = true;
            this.clear_stor_price.IsNotInNegative = false;
            this.clear_stor_price.IsNotNull = false;
            this.clear_stor_price.IsNull = true;
            this.clear_stor_price.IsPostCode = false;
            this.clear_stor_price.IsTelephone = false;
            this.clear_stor_price.Location = new System.Drawing.Point(76, 71);
            this.clear_stor_price.MaxLength = 8;
            this.clear_stor_price.Name = "clear_stor_price";
            this.clear_stor_price.Size = new System.Drawing.Size(123, 21);
            this.clear_stor_price.TabIndex = 27;
            this.clear_stor_price.TagLabel = "平仓价格";
            this.clear_stor_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // clear_stor_number
            // 
            this.clear_stor_number.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.clear_stor_number.IntDigit = 9;
            this.clear_stor_number.IsEmail = false;
            this.clear_stor_number.IsFloat = false;
            this.clear_stor_number.IsNotInNegative = false;
            this.clear_stor_number.IsNotNull = false;
            this.clear_stor_number.IsNull = true;
            this.clear_stor_number.IsPostCode = false;
            this.clear_stor_number.IsTelephone = false;
            this.clear_stor_number.Location = new System.Drawing.Point(76, 101);
            this.clear_stor_number.MaxLength = 0;
            this.clear_stor_number.Name = "clear_stor_number";
            this.clear_stor_number.Size = new System.Drawing.Size(123, 21);
            this.clear_stor_number.TabIndex = 28;
            this.clear_stor_number.TagLabel = "平仓数量";
            this.clear_stor_number.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_clear_stor_direct
            // 
            this.label_clear_stor_direct.AutoSize = true;
            this.label_clear_stor_direct.ControlValue = "平仓方向：";
            this.label_clear_stor_direct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_clear_stor_direct.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_clear_stor_direct.Location = new System.Drawing.Point(6, 48);
            this.label_clear_stor_direct.Name = "label_clear_stor_direct";
            this.label_clear_stor_direct.Size = new System.Drawing.Size(65, 12);
            this.label_clear_stor_direct.TabIndex = 23;
            this.label_clear_stor_direct.Text = "平仓方向：";
            this.label_clear_stor_direct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_clear_stor_number
            // 
            this.label_clear_stor_number.AutoSize = true;
            this.label_clear_stor_number.ControlValue = "平仓数量：";
            this.label_clear_stor_number.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_clear_stor_number.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_clear_stor_number.Location = new System.Drawing.Point(7, 108);
            this.label_clear_stor_number.Name = "label_clear_stor_number";
            this.label_clear_stor_number.Size = new System.Drawing.Size(65, 12);
            this.label_clear_stor_number.TabIndex = 21;
            this.label_clear_stor_number.Text = "平仓数量：";
            this.label_clear_stor_number.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_clear_stor_price
            // 
            this.label_clear_stor_price.AutoSize = true;
            this.label_clear_stor_price.ControlValue = "平仓价格：";
            this.label_clear_stor_price.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_clear_stor_price.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_clear_stor_price.Location = new System.Drawing.Point(7, 79);
            this.label_clear_stor_price.Name = "label_clear_stor_price";
            this.label_clear_stor_price.Size = new System.Drawing.Size(65, 12);
            this.label_clear_stor_price.TabIndex = 19;
            this.label_clear_stor_price.Text = "平仓价格：";
            this.label_clear_stor_price.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_prod_code
            // 
            this.label_prod_code.AutoSize = true;
            this.label_prod_code.ControlValue = "合约代码：";
            this.label_prod_code.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_prod_code.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_prod_code.Location = new System.Drawing.Point(6, 21);
            this.label_prod_code.Name = "label_prod_code";
            this.label_prod_code.Size = new System.Drawing.Size(65, 12);
            this.label_prod_code.TabIndex = 18;
            this.label_prod_code.Text = "合约代码：";
            this.label_prod_code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_less_point_stor
            // 
            this.label_less_point_stor.AutoSize = true;
            this.label_less_point_stor.ControlValue = "可平空仓数：";
            this.label_less_point_stor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_less_point_stor.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_less_point_stor.Location = new System.Drawing.Point(327, 47);
            this.label_less_point_stor.Name = "label_less_point_stor";
            this.label_less_point_stor.Size = new System.Drawing.Size(77, 12);
            this.label_less_point_stor.TabIndex = 14;
            this.label_less_point_stor.Text = "可平空仓数：";
            this.label_less_point_stor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_more_point_stor
            // 
            this.label_more_point_stor.AutoSize = true;
            this.label_more_point_stor.ControlValue = "可平多仓数：";
            this.label_more_point_stor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_more_point_stor.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_more_point_stor.Location = new System.Drawing.Point(217, 47);
            this.label_more_point_stor.Name = "label_more_point_stor";
            this.label_more_point_stor.Size = new System.Drawing.Size(77, 12);
            this.label_more_point_stor.TabIndex = 13;
            this.label_more_point_stor.Text = "可平多仓数：";
            this.label_more_point_stor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clear_stor_info
            // 
            this.clear_stor_info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.clear_stor_info.Controls.Add(this.btnSubByTryCalCondition);
            this.clear_stor_info.Controls.Add(this.lab_can_take_bal);
            this.clear_stor_info.Controls.Add(this.try_do);
            this.clear_stor_info.Controls.Add(this.labelQueryImp6);
            this.clear_stor_info.Controls.Add(this.lab_remain_short);
            this.clear_stor_info.Controls.Add(this.lab_remain_long);
            this.clear_stor_info.Controls.Add(this.labelQueryImp3);
            this.clear_stor_info.Controls.Add(this.labelQueryImp4);
            this.clear_stor_info.Controls.Add(this.lab_can_use_bal);
            this.clear_stor_info.Controls.Add(this.lab_cov_surplus);
            this.clear_stor_info.Controls.Add(this.lab_cov_exch_fare);
            this.clear_stor_info.Controls.Add(this.available_balance);
            this.clear_stor_info.Controls.Add(this.clear_stor_profit_loss);
            this.clear_stor_info.Controls.Add(this.label_clear_stor_charge);
            this.clear_stor_info.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.clear_stor_info.Location = new System.Drawing.Point(6, 161);
            this.clear_stor_info.Name = "clear_stor_info";
            this.clear_stor_info.Size = new System.Drawing.Size(429, 257);
            this.clear_stor_info.TabIndex = 22;
            this.clear_stor_info.TabStop = false;
            this.clear_stor_info.Text = "试算结果";
            // 
            // btnSubByTryCalCondition
            // 
            this.btnSubByTryCalCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubByTryCalCondition.ForeColor = System.Drawing.Color.Red;
            this.btnSubByTryCalCondition.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSubByTryCalCondition.Location = new System.Drawing.Point(343, 107);
            this.btnSubByTryCalCondition.Name = "btnSubByTryCalCondition";
            this.btnSubByTryCalCondition.Size = new System.Drawing.Size(65, 60);
            this.btnSubByTryCalCondition.TabIndex = 31;
            this.btnSubByTryCalCondition.Text = "按试算条件报单";
            this.btnSubByTryCalCondition.UseVisualStyleBackColor = true;
            this.btnSubByTryCalCondition.Click += new System.EventHandler(this.btnSubByTryCalCondition_Click);
            // 
            // lab_can_take_bal
            // 
            this.lab_can_take_bal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_can_take_bal.ControlValue = "可提余额";
            this.lab_can_take_bal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_can_take_bal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lab_can_take_bal.Location = new System.Drawing.Point(108, 107);
            this.lab_can_take_bal.Name = "lab_can_take_bal";
            this.lab_can_take_bal.Size = new System.Drawing.Size(229, 12);
            this.lab_can_take_bal.TabIndex = 24;
            this.lab_can_take_bal.Text = "可提余额";
            this.lab_can_take_bal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // try_do
            // 
            this.try_do.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.try_do.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.try_do.Location = new System.Drawing.Point(343, 59);
            this.try_do.Name = "try_do";
            this.try_do.Size = new System.Drawing.Size(65, 23);
            this.try_do.TabIndex = 29;
            this.try_do.Text = "试算(&T)";
            this.try_do.UseVisualStyleBackColor = true;
            this.try_do.Click += new System.EventHandler(this.try_do_Click);
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "平仓后可提金额：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(9, 107);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp6.TabIndex = 23;
            this.labelQueryImp6.Text = "平仓后可提金额：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_remain_short
            // 
            this.lab_remain_short.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_remain_short.ControlValue = "可用余额";
            this.lab_remain_short.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_remain_short.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lab_remain_short.Location = new System.Drawing.Point(108, 152);
            this.lab_remain_short.Name = "lab_remain_short";
            this.lab_remain_short.Size = new System.Drawing.Size(229, 12);
            this.lab_remain_short.TabIndex = 21;
            this.lab_remain_short.Text = "可用余额";
            this.lab_remain_short.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_remain_long
            // 
            this.lab_remain_long.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_remain_long.ControlValue = "平仓盈亏";
            this.lab_remain_long.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_remain_long.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lab_remain_long.Location = new System.Drawing.Point(108, 129);
            this.lab_remain_long.Name = "lab_remain_long";
            this.lab_remain_long.Size = new System.Drawing.Size(229, 12);
            this.lab_remain_long.TabIndex = 22;
            this.lab_remain_long.Text = "平仓盈亏";
            this.lab_remain_long.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "空仓剩余数量：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(21, 152);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp3.TabIndex = 20;
            this.labelQueryImp3.Text = "空仓剩余数量：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "多仓剩余数量：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(21, 130);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp4.TabIndex = 19;
            this.labelQueryImp4.Text = "多仓剩余数量：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_can_use_bal
            // 
            this.lab_can_use_bal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_can_use_bal.ControlValue = "可用余额";
            this.lab_can_use_bal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_can_use_bal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lab_can_use_bal.Location = new System.Drawing.Point(108, 83);
            this.lab_can_use_bal.Name = "lab_can_use_bal";
            this.lab_can_use_bal.Size = new System.Drawing.Size(229, 12);
            this.lab_can_use_bal.TabIndex = 18;
            this.lab_can_use_bal.Text = "可用余额";
            this.lab_can_use_bal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_cov_surplus
            // 
            this.lab_cov_surplus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_cov_surplus.ControlValue = "平仓盈亏";
            this.lab_cov_surplus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_cov_surplus.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lab_cov_surplus.Location = new System.Drawing.Point(108, 61);
            this.lab_cov_surplus.Name = "lab_cov_surplus";
            this.lab_cov_surplus.Size = new System.Drawing.Size(229, 12);
            this.lab_cov_surplus.TabIndex = 18;
            this.lab_cov_surplus.Text = "平仓盈亏";
            this.lab_cov_surplus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_cov_exch_fare
            // 
            this.lab_cov_exch_fare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_cov_exch_fare.ControlValue = "平仓手续费";
            this.lab_cov_exch_fare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_cov_exch_fare.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lab_cov_exch_fare.Location = new System.Drawing.Point(108, 36);
            this.lab_cov_exch_fare.Name = "lab_cov_exch_fare";
            this.lab_cov_exch_fare.Size = new System.Drawing.Size(229, 12);
            this.lab_cov_exch_fare.TabIndex = 18;
            this.lab_cov_exch_fare.Text = "平仓手续费";
            this.lab_cov_exch_fare.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // available_balance
            // 
            this.available_balance.AutoSize = true;
            this.available_balance.ControlValue = "平仓后可用金额：";
            this.available_balance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.available_balance.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.available_balance.Location = new System.Drawing.Point(9, 83);
            this.available_balance.Name = "available_balance";
            this.available_balance.Size = new System.Drawing.Size(101, 12);
            this.available_balance.TabIndex = 17;
            this.available_balance.Text = "平仓后可用金额：";
            this.available_balance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clear_stor_profit_loss
            // 
            this.clear_stor_profit_loss.AutoSize = true;
            this.clear_stor_profit_loss.ControlValue = "平仓盈亏：";
            this.clear_stor_profit_loss.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clear_stor_profit_loss.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.clear_stor_profit_loss.Location = new System.Drawing.Point(45, 59);
            this.clear_stor_profit_loss.Name = "clear_stor_profit_loss";
            this.clear_stor_profit_loss.Size = new System.Drawing.Size(65, 12);
            this.clear_stor_profit_loss.TabIndex = 16;
            this.clear_stor_profit_loss.Text = "平仓盈亏：";
            this.clear_stor_profit_loss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_clear_stor_charge
            // 
            this.label_clear_stor_charge.AutoSize = true;
            this.label_clear_stor_charge.ControlValue = "平仓手续费：";
            this.label_clear_stor_charge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_clear_stor_charge.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_clear_stor_charge.Location = new System.Drawing.Point(33, 34);
            this.label_clear_stor_charge.Name = "label_clear_stor_charge";
            this.label_clear_stor_charge.Size = new System.Drawing.Size(77, 12);
            this.label_clear_stor_charge.TabIndex = 15;
            this.label_clear_stor_charge.Text = "平仓手续费：";
            this.label_clear_stor_charge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold7
            // 
            this.groupBoxGold7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold7.Controls.Add(this.faverFrmControl1);
            this.groupBoxGold7.Controls.Add(this.groupBoxGold4);
            this.groupBoxGold7.Controls.Add(this.groupBoxGold3);
            this.groupBoxGold7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold7.Location = new System.Drawing.Point(3, 3);
            this.groupBoxGold7.Name = "groupBoxGold7";
            this.groupBoxGold7.Size = new System.Drawing.Size(472, 424);
            this.groupBoxGold7.TabIndex = 9;
            this.groupBoxGold7.TabStop = false;
            this.groupBoxGold7.Text = "交易计算器";
            // 
            // groupBoxGold4
            // 
            this.groupBoxGold4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold4.Controls.Add(this.lab_can_use);
            this.groupBoxGold4.Controls.Add(this.labelQryImp12);
            this.groupBoxGold4.Controls.Add(this.btnSubmitByCalCondition);
            this.groupBoxGold4.Controls.Add(this.btnSure);
            this.groupBoxGold4.Controls.Add(this.labmargin);
            this.groupBoxGold4.Controls.Add(this.labexchfare);
            this.groupBoxGold4.Controls.Add(this.labexchbal);
            this.groupBoxGold4.Controls.Add(this.labelQryImp8);
            this.groupBoxGold4.Controls.Add(this.labelQryImp7);
            this.groupBoxGold4.Controls.Add(this.labelQryImp6);
            this.groupBoxGold4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold4.Location = new System.Drawing.Point(6, 208);
            this.groupBoxGold4.Name = "groupBoxGold4";
            this.groupBoxGold4.Size = new System.Drawing.Size(459, 214);
            this.groupBoxGold4.TabIndex = 25;
            this.groupBoxGold4.TabStop = false;
            this.groupBoxGold4.Text = "计算结果";
            // 
            // lab_can_use
            // 
            this.lab_can_use.AutoSize = true;
            this.lab_can_use.ControlValue = "";
            this.lab_can_use.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_can_use.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lab_can_use.Location = new System.Drawing.Point(136, 101);
            this.lab_can_use.Name = "lab_can_use";
            this.lab_can_use.Size = new System.Drawing.Size(0, 12);
            this.lab_can_use.TabIndex = 16;
            this.lab_can_use.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp12
            // 
            this.labelQryImp12.AutoSize = true;
            this.labelQryImp12.ControlValue = "当日可用金额(元)：";
            this.labelQryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp12.Location = new System.Drawing.Point(17, 101);
            this.labelQryImp12.Name = "labelQryImp12";
            this.labelQryImp12.Size = new System.Drawing.Size(113, 12);
            this.labelQryImp12.TabIndex = 15;
            this.labelQryImp12.Text = "当日可用金额(元)：";
            this.labelQryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSubmitByCalCondition
            // 
            this.btnSubmitByCalCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmitByCalCondition.ForeColor = System.Drawing.Color.Red;
            this.btnSubmitByCalCondition.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSubmitByCalCondition.Location = new System.Drawing.Point(368, 59);
            this.btnSubmitByCalCondition.Name = "btnSubmitByCalCondition";
            this.btnSubmitByCalCondition.Size = new System.Drawing.Size(65, 60);
            this.btnSubmitByCalCondition.TabIndex = 5;
            this.btnSubmitByCalCondition.Text = "按计算条件报单";
            this.btnSubmitByCalCondition.UseVisualStyleBackColor = true;
            this.btnSubmitByCalCondition.Click += new System.EventHandler(this.btnSubmitByCalCondition_Click);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSure.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSure.Location = new System.Drawing.Point(369, 18);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(64, 23);
            this.btnSure.TabIndex = 3;
            this.btnSure.Text = "计算(&S)";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // labmargin
            // 
            this.labmargin.AutoSize = true;
            this.labmargin.ControlValue = "0.00";
            this.labmargin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labmargin.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labmargin.Location = new System.Drawing.Point(136, 79);
            this.labmargin.Name = "labmargin";
            this.labmargin.Size = new System.Drawing.Size(29, 12);
            this.labmargin.TabIndex = 10;
            this.labmargin.Text = "0.00";
            this.labmargin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labexchfare
            // 
            this.labexchfare.AutoSize = true;
            this.labexchfare.ControlValue = "0.00";
            this.labexchfare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labexchfare.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labexchfare.Location = new System.Drawing.Point(136, 55);
            this.labexchfare.Name = "labexchfare";
            this.labexchfare.Size = new System.Drawing.Size(29, 12);
            this.labexchfare.TabIndex = 9;
            this.labexchfare.Text = "0.00";
            this.labexchfare.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labexchbal
            // 
            this.labexchbal.AutoSize = true;
            this.labexchbal.ControlValue = "0.00";
            this.labexchbal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labexchbal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labexchbal.Location = new System.Drawing.Point(136, 33);
            this.labexchbal.Name = "labexchbal";
            this.labexchbal.Size = new System.Drawing.Size(29, 12);
            this.labexchbal.TabIndex = 8;
            this.labexchbal.Text = "0.00";
            this.labexchbal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp8
            // 
            this.labelQryImp8.AutoSize = true;
            this.labelQryImp8.ControlValue = "委托保证金(元)：";
            this.labelQryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp8.Location = new System.Drawing.Point(29, 78);
            this.labelQryImp8.Name = "labelQryImp8";
            this.labelQryImp8.Size = new System.Drawing.Size(101, 12);
            this.labelQryImp8.TabIndex = 7;
            this.labelQryImp8.Text = "委托保证金(元)：";
            this.labelQryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp7
            // 
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "交易手续费(元)：";
            this.labelQryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp7.Location = new System.Drawing.Point(29, 56);
            this.labelQryImp7.Name = "labelQryImp7";
            this.labelQryImp7.Size = new System.Drawing.Size(101, 12);
            this.labelQryImp7.TabIndex = 6;
            this.labelQryImp7.Text = "交易手续费(元)：";
            this.labelQryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "合约金额(元)：";
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp6.Location = new System.Drawing.Point(41, 33);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp6.TabIndex = 5;
            this.labelQryImp6.Text = "合约金额(元)：";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.labelQryImp10);
            this.groupBoxGold3.Controls.Add(this.labelQryImp9);
            this.groupBoxGold3.Controls.Add(this.labAcctNo);
            this.groupBoxGold3.Controls.Add(this.lbMax);
            this.groupBoxGold3.Controls.Add(this.lbRight);
            this.groupBoxGold3.Controls.Add(this.lbLeft);
            this.groupBoxGold3.Controls.Add(this.labUpPrice);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp7);
            this.groupBoxGold3.Controls.Add(this.labDownPrice);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp9);
            this.groupBoxGold3.Controls.Add(this.cmbProdCode);
            this.groupBoxGold3.Controls.Add(this.cmbExchCode);
            this.groupBoxGold3.Controls.Add(this.txtPrice);
            this.groupBoxGold3.Controls.Add(this.txtAmount);
            this.groupBoxGold3.Controls.Add(this.labelQryImp5);
            this.groupBoxGold3.Controls.Add(this.labelQryImp4);
            this.groupBoxGold3.Controls.Add(this.labelQryImp3);
            this.groupBoxGold3.Controls.Add(this.labelQryImp2);
            this.groupBoxGold3.Controls.Add(this.labelQryImp1);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(6, 20);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(459, 182);
            this.groupBoxGold3.TabIndex = 8;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "计算条件";
            // 
            // labelQryImp10
            // 
            this.labelQryImp10.AutoSize = true;
            this.labelQryImp10.ControlValue = "以最新价进行计算";
            this.labelQryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp10.Location = new System.Drawing.Point(283, 105);
            this.labelQryImp10.Name = "labelQryImp10";
            this.labelQryImp10.Size = new System.Drawing.Size(101, 12);
            this.labelQryImp10.TabIndex = 24;
            this.labelQryImp10.Text = "以最新价进行计算";
            this.labelQryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp9
            // 
            this.labelQryImp9.AutoSize = true;
            this.labelQryImp9.ControlValue = "注：若不填价格，则默认";
            this.labelQryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp9.Location = new System.Drawing.Point(268, 86);
            this.labelQryImp9.Name = "labelQryImp9";
            this.labelQryImp9.Size = new System.Drawing.Size(137, 12);
            this.labelQryImp9.TabIndex = 23;
            this.labelQryImp9.Text = "注：若不填价格，则默认";
            this.labelQryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAcctNo
            // 
            this.labAcctNo.AutoSize = true;
            this.labAcctNo.ControlValue = "00000000";
            this.labAcctNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labAcctNo.Location = new System.Drawing.Point(101, 17);
            this.labAcctNo.Name = "labAcctNo";
            this.labAcctNo.Size = new System.Drawing.Size(53, 12);
            this.labAcctNo.TabIndex = 22;
            this.labAcctNo.Text = "00000000";
            this.labAcctNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMax
            // 
            this.lbMax.AutoSize = true;
            this.lbMax.ControlValue = "1000";
            this.lbMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbMax.ForeColor = System.Drawing.Color.Red;
            this.lbMax.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbMax.Location = new System.Drawing.Point(341, 69);
            this.lbMax.Name = "lbMax";
            this.lbMax.Size = new System.Drawing.Size(29, 12);
            this.lbMax.TabIndex = 21;
            this.lbMax.Text = "1000";
            this.lbMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbMax.Visible = false;
            // 
            // lbRight
            // 
            this.lbRight.AutoSize = true;
            this.lbRight.ControlValue = "手】";
            this.lbRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbRight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbRight.Location = new System.Drawing.Point(376, 69);
            this.lbRight.Name = "lbRight";
            this.lbRight.Size = new System.Drawing.Size(29, 12);
            this.lbRight.TabIndex = 20;
            this.lbRight.Text = "手】";
            this.lbRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRight.Visible = false;
            // 
            // lbLeft
            // 
            this.lbLeft.AutoSize = true;
            this.lbLeft.ControlValue = "【最多可委托";
            this.lbLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbLeft.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbLeft.Location = new System.Drawing.Point(259, 69);
            this.lbLeft.Name = "lbLeft";
            this.lbLeft.Size = new System.Drawing.Size(77, 12);
            this.lbLeft.TabIndex = 19;
            this.lbLeft.Text = "【最多可委托";
            this.lbLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLeft.Visible = false;
            // 
            // labUpPrice
            // 
            this.labUpPrice.AutoSize = true;
            this.labUpPrice.ControlValue = "-";
            this.labUpPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labUpPrice.ForeColor = System.Drawing.Color.Red;
            this.labUpPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labUpPrice.Location = new System.Drawing.Point(149, 123);
            this.labUpPrice.Name = "labUpPrice";
            this.labUpPrice.Size = new System.Drawing.Size(11, 12);
            this.labUpPrice.TabIndex = 15;
            this.labUpPrice.Text = "-";
            this.labUpPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "涨停价：";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(101, 122);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp7.TabIndex = 14;
            this.labelQueryImp7.Text = "涨停价：";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labDownPrice
            // 
            this.labDownPrice.AutoSize = true;
            this.labDownPrice.ControlValue = "-";
            this.labDownPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labDownPrice.ForeColor = System.Drawing.Color.Green;
            this.labDownPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labDownPrice.Location = new System.Drawing.Point(149, 136);
            this.labDownPrice.Name = "labDownPrice";
            this.labDownPrice.Size = new System.Drawing.Size(11, 12);
            this.labDownPrice.TabIndex = 17;
            this.labDownPrice.Text = "-";
            this.labDownPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "跌停价：";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(101, 136);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp9.TabIndex = 16;
            this.labelQueryImp9.Text = "跌停价：";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbProdCode
            // 
            this.cmbProdCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProdCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProdCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProdCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProdCode.FormattingEnabled = true;
            this.cmbProdCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbProdCode.IsNotNull = false;
            this.cmbProdCode.IsNull = false;
            this.cmbProdCode.Location = new System.Drawing.Point(101, 37);
            this.cmbProdCode.Name = "cmbProdCode";
            this.cmbProdCode.SelectedItemValue = "";
            this.cmbProdCode.Size = new System.Drawing.Size(144, 22);
            this.cmbProdCode.TabIndex = 6;
            this.cmbProdCode.TagLabel = "";
            this.cmbProdCode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbProdCode_MouseClick);
            this.cmbProdCode.SelectedIndexChanged += new System.EventHandler(this.cmbProdCode_SelectedIndexChanged);
            // 
            // cmbExchCode
            // 
            this.cmbExchCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbExchCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbExchCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbExchCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExchCode.FormattingEnabled = true;
            this.cmbExchCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbExchCode.IsNotNull = false;
            this.cmbExchCode.IsNull = false;
            this.cmbExchCode.Location = new System.Drawing.Point(101, 66);
            this.cmbExchCode.Name = "cmbExchCode";
            this.cmbExchCode.SelectedItemValue = "";
            this.cmbExchCode.Size = new System.Drawing.Size(144, 22);
            this.cmbExchCode.TabIndex = 7;
            this.cmbExchCode.TagLabel = "";
            this.cmbExchCode.SelectedIndexChanged += new System.EventHandler(this.cmbExchCode_SelectedIndexChanged);
            // 
            // txtPrice
            // 
            this.txtPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPrice.IntDigit = 13;
            this.txtPrice.IsFloat = true;
            this.txtPrice.IsNotInNegative = false;
            this.txtPrice.IsNotNull = false;
            this.txtPrice.IsNull = false;
            this.txtPrice.IsPostCode = false;
            this.txtPrice.IsTelephone = false;
            this.txtPrice.Location = new System.Drawing.Point(101, 93);
            this.txtPrice.MaxLength = 16;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(144, 21);
            this.txtPrice.TabIndex = 8;
            this.txtPrice.TagLabel = "";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAmount
            // 
            this.txtAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAmount.IntDigit = 9;
            this.txtAmount.IsFloat = false;
            this.txtAmount.IsNotInNegative = false;
            this.txtAmount.IsNotNull = false;
            this.txtAmount.IsNull = false;
            this.txtAmount.IsPostCode = false;
            this.txtAmount.IsTelephone = false;
            this.txtAmount.Location = new System.Drawing.Point(103, 150);
            this.txtAmount.MaxLength = 0;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(144, 21);
            this.txtAmount.TabIndex = 9;
            this.txtAmount.TagLabel = "";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "委托价格(元)：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(6, 95);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp5.TabIndex = 4;
            this.labelQryImp5.Text = "委托价格(元)：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "委托数量(手)：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(8, 152);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp4.TabIndex = 3;
            this.labelQryImp4.Text = "委托数量(手)：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "交易类型：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(30, 70);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 2;
            this.labelQryImp3.Text = "交易类型：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "合约代码：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(30, 44);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 1;
            this.labelQryImp2.Text = "合约代码：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "客户：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(54, 19);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(41, 12);
            this.labelQryImp1.TabIndex = 0;
            this.labelQryImp1.Text = "客户：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(384, 0);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 26;
            this.faverFrmControl1.TabStop = false;
            // 
            // lab_can_use_offset
            // 
            this.lab_can_use_offset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_can_use_offset.AutoSize = true;
            this.lab_can_use_offset.ControlValue = "可用充抵额度";
            this.lab_can_use_offset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lab_can_use_offset.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lab_can_use_offset.Location = new System.Drawing.Point(131, 132);
            this.lab_can_use_offset.Name = "lab_can_use_offset";
            this.lab_can_use_offset.Size = new System.Drawing.Size(77, 12);
            this.lab_can_use_offset.TabIndex = 24;
            this.lab_can_use_offset.Text = "可用充抵额度";
            this.lab_can_use_offset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // available_offset
            // 
            this.available_offset.AutoSize = true;
            this.available_offset.ControlValue = "平仓后可用充抵额度：";
            this.available_offset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.available_offset.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.available_offset.Location = new System.Drawing.Point(6, 132);
            this.available_offset.Name = "available_offset";
            this.available_offset.Size = new System.Drawing.Size(125, 12);
            this.available_offset.TabIndex = 23;
            this.available_offset.Text = "平仓后可用充抵额度：";
            this.available_offset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmCovTry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 454);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmCovTry";
            this.Text = "FrmCalFirstSubmitLater";
            this.WorkGroupBox.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxGold6.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.clear_stor_info.ResumeLayout(false);
            this.clear_stor_info.PerformLayout();
            this.groupBoxGold7.ResumeLayout(false);
            this.groupBoxGold4.ResumeLayout(false);
            this.groupBoxGold4.PerformLayout();
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Only builds the controls. The combo boxes stay empty until ShowForm fills them.
        /// </summary>
        public FrmCovTry()
        {
            InitializeComponent();
        }
        public void ShowForm(string s)
        {
            // Copies the favourite settings held by the base form onto the heart control, so its
            // menu entry, colour and image name match this window.
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;
            faverFrmControl1.pic_name = this.pic_name;
            // Only the exact name "redheart" selects the red image. Any other value gets the gray
            // one.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
            }

            // The user id shown here is later sent as acct_no by the calculator.
            this.labAcctNo.Text = Global.GReqHead.user_id;

            // Each entry of Global.GAlmProdCodeStor is read as a pair: index 0 is the product code
            // and index 1 its attribute, both taken through ToString.
            string prodCode, prodAttr;
            foreach (ArrayListMsg almComplexField in Global.GAlmProdCodeStor)
            {
                prodCode = almComplexField[0].ToString();
                prodAttr = almComplexField[1].ToString();
                // Only products whose attribute is "1" are offered. The close panel also requires
                // "T+" in the code, so it lists deferred contracts only.
                if ("1".Equals(prodAttr))
                    this.cmbProdCode.AddItem(prodCode, prodCode);

                if (prodCode.Contains("T+") && "1".Equals(prodAttr))
                    this.prod_code.AddItem(prodCode, prodCode);
            }
            // Cleared first so that calling ShowForm again does not add the directions twice. "b"
            // closes a short position and "s" closes a long one; this value goes out as cov_bs.
            this.clear_stor_direct.Items.Clear();
            this.clear_stor_direct.AddItem("b", "延期平空仓");
            this.clear_stor_direct.AddItem("s", "延期平多仓");
            prod_code.Focus();
            // Both panels are reset here, after the lists are filled. Clear_CovSrueInfo also fills
            // the day's usable amount from the cached or freshly queried T1020 reply.
            Clear_CovTryInfo();
            Clear_CovSrueInfo();
            // Stays empty until a trial calculation fills it.
            this.lab_can_use_offset.Text = string.Empty;
            // Shown modeless, so the caller continues while the form stays open.
            Show();
        }
        /// <summary>
        /// The list is rebuilt from the global product store on every click, so any earlier
        /// selection is lost.
        /// </summary>
        private void prod_code_MouseClick(object sender, MouseEventArgs e)
        {
            prod_code.Items.Clear();
            string prodCode, prodAttr;
            foreach (ArrayListMsg almComplexField in Global.GAlmProdCodeStor)
            {
                prodCode = almComplexField[0].ToString();
                prodAttr = almComplexField[1].ToString();
                if (prodCode.Contains("T+") && "1".Equals(prodAttr))
                    this.prod_code.AddItem(prodCode, prodCode);
            }
            // Repaints the box so the rebuilt list is drawn at once.
            prod_code.Refresh();
        }
        /// <summary>
        /// Same rebuild as prod_code_MouseClick, without the "T+" filter.
        /// </summary>
        private void cmbProdCode_MouseClick(object sender, MouseEventArgs e)
        {
            cmbProdCode.Items.Clear();
            string prodCode, prodAttr;
            foreach (ArrayListMsg almComplexField in Global.GAlmProdCodeStor)
            {
                prodCode = almComplexField[0].ToString();
                prodAttr = almComplexField[1].ToString();
                if ("1".Equals(prodAttr))
                    this.cmbProdCode.AddItem(prodCode, prodCode);
            }
            cmbProdCode.Refresh();
        }

        #region
        /// <summary>
        /// Validates the calculator inputs, fills a new T9540 request, sends it and writes the
        /// three returned amounts into the result labels. Each early return puts focus on the field
        /// that failed.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            // Product, trade type and amount are required; price is optional.
            if (cmbProdCode.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("请选择合约代码！");
                cmbProdCode.Focus();
                return;
            }
            if (cmbExchCode.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("请选择交易方向！");
                cmbExchCode.Focus();
                return;
            }
            if (txtAmount.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入委托数量！");
                txtAmount.Focus();
                return;
            }
            // New objects per click, so a reply with missing fields cannot inherit values from the
            // previous calculation.
            reqT9540 = new talmera.msg.req.ReqT9540();
            rspT9540 = new talmera.msg.rsp.RspT9540();
            // A blank price is sent as 0. The on-screen note tells the user that no price means
            // the latest price.
            double price = 0;
            // The && short-circuits, so TryParse runs only on non-blank text. "abc" fails and
            // shows the message, while a blank box leaves price at 0.
            if (txtPrice.Text.Trim().Length > 0 && !double.TryParse(txtPrice.Text.Trim(), out price))
            {
                CommUtil.ShowInfoMsg("请输入正确的委托价格！");
                txtPrice.Focus();
                return;
            }
            // The account comes from the label that ShowForm set from the login user id, not from
            // an input box.
            reqT9540.acct_no = labAcctNo.Text.Trim();
            reqT9540.prod_code = cmbProdCode.SelectedItemValue.ToString();
            reqT9540.exch_type = cmbExchCode.SelectedItemValue.ToString();
            reqT9540.price = price;
            // Volume is sent as the trimmed text, while price is sent as the parsed double.
            reqT9540.volume = txtAmount.Text.Trim();
            MsgUtil.TransForNormal(reqT9540, rspT9540);
            // On a failed reply the results are reset to 0.00, so figures from an earlier
            // calculation are not left showing.
            if (MsgUtil.CheckRspCode(rspT9540))
            {
                // Each amount is turned into text and then formatted by CommUtil.FormatFund before
                // display.
                labexchbal.Text = CommUtil.FormatFund(rspT9540.exch_bal.ToString());
                labexchfare.Text = CommUtil.FormatFund(rspT9540.exch_fare.ToString());
                labmargin.Text = CommUtil.FormatFund(rspT9540.margin.ToString());
            }
            else
            {
                labexchbal.Text = "0.00";
                labexchfare.Text = "0.00";
                labmargin.Text = "0.00";
            }

        }
        #endregion

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        //选中产品代码
        private void cmbProdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A product change resets the trade type, amount, price and results before the new
            // contract is looked up.
            Clear_CovSrueInfo();
            // Looks the product up in the local cache by its selected value. A null result ends
            // the handler, so the trade types and limit labels keep their previous contents.
            ProdCode prod = DBCache.GetProdCodeInfo(cmbProdCode.SelectedItemValue);
            if (prod == null)
                return;
            // The trade types offered depend on the contract's market.
            TransUtil.SetExchCodeByMarketID(cmbExchCode, prod.market_id);
            // The as-cast gives null for a missing key or an entry of another type. Both cases
            // leave the limit labels unchanged; otherwise they show two decimals, such as 385.4 →
            // "385.40".
            BcMsgInstQuotation quotation = Global.GHtInstQuotation[cmbProdCode.SelectedItemValue] as BcMsgInstQuotation;
            if (quotation != null)
            {
                labUpPrice.Text = quotation.highLimit.ToString("0.00");
                labDownPrice.Text = quotation.lowLimit.ToString("0.00");
            }
        }


        //选中交易方向
        private void cmbExchCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Amount and price are cleared on every trade type change, so only the prefill below
            // can put a price back.
            txtAmount.Text = "";
            txtPrice.Text = "";
            // This looks the quotation up by Text, while other handlers use SelectedItemValue.
            // AddItem stores the code as both value and text, so both keys find the same
            // quotation.
            BcMsgInstQuotation quotation = (BcMsgInstQuotation)Global.GHtInstQuotation[cmbProdCode.Text];
            
            // With no quotation for the product, nothing is prefilled and the price stays blank.
            if (quotation != null)
            {
                // Scans the whole cached product list by code. If several entries match, each one
                // rewrites the price and limits, so the last match decides.
                ProdCode[] prods = DBCache.GetProdCode(false);
                for (int i = 0; i < prods.Length; i++)
                {
                    if (prods[i].prod_code.Equals(cmbProdCode.Text))
                    {
                        #region 产品市场编号判断
                        // Contracts of market "00" always prefill the last price, whatever the
                        // direction. Other markets prefill the best ask for a buy and the best bid
                        // for a sell. A zero quote leaves the price blank.
                        if (prods[i].market_id.Equals("00"))
                            txtPrice.Text = quotation.last.ToString("0.00");
                        else
                        {
                            // TransUtil.GetProdBS reduces the trade type to "b" or "s". Any other
                            // result clears the price. For example, a buy with ask1 = 385.4 fills
                            // "385.40".
                            if (TransUtil.GetProdBS(cmbExchCode.SelectedItemValue).Equals("b"))
                            {
                                if (quotation.ask1 > 0)
                                    txtPrice.Text = quotation.ask1.ToString("0.00");
                                else
                                    txtPrice.Text = "";
                            }
                            else if (TransUtil.GetProdBS(cmbExchCode.SelectedItemValue).Equals("s"))
                            {
                                if (quotation.bid1 > 0)
                                    txtPrice.Text = quotation.bid1.ToString("0.00");
                                else
                                    txtPrice.Text = "";
                            }
                            else
                                txtPrice.Text = "";
                        }
                        #endregion

                        // These limits use plain ToString, while the product-change handler uses
                        // "0.00". A limit of 250.5 therefore shows as "250.5" here and "250.50"
                        // there.
                        labDownPrice.Text = quotation.lowLimit.ToString();
                        labUpPrice.Text = quotation.highLimit.ToString();
                    }

                }
            }
        }

        /// <summary>
        /// Resets only the four close inputs. If a contract was selected, setting its index to -1
        /// raises prod_code_SelectedIndexChanged, which clears the results and stops at its -1
        /// check.
        /// </summary>
        private void ClearForm()
        {
            prod_code.SelectedIndex = -1;
            clear_stor_direct.SelectedIndex = -1;
            clear_stor_price.Text = "";
            clear_stor_number.Text = "";
        }

        private void FrmCovTry_Shown(object sender, EventArgs e)
        {
        }

        private void exit_Click(object sender, EventArgs e)
        {
            // Closes the form; the return adds nothing further.
            this.Close();
            return;
        }

        /// <summary>
        /// 检测必填项
        /// </summary>
        /// <returns></returns>
        private bool check()
        {
            // A non-null result is the message for a required field that is empty.
            string result = CommUtil.CheckNull(this);
            // CommUtil.CheckNull inspects this form. Only the first message it returns is shown,
            // and try_do_Click stops when this method returns false.
            if (result != null)
            {
                CommUtil.ShowInfoMsg(result);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the close trial. It checks the required fields, sends T4071 built from the close
        /// panel, and on success fills the result labels and the withdrawable amount after closing.
        /// </summary>
        private void try_do_Click(object sender, EventArgs e)
        {
            if (!check())
            {
                return;
            }
            m_reqT4071 = new ReqT4071();
            m_rspT4071 = new RspT4071();
            // The account is taken from the login user id directly, not from labAcctNo as the
            // calculator does.
            m_reqT4071.oper_flag = 1;
            m_reqT4071.acct_no = Global.GReqHead.user_id;
            m_reqT4071.prod_code = this.prod_code.SelectedItemValue;
            // The lot box accepts integers only (IsFloat false), so this parses as int.
            m_reqT4071.cov_amount = int.Parse(clear_stor_number.Text);
            m_reqT4071.cov_bs = this.clear_stor_direct.SelectedItemValue;
            // Strips group separators, so "1,234.50" is sent as "1234.50".
            m_reqT4071.cov_price = this.clear_stor_price.Text.Replace(",", "");
            // Sent through the query path, while the T1020 and T9540 calls use TransForNormal.
            MsgUtil.TransForQuery(m_reqT4071, m_rspT4071);
            // Only a successful reply touches the labels. Unlike btnSure_Click, a failed trial
            // leaves the earlier figures on screen.
            if (MsgUtil.CheckRspCode(m_rspT4071))
            {
                #region
                // The response fields are passed to CommUtil.FormatFund as they arrive, including
                // the remaining long and short lots.
                this.lab_can_use_bal.Text = CommUtil.FormatFund(m_rspT4071.can_use_bal);
                this.lab_cov_exch_fare.Text = CommUtil.FormatFund(m_rspT4071.cov_exch_fare);
                this.lab_cov_surplus.Text = CommUtil.FormatFund(m_rspT4071.cov_surplus);
                this.lab_remain_long.Text = CommUtil.FormatFund(m_rspT4071.remain_long);
                this.lab_remain_short.Text = CommUtil.FormatFund(m_rspT4071.remain_short);
                // Amount withdrawable after closing = withdrawable balance before the close −
                // closing fee + closing profit. For example, 10000.00 − 12.50 + 300.00 = 10287.50.
                // sCanTakeBal must already hold a number from the T1020 query made when a contract
                // was picked.
                double can_take_bal = Convert.ToDouble(sCanTakeBal) - Convert.ToDouble(m_rspT4071.cov_exch_fare) + Convert.ToDouble(m_rspT4071.cov_surplus);
                // The sum is first fixed to two decimals with "0.00" and then passed through
                // FormatFund for display.
                this.lab_can_take_bal.Text = CommUtil.FormatFund(can_take_bal.ToString("0.00"));

                // Shows the offset quota returned by the trial. ShowForm empties this label, and
                // Clear_CovTryInfo does not reset it.
                this.lab_can_use_offset.Text = CommUtil.FormatFund(m_rspT4071.today_avaliable_offset_quota);

                #endregion
            }
        }
        private void Entry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next field the same way Tab does.
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Refreshes the close panel for the chosen contract. It clears old results, queries fund
        /// and deferred holdings, keeps the withdrawable balance for the trial, sets the closable
        /// lots and prefills price data from the quotation.
        /// </summary>
        private void prod_code_SelectedIndexChanged(object sender, EventArgs e)
        {
            string acctno = Global.GReqHead.user_id;
            string acct_type = Global.GReqHead.user_type;

            // Results are cleared before the empty-selection check, so deselecting leaves no stale
            // figures on screen.
            Clear_CovTryInfo();
            if (this.prod_code.SelectedIndex == -1)
                return;

            // res stays null unless the reply succeeds and its holdings table converts to a list.
            ArrayList res = null;
            m_reqT1020 = new ReqT1020();
            m_rspT1020 = new RspT1020();
            m_reqT1020.oper_flag = 1;
            m_reqT1020.acct_no = acctno;
            // Only the fund and deferred sections are requested. They supply f_can_get_bal and the
            // per-contract usable lots.
            m_reqT1020.qry_cust_info = "0";
            m_reqT1020.qry_fund = "1";
            m_reqT1020.qry_storage = "0";
            m_reqT1020.qry_forward = "0";
            m_reqT1020.qry_defer = "1";
            m_reqT1020.qry_surplus = "0";
            MsgUtil.TransForNormal(m_reqT1020, m_rspT1020);
            if (MsgUtil.CheckRspCode(m_rspT1020))
            {
                // Kept for try_do_Click, which adds the trial result to this balance. It is
                // refreshed each time the close-panel contract changes.
                sCanTakeBal = m_rspT1020.f_can_get_bal;
                // Turns the htm_td_info table into a list of RspT1020 rows, one per holding, whose
                // td_ fields describe a single contract.
                res = m_rspT1020.htm_td_info.ToArrayList(m_rspT1020.GetType());
                if (res != null)
                {
                    foreach (RspT1020 rspT1020 in res)
                    {
                        if (rspT1020 != null)
                        {
                            // Only the row for the selected contract sets the closable long and
                            // short lots. If no row matches, both stay at "0".
                            if (rspT1020.td_prod_code.Equals(prod_code.Text))
                            {
                                this.lab_can_use_long.Text = rspT1020.td_can_use_long.ToString();
                                this.lab_can_use_short.Text = rspT1020.td_can_use_short.ToString();
                            }

                        }
                    }
                }
            }
            // The quotation is looked up even when the T1020 query failed, so price data can still
            // appear without the lots.
            BcMsgInstQuotation quotation = Global.GHtInstQuotation[prod_code.Text] as BcMsgInstQuotation;
            if (quotation != null)
            {
                this.lab_last_settle.Text = quotation.lastSettle.ToString();
                // The limit labels of this panel are not set here; they change when a direction is
                // picked.
                this.lab_last_price.Text = quotation.last.ToString();
                // The close price is prefilled with the last price. With no quotation, the price
                // is left empty and "-" is shown.
                this.clear_stor_price.Text = this.lab_last_price.Text;
            }
            else
            {
                this.lab_last_price.Text = "-";
                this.clear_stor_price.Text = "";
            }
        }

        /// <summary>
        /// Runs whenever the close direction changes, including when Clear_CovTryInfo resets it to
        /// -1, and then refills the price from the contract currently in prod_code.
        /// </summary>
        private void clear_stor_direct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A direction change drops the entered price and lots, then prefills the price again
            // from the current quotation.
            this.clear_stor_price.Text = "";
            this.clear_stor_number.Text = "";
            BcMsgInstQuotation quotation = Global.GHtInstQuotation[prod_code.Text] as BcMsgInstQuotation;
            if (quotation != null)
            {
                this.lab_last_settle.Text = quotation.lastSettle.ToString();
                this.lab_last_price.Text = quotation.last.ToString();
                this.clear_stor_price.Text = this.lab_last_price.Text;
                // Limits are shown with default ToString formatting, so 250.5 shows as "250.5".
                labelDownPrice.Text = quotation.lowLimit.ToString();
                labelUpPrice.Text = quotation.highLimit.ToString();
            }
            else
            {
                // Without a quotation, every price label shows "-". btnSubByTryCalCondition_Click
                // treats a "-" price as 0.
                this.lab_last_price.Text = "-";
                this.clear_stor_price.Text = "";
                labelUpPrice.Text = "-";
                labelDownPrice.Text = "-";
            }
        }

        /// <summary>
        /// Resets the calculator: trade type, amount, price and the three results go back to their
        /// defaults, then the day's usable amount is refreshed. Both ShowForm and
        /// cmbProdCode_SelectedIndexChanged call it.
        /// </summary>
        public void Clear_CovSrueInfo()
        {
            this.cmbExchCode.SelectedIndex = -1;
            this.txtAmount.Text = string.Empty;
            this.txtPrice.Text = string.Empty;
            this.labexchbal.Text = "0.00";
            this.labexchfare.Text = "0.00";
            this.labmargin.Text = "0.00";
            string sRet;
            try
            {
                // The T1020 reply is cached in Global.GRSP1020 and shared. The full query runs
                // only while that cache is empty, and only a successful reply is stored. If the
                // query fails, lab_can_use keeps its old text.
                if (Global.GRSP1020 == null)
                {
                    m_reqT1020 = new ReqT1020();
                    m_rspT1020 = new RspT1020();
                    m_reqT1020.oper_flag = 1;
                    m_reqT1020.acct_no = Global.GReqHead.user_id;
                    m_reqT1020.qry_cust_info = "1";
                    m_reqT1020.qry_fund = "1";
                    m_reqT1020.qry_storage = "1";
                    m_reqT1020.qry_forward = "1";
                    m_reqT1020.qry_defer = "1";
                    m_reqT1020.qry_surplus = "1";
                    MsgUtil.TransForNormal(m_reqT1020, m_rspT1020);
                    if (MsgUtil.CheckRspCode(m_rspT1020))
                    {
                        Global.GRSP1020 = m_rspT1020;
                        // f_can_use_bal is converted to a double and shown with two decimals, so
                        // "12345.6" shows as "12345.60".
                        this.lab_can_use.Text = Convert.ToDouble(Global.GRSP1020.f_can_use_bal).ToString("0.00");
                    }
                }
                else
                    this.lab_can_use.Text = Convert.ToDouble(Global.GRSP1020.f_can_use_bal).ToString("0.00");
            }
            catch (Exception ex)
            {
                // Errors from the query or from converting f_can_use_bal are shown to the user
                // instead of escaping the clear routine.
                sRet = ex.ToString();
                // ex.ToString includes the exception type and stack trace, so that is the text the
                // user sees.
                CommUtil.ShowErrMsg(sRet);
            }
        }

        /// <summary>
        /// Resets the close panel's direction and result labels but keeps the selected contract,
        /// price and lot inputs. If a direction was selected, the reset raises
        /// clear_stor_direct_SelectedIndexChanged, which clears the price and lots and then refills
        /// the price from the quotation.
        /// </summary>
        public void Clear_CovTryInfo()
        {
            this.clear_stor_direct.SelectedIndex = -1;
            this.lab_can_use_bal.Text = string.Empty;
            this.lab_cov_exch_fare.Text = string.Empty;
            this.lab_cov_surplus.Text = string.Empty;
            this.lab_remain_long.Text = string.Empty;
            this.lab_remain_short.Text = string.Empty;
            // Lots reset to "0" rather than empty, matching the designer default.
            this.lab_can_use_long.Text = "0";
            this.lab_can_use_short.Text = "0";
            this.lab_can_take_bal.Text = string.Empty;
            this.lab_last_settle.Text = string.Empty;
            this.lab_last_price.Text = string.Empty;
        }

        /// <summary>
        /// 按试算条件报单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubByTryCalCondition_Click(object sender, EventArgs e)
        {
            // In market-view mode the order dialog is not opened.
            if (Global.GMainForm.bIsViewMarket)
                return;
            // Reads the close price box and the direction's display text as they stand, whether or
            // not a trial was run.
            string price = this.clear_stor_price.Text.ToString().Trim();
            string exchCode = this.clear_stor_direct.Text.ToString().Trim();
            // A new order dialog on every click. ShowDialog blocks this form until the dialog
            // closes.
            FrmTradeCommit frmTradeCommit = new FrmTradeCommit();
            // Passes the direction's display text, not its b/s code. A blank or "-" price is sent
            // as 0.
            frmTradeCommit.Set_CurrProd(this.prod_code.SelectedItemText.ToString().Trim(), exchCode,
                decimal.Parse(price == null || price.Equals("") || price.Equals("-") ? "0" : price),
                this.clear_stor_number.Text.ToString().Trim());
            // Modal, so only one order dialog from this panel can be open at a time.
            frmTradeCommit.ShowDialog();
        }

        /// <summary>
        /// 按计算条件报单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmitByCalCondition_Click(object sender, EventArgs e)
        {
            // In market-view mode the order dialog is not opened.
            if (Global.GMainForm.bIsViewMarket)
                return;
            // Takes the calculator's price text and trade-type text as they stand, whether or not
            // a calculation was run.
            string price = this.txtPrice.Text.ToString().Trim();
            string exchCode = this.cmbExchCode.Text.ToString().Trim();
            FrmTradeCommit frmTradeCommit = new FrmTradeCommit();
            // Same mapping as the close panel. The trade-type display text is passed, and a blank
            // or "-" price becomes 0.
            frmTradeCommit.Set_CurrProd(this.cmbProdCode.SelectedItemText.ToString().Trim(), exchCode,
                decimal.Parse(price == null || price.Equals("") || price.Equals("-") ? "0" : price),
                this.txtAmount.Text.ToString().Trim());
            // Modal, as on the close panel: this form waits until the order dialog closes.
            frmTradeCommit.ShowDialog();
        }
    }
}
