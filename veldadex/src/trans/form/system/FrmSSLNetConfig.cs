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
    /// 认证服务器设置（连接方式 8，登录界面 F8）。
    /// Edits SSLNetInfo.ini through NetConfig, one row per certificate server, and reloads
    /// Global.almCertServerList from it, which SSLClient tries in order.
    /// </summary>
    public class FrmSSLNetConfig : PopupForm
    {
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.DataGridViewGold dgvServer;
        private veldadex.control.ButtonGold btnOk;
        private veldadex.control.ButtonGold btnCancel;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmSSLNetConfig()
        {
            InitializeComponent();

            dgvServer.Columns.Add("sServerName", "服务器名称");
            dgvServer.Columns.Add("sSSLServerHost", "认证服务器地址");
            dgvServer.Columns.Add("iSSLServerPort", "认证服务器端口");

            foreach (SSLNetInfo info in NetConfig.ReadSSLNetInfo())
            {
                dgvServer.Rows.Add(new object[] { info.sServerName, info.sSSLServerHost, info.iSSLServerPort.ToString() });
            }
        }

        private string GetCellText(DataGridViewRow row, string v_sColumnName)
        {
            return Convert.ToString(row.Cells[v_sColumnName].Value).Trim();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            dgvServer.EndEdit();
            ArrayList alSSLNetInfo = new ArrayList();
            foreach (DataGridViewRow row in dgvServer.Rows)
            {
                if (row.IsNewRow)
                    continue;
                SSLNetInfo info = new SSLNetInfo();
                info.sServerName = GetCellText(row, "sServerName");
                info.sSSLServerHost = GetCellText(row, "sSSLServerHost");
                if (!int.TryParse(GetCellText(row, "iSSLServerPort"), out info.iSSLServerPort))
                {
                    CommUtil.ShowInfoMsg("认证服务器端口必须为数字！");
                    return;
                }
                alSSLNetInfo.Add(info);
            }
            try
            {
                NetConfig.WriteSSLNetInfo(alSSLNetInfo);
                Global.almCertServerList = NetConfig.GetCertServerList();
            }
            catch (Exception ex)
            {
                CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(ex));
                return;
            }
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
            this.dgvServer = new veldadex.control.DataGridViewGold();
            this.btnOk = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServer)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.dgvServer);
            this.groupBoxGold1.Location = new System.Drawing.Point(5, 5);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(440, 230);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "服务器列表";
            // 
            // dgvServer
            // 
            this.dgvServer.AllowUserToAddRows = true;
            this.dgvServer.AllowUserToDeleteRows = true;
            this.dgvServer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvServer.Location = new System.Drawing.Point(6, 18);
            this.dgvServer.Name = "dgvServer";
            this.dgvServer.Size = new System.Drawing.Size(428, 204);
            this.dgvServer.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(289, 241);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "保存(&S)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(370, 241);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmSSLNetConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 270);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmSSLNetConfig";
            this.Text = "认证服务器设置";
            this.groupBoxGold1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServer)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
