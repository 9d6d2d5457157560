/*
 * Lets the user pick a proxy type from Constant.PROXY_TYPE and, for types at index 2 or above,
 * enter host, port, user name and password. The form opens filled from NetConfig.GetCurrProxyInfo.
 * Saving builds one ProxyInfo, writes it as a one-item list, and re-reads the current entry into
 * Global.GProxyInfo. Field enabling and the save check both depend on the same index test, so the
 * order of the PROXY_TYPE items matters.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.net;

namespace veldadex.trans.form.system
{
    /// <summary>
    /// 通讯设置：代理服务器。
    /// Reads and writes Proxy.ini through NetConfig (one line, the first one is the one used) and
    /// puts the saved entry into Global.GProxyInfo, which every new connection reads.
    /// </summary>
    public class FrmProxy : PopupForm
    {
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.query.LabelQryImp labelQryImp4;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private veldadex.control.ComboBoxChar cmbProxyType;
        private veldadex.control.TextBoxChar txtProxyHost;
        private veldadex.control.TextBoxChar txtProxyPort;
        private veldadex.control.TextBoxChar txtUserName;
        private System.Windows.Forms.TextBox txtPassword;
        private veldadex.control.ButtonGold btnOk;
        private veldadex.control.ButtonGold btnCancel;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmProxy()
        {
            InitializeComponent();
            // Each item uses the type text as both display text and value, so sProxyType is saved
            // as that same text.
            foreach (string sType in Constant.PROXY_TYPE)
            {
                cmbProxyType.AddItem(sType, sType);
            }
            ProxyInfo objProxyInfo = NetConfig.GetCurrProxyInfo();
            if (objProxyInfo != null)
            {
                cmbProxyType.SelectedItemValue = objProxyInfo.sProxyType;
                txtProxyHost.Text = objProxyInfo.sProxyHost;
                // The port is kept as text in iProxyPort, so it is assigned to Text without any
                // conversion.
                txtProxyPort.Text = objProxyInfo.iProxyPort;
                txtUserName.Text = objProxyInfo.sProxyUserName;
                txtPassword.Text = objProxyInfo.sProxyPassword;
            }
            // When there is no saved entry, or its type matches no item, nothing is selected, so
            // the first item is chosen instead.
            if (cmbProxyType.SelectedIndex < 0)
                cmbProxyType.SelectedIndex = 0;
            // Called directly so the enabled state matches the selection even when no change event
            // fired, for example when index 0 was already selected.
            SetInputEnabled();
        }

        /// <summary>
        /// "不使用代理" and "使用IE代理" take no address here: the IE proxy is read from the
        /// registry by NetConfig.
        /// </summary>
        private void SetInputEnabled()
        {
            // Index 0 or 1 disables all four boxes; index 2, or any later type, enables them.
            bool bEnabled = cmbProxyType.SelectedIndex >= 2;
            txtProxyHost.Enabled = bEnabled;
            txtProxyPort.Enabled = bEnabled;
            txtUserName.Enabled = bEnabled;
            txtPassword.Enabled = bEnabled;
        }

        private void cmbProxyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetInputEnabled();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ProxyInfo objProxyInfo = new ProxyInfo();
            // The type is stored for every choice, while host, port and credentials stay unset for
            // indexes 0 and 1.
            objProxyInfo.sProxyType = cmbProxyType.SelectedItemValue;
            if (cmbProxyType.SelectedIndex >= 2)
            {
                int iPort;
                // The port only has to parse as an int, so "abc" or an empty box is rejected while
                // "8080" passes; it is still stored as the trimmed text.
                if (txtProxyHost.Text.Trim() == string.Empty || !int.TryParse(txtProxyPort.Text.Trim(), out iPort))
                {
                    CommUtil.ShowInfoMsg("请输入代理服务器地址和端口！");
                    return;
                }
                objProxyInfo.sProxyHost = txtProxyHost.Text.Trim();
                objProxyInfo.iProxyPort = txtProxyPort.Text.Trim();
                objProxyInfo.sProxyUserName = txtUserName.Text.Trim();
                // Unlike the other fields, the password is not trimmed, so leading and trailing
                // spaces are kept.
                objProxyInfo.sProxyPassword = txtPassword.Text;
            }
            try
            {
                ArrayList alProxyInfo = new ArrayList();
                alProxyInfo.Add(objProxyInfo);
                NetConfig.WriteProxyInfo(alProxyInfo);
                // Read back so the IE type gets its host and port from the registry.
                Global.GProxyInfo = NetConfig.GetCurrProxyInfo();
            }
            catch (Exception ex)
            {
                // If the write throws, Global.GProxyInfo keeps its old value; if only the
                // read-back throws, the file has been written but the global is not updated.
                CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(ex));
                return;
            }
            // DialogResult.OK is set only after both the write and the read-back have succeeded.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.cmbProxyType = new veldadex.control.ComboBoxChar();
            this.txtProxyHost = new veldadex.control.TextBoxChar();
            this.txtProxyPort = new veldadex.control.TextBoxChar();
            this.txtUserName = new veldadex.control.TextBoxChar();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnOk = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.labelQryImp1);
            this.groupBoxGold1.Controls.Add(this.cmbProxyType);
            this.groupBoxGold1.Controls.Add(this.labelQryImp2);
            this.groupBoxGold1.Controls.Add(this.txtProxyHost);
            this.groupBoxGold1.Controls.Add(this.labelQryImp3);
            this.groupBoxGold1.Controls.Add(this.txtProxyPort);
            this.groupBoxGold1.Controls.Add(this.labelQryImp4);
            this.groupBoxGold1.Controls.Add(this.txtUserName);
            this.groupBoxGold1.Controls.Add(this.labelQryImp5);
            this.groupBoxGold1.Controls.Add(this.txtPassword);
            this.groupBoxGold1.Location = new System.Drawing.Point(5, 5);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(296, 162);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "代理服务器";
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "代理类型：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.Location = new System.Drawing.Point(18, 24);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp1.TabIndex = 0;
            this.labelQryImp1.Text = "代理类型：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbProxyType
            // 
            this.cmbProxyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProxyType.Location = new System.Drawing.Point(96, 20);
            this.cmbProxyType.Name = "cmbProxyType";
            this.cmbProxyType.Size = new System.Drawing.Size(180, 20);
            this.cmbProxyType.TabIndex = 1;
            this.cmbProxyType.SelectedIndexChanged += new System.EventHandler(this.cmbProxyType_SelectedIndexChanged);
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "代理地址：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.Location = new System.Drawing.Point(18, 52);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 2;
            this.labelQryImp2.Text = "代理地址：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProxyHost
            // 
            this.txtProxyHost.Location = new System.Drawing.Point(96, 48);
            this.txtProxyHost.Name = "txtProxyHost";
            this.txtProxyHost.Size = new System.Drawing.Size(180, 21);
            this.txtProxyHost.TabIndex = 3;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "代理端口：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.Location = new System.Drawing.Point(18, 80);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 4;
            this.labelQryImp3.Text = "代理端口：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProxyPort
            // 
            this.txtProxyPort.Location = new System.Drawing.Point(96, 76);
            this.txtProxyPort.Name = "txtProxyPort";
            this.txtProxyPort.Size = new System.Drawing.Size(180, 21);
            this.txtProxyPort.TabIndex = 5;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "用 户 名：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.Location = new System.Drawing.Point(18, 108);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp4.TabIndex = 6;
            this.labelQryImp4.Text = "用 户 名：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(96, 104);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(180, 21);
            this.txtUserName.TabIndex = 7;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "密    码：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.Location = new System.Drawing.Point(18, 136);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp5.TabIndex = 8;
            this.labelQryImp5.Text = "密    码：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(96, 132);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(180, 21);
            this.txtPassword.TabIndex = 9;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(145, 173);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(226, 173);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmProxy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(306, 202);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmProxy";
            this.Text = "通讯设置";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
