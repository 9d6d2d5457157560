/*
 * Lets the user switch live refresh of the trade summary on or off and pick which product codes it
 * shows, using a checkbox per code. On load, the switch mirrors Global.IS_MATCH_SUMMARY, and the
 * checkboxes come from the saved show-rows config, or are all ticked when no config file exists.
 * On OK, the checked codes are gathered, written back through EntrAndMatch and handed to
 * FrmTradeRequest.almShowRows. Each checkbox's Text is the product code that is stored and
 * matched, so editing a caption changes which saved entry it pairs with.
 */
using veldadex.trans.msg;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using veldadex.comm;

namespace veldadex.trans.form.trader
{
    public class FrmMatchSummarySetting : PopupForm
    {
        /// <summary>
        /// Nothing here assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbProdCode;
        private System.Windows.Forms.RadioButton rbtnNo;
        private System.Windows.Forms.RadioButton rbtnYes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckAu9995;
        private System.Windows.Forms.CheckBox ckAu50;
        private System.Windows.Forms.CheckBox ckAu100;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox ckAuTD;
        private System.Windows.Forms.CheckBox ckAu9999;
        private System.Windows.Forms.CheckBox ckAgTD;
        private System.Windows.Forms.CheckBox ckAg999;
        private System.Windows.Forms.CheckBox ckAuTN2;
        private System.Windows.Forms.CheckBox ckAuT5;
        private System.Windows.Forms.CheckBox ckAuTN1;
        private System.Windows.Forms.CheckBox ckPt9995;

        public FrmMatchSummarySetting()
        {
            InitializeComponent();
        }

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnNo = new System.Windows.Forms.RadioButton();
            this.rbtnYes = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.gbProdCode = new System.Windows.Forms.GroupBox();
            this.ckAuTD = new System.Windows.Forms.CheckBox();
            this.ckAu9999 = new System.Windows.Forms.CheckBox();
            this.ckAgTD = new System.Windows.Forms.CheckBox();
            this.ckAg999 = new System.Windows.Forms.CheckBox();
            this.ckAu9995 = new System.Windows.Forms.CheckBox();
            this.ckAuTN2 = new System.Windows.Forms.CheckBox();
            this.ckAuT5 = new System.Windows.Forms.CheckBox();
            this.ckAu50 = new System.Windows.Forms.CheckBox();
            this.ckAuTN1 = new System.Windows.Forms.CheckBox();
            this.ckPt9995 = new System.Windows.Forms.CheckBox();
            this.ckAu100 = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.gbProdCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnNo);
            this.groupBox1.Controls.Add(this.rbtnYes);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(346, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "实时更新";
            // 
            // rbtnNo
            // 
            this.rbtnNo.AutoSize = true;
            this.rbtnNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rbtnNo.Location = new System.Drawing.Point(221, 24);
            this.rbtnNo.Name = "rbtnNo";
            this.rbtnNo.Size = new System.Drawing.Size(35, 16);
            this.rbtnNo.TabIndex = 1;
            this.rbtnNo.TabStop = true;
            this.rbtnNo.Text = "否";
            this.rbtnNo.UseVisualStyleBackColor = true;
            // 
            // rbtnYes
            // 
            this.rbtnYes.AutoSize = true;
            this.rbtnYes.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rbtnYes.Location = new System.Drawing.Point(160, 24);
            this.rbtnYes.Name = "rbtnYes";
            this.rbtnYes.Size = new System.Drawing.Size(35, 16);
            this.rbtnYes.TabIndex = 1;
            this.rbtnYes.TabStop = true;
            this.rbtnYes.Text = "是";
            this.rbtnYes.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(19, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "是否实时更新成交统计";
            // 
            // gbProdCode
            // 
            this.gbProdCode.Controls.Add(this.ckAuTD);
            this.gbProdCode.Controls.Add(this.ckAu9999);
            this.gbProdCode.Controls.Add(this.ckAgTD);
            this.gbProdCode.Controls.Add(this.ckAg999);
            this.gbProdCode.Controls.Add(this.ckAu9995);
            this.gbProdCode.Controls.Add(this.ckAuTN2);
            this.gbProdCode.Controls.Add(this.ckAuT5);
            this.gbProdCode.Controls.Add(this.ckAu50);
            this.gbProdCode.Controls.Add(this.ckAuTN1);
            this.gbProdCode.Controls.Add(this.ckPt9995);
            this.gbProdCode.Controls.Add(this.ckAu100);
            this.gbProdCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbProdCode.Location = new System.Drawing.Point(5, 71);
            this.gbProdCode.Name = "gbProdCode";
            this.gbProdCode.Size = new System.Drawing.Size(346, 96);
            this.gbProdCode.TabIndex = 0;
            this.gbProdCode.TabStop = false;
            this.gbProdCode.Text = "显示合约";
            // 
            // ckAuTD
            // 
            this.ckAuTD.AutoSize = true;
            this.ckAuTD.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ckAuTD.Location = new System.Drawing.Point(276, 42);
            this.ckAuTD.Name = "ckAuTD";
            this.ckAuTD.Size = new System.Drawing.Size(66, 16);
            this.ckAuTD.TabIndex = 0;
            this.ckAuTD.Text = "Au(T+D)";
            this.ckAuTD.UseVisualStyleBackColor = true;
            // 
            // ckAu9999
            // 
            this.ckAu9999.AutoSize = true;
            this.ckAu9999.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ckAu9999.Location = new System.Drawing.Point(276, 20);
            this.ckAu9999.Name = "ckAu9999";
            this.ckAu9999.Size = new System.Drawing.Size(66, 16);
            this.ckAu9999.TabIndex = 0;
            this.ckAu9999.Text = "Au99.99";
            this.ckAu9999.UseVisualStyleBackColor = true;
            // 
            // ckAgTD
            // 
            this.ckAgTD.AutoSize = true;
            this.ckAgTD.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ckAgTD.Location = new System.Drawing.Point(190, 64);
            this.ckAgTD.Name = "ckAgTD";
            this.ckAgTD.Size = new System.Drawing.Size(66, 16);
            this.ckAgTD.TabIndex = 0;
            this.ckAgTD.Text = "Ag(T+D)";
            this.ckAgTD.UseVisualStyleBackColor = true;
            // 
            // ckAg999
            // 
            this.ckAg999.AutoSize = true;
            this.ckAg999.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ckAg999.Location = new System.Drawing.Point(190, 42);
            this.ckAg999.Name = "ckAg999";
            this.ckAg999.Size = new System.Drawing.Size(60, 16);
            this.ckAg999.TabIndex = 0;
            this.ckAg999.Text = "Ag99.9";
            this.ckAg999.UseVisualStyleBackColor = true;
            // 
            // ckAu9995
            // 
            this.ckAu9995.AutoSize = true;
            this.ckAu9995.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ckAu9995.Location = new System.Drawing.Point(190, 20);
            this.ckAu9995.Name = "ckAu9995";
            this.ckAu9995.Size = new System.Drawing.Size(66, 16);
            this.ckAu9995.TabIndex = 0;
            this.ckAu9995.Text = "Au99.95";
            this.ckAu9995.UseVisualStyleBackColor = true;
            // 
            // ckAuTN2
            // 
            this.ckAuTN2.AutoSize = true;
            this.ckAuTN2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ckAuTN2.Location = new System.Drawing.Point(104, 64);
            this.ckAuTN2.Name = "ckAuTN2";
            this.ckAuTN2.Size = new System.Drawing.Size(72, 16);
            this.ckAuTN2.TabIndex = 0;
            this.ckAuTN2.Text = "Au(T+N2)";
            this.ckAuTN2.UseVisualStyleBackColor = true;
            // 
            // ckAuT5
            // 
            this.ckAuT5.AutoSize = true;
            this.ckAuT5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ckAuT5.Location = new System.Drawing.Point(104, 42);
            this.ckAuT5.Name = "ckAuT5";
            this.ckAuT5.Size = new System.Drawing.Size(66, 16);
            this.ckAuT5.TabIndex = 0;
            this.ckAuT5.Text = "Au(T+5)";
            this.ckAuT5.UseVisualStyleBackColor = true;
            // 
            // ckAu50
            // 
            this.ckAu50.AutoSize = true;
            this.ckAu50.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ckAu50.Location = new System.Drawing.Point(104, 20);
            this.ckAu50.Name = "ckAu50";
            this.ckAu50.Size = new System.Drawing.Size(54, 16);
            this.ckAu50.TabIndex = 0;
            this.ckAu50.Text = "Au50g";
            this.ckAu50.UseVisualStyleBackColor = true;
            // 
            // ckAuTN1
            // 
            this.ckAuTN1.AutoSize = true;
            this.ckAuTN1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ckAuTN1.Location = new System.Drawing.Point(18, 64);
            this.ckAuTN1.Name = "ckAuTN1";
            this.ckAuTN1.Size = new System.Drawing.Size(72, 16);
            this.ckAuTN1.TabIndex = 0;
            this.ckAuTN1.Text = "Au(T+N1)";
            this.ckAuTN1.UseVisualStyleBackColor = true;
            // 
            // ckPt9995
            // 
            this.ckPt9995.AutoSize = true;
            this.ckPt9995.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ckPt9995.Location = new System.Drawing.Point(18, 42);
            this.ckPt9995.Name = "ckPt9995";
            this.ckPt9995.Size = new System.Drawing.Size(66, 16);
            this.ckPt9995.TabIndex = 0;
            this.ckPt9995.Text = "Pt99.95";
            this.ckPt9995.UseVisualStyleBackColor = true;
            // 
            // ckAu100
            // 
            this.ckAu100.AutoSize = true;
            this.ckAu100.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ckAu100.Location = new System.Drawing.Point(18, 20);
            this.ckAu100.Name = "ckAu100";
            this.ckAu100.Size = new System.Drawing.Size(60, 16);
            this.ckAu100.TabIndex = 0;
            this.ckAu100.Text = "Au100g";
            this.ckAu100.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOk.Location = new System.Drawing.Point(187, 173);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(268, 173);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmMatchSummarySetting
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(356, 205);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbProdCode);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmMatchSummarySetting";
            this.Text = "成交统计设置";
            this.Load += new System.EventHandler(this.FrmMatchSummarySetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbProdCode.ResumeLayout(false);
            this.gbProdCode.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmMatchSummarySetting_Load(object sender, EventArgs e)
        {
            if (Global.IS_MATCH_SUMMARY)
                rbtnYes.Checked = true;
            else
                rbtnNo.Checked = true;

            if (File.Exists(EntrAndMatch.sConfigFilePath))
            {
                // Everything is cleared first so that only codes named in the file end up ticked;
                // an empty list leaves all of them clear.
                CheckAllProdCode(false);

                string sShowRows = EntrAndMatch.ReadCfgShowRows();
                ArrayListMsg alm = new ArrayListMsg(sShowRows);

                if (alm.Count > 0)
                {
                    for (int i = 0; i < alm.Count; i++)
                    {
                        // Entries matching no checkbox are ignored, and a repeated entry just
                        // ticks the same box again.
                        string sProdCode = Convert.ToString(alm[i]);

                        foreach (Control control in this.gbProdCode.Controls)
                        {
                            if (control is CheckBox)
                            {
                                CheckBox ck = (CheckBox)control;
                                if (ck.Text == sProdCode)
                                {
                                    ck.Checked = true;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // With no config file yet, every code is shown by default.
                CheckAllProdCode(true);
            }
        }

        /// <summary>
        /// Sets all eleven product checkboxes to the same state.
        /// </summary>
        private void CheckAllProdCode(bool b)
        {
            this.ckAg999.Checked = b;
            this.ckAgTD.Checked = b;
            this.ckAu100.Checked = b;
            this.ckAu50.Checked = b;
            this.ckAu9995.Checked = b;
            this.ckAu9999.Checked = b;
            this.ckAuT5.Checked = b;
            this.ckAuTD.Checked = b;
            this.ckAuTN1.Checked = b;
            this.ckAuTN2.Checked = b;
            this.ckPt9995.Checked = b;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set before the write, so if writing the config throws, the flag has
                // already changed but almShowRows keeps its old list.
                Global.IS_MATCH_SUMMARY = this.rbtnYes.Checked;
                ArrayListMsg alm = GetCheckedItem();
                EntrAndMatch.WriteCfgShowRows(alm);
                FrmTradeRequest.almShowRows = alm;

                // Setting DialogResult closes the modal dialog; after a caught exception it stays
                // open and the error is only logged.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(ex.Message);
            }
        }

        private ArrayListMsg GetCheckedItem()
        {
            ArrayListMsg alm = new ArrayListMsg();

            // The codes come out in the order they were added to gbProdCode.Controls, not in
            // on-screen order.
            foreach (Control control in this.gbProdCode.Controls)
            {
                if (control is CheckBox)
                {
                    CheckBox ck = (CheckBox)control;
                    if (ck.Checked)
                    {
                        alm.Add(ck.Text);
                    }
                }
            }

            return alm;
        }
    }
}
