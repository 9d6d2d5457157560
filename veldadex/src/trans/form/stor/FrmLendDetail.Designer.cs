using System;
using System.Windows.Forms;
using System.Drawing;


namespace veldadex.trans.form.stor
{
	public class FrmLendDetail : veldadex.trans.form.PopupForm
	{
		private System.ComponentModel.IContainer components = null;

		#region 设计器生成的代码
		private veldadex.control.GroupBoxGold gbEditInfo;
		private veldadex.control.GroupBoxGold groupBoxGold2;
		private veldadex.control.query.LabelQueryImp labelQueryImp1;
		private veldadex.control.query.LabelQueryImp labelQueryImp3;
		private veldadex.control.ButtonGold btnCancel;
		private veldadex.control.ButtonGold btnOK;
		private veldadex.control.TextBoxNumber txtRealAmt;
		private veldadex.control.TextBoxAcctNo txtAcctNo;
		private veldadex.control.query.LabelQueryImp labelQueryImp2;
		private veldadex.control.query.LabelQueryImp lblVarietyInfo;

		// 编辑标致，0不可编辑，1可编辑，2新增
		private int m_iEditFlag = 0;
		private string m_sVarientTypeID = "";
        private veldadex.dbcache.Variety[] almVariety = veldadex.dbcache.DBCache.GetVariety(false);
		private veldadex.dbcache.Variety variety = new veldadex.dbcache.Variety();

		private veldadex.trans.msg.ArrayListMsg almEditInfo = new veldadex.trans.msg.ArrayListMsg();
		public FrmLend frmLend = new FrmLend();
		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.gbEditInfo = new veldadex.control.GroupBoxGold();
            this.txtAcctNo = new veldadex.control.TextBoxAcctNo();
            this.txtRealAmt = new veldadex.control.TextBoxNumber();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnOK = new veldadex.control.ButtonGold();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
            this.gbEditInfo.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEditInfo
            // 
            this.gbEditInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbEditInfo.Controls.Add(this.labelQueryImp2);
            this.gbEditInfo.Controls.Add(this.lblVarietyInfo);
            this.gbEditInfo.Controls.Add(this.txtAcctNo);
            this.gbEditInfo.Controls.Add(this.txtRealAmt);
            this.gbEditInfo.Controls.Add(this.labelQueryImp3);
            this.gbEditInfo.Controls.Add(this.labelQueryImp1);
            this.gbEditInfo.Location = new System.Drawing.Point(7, 3);
            this.gbEditInfo.Name = "gbEditInfo";
            this.gbEditInfo.Size = new System.Drawing.Size(392, 102);
            this.gbEditInfo.TabIndex = 0;
            this.gbEditInfo.TabStop = false;
            // 
            // txtAcctNo
            // 
            this.txtAcctNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtAcctNo.IsNotNull = false;
            this.txtAcctNo.IsNull = false;
            this.txtAcctNo.IsPostCode = false;
            this.txtAcctNo.IsTelephone = false;
            this.txtAcctNo.Location = new System.Drawing.Point(47, 19);
            this.txtAcctNo.MaxLength = 10;
            this.txtAcctNo.Name = "txtAcctNo";
            this.txtAcctNo.Size = new System.Drawing.Size(131, 21);
            this.txtAcctNo.TabIndex = 6;
            this.txtAcctNo.TagLabel = "";
            this.txtAcctNo.TextToLower = false;
            // 
            // txtRealAmt
            // 
            this.txtRealAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRealAmt.IntDigit = 18;
            this.txtRealAmt.IsFloat = false;
            this.txtRealAmt.IsNotInNegative = false;
            this.txtRealAmt.IsNotNull = false;
            this.txtRealAmt.IsNull = false;
            this.txtRealAmt.IsPostCode = false;
            this.txtRealAmt.IsTelephone = false;
            this.txtRealAmt.Location = new System.Drawing.Point(265, 19);
            this.txtRealAmt.MaxLength = 18;
            this.txtRealAmt.Name = "txtRealAmt";
            this.txtRealAmt.Size = new System.Drawing.Size(121, 21);
            this.txtRealAmt.TabIndex = 5;
            this.txtRealAmt.TagLabel = "";
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "标准重量(克)";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.Location = new System.Drawing.Point(184, 23);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp3.TabIndex = 0;
            this.labelQueryImp3.Text = "标准重量(克)";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "客户号";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.Location = new System.Drawing.Point(6, 23);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp1.TabIndex = 0;
            this.labelQueryImp1.Text = "客户号";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.btnCancel);
            this.groupBoxGold2.Controls.Add(this.btnOK);
            this.groupBoxGold2.Location = new System.Drawing.Point(7, 111);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(392, 48);
            this.groupBoxGold2.TabIndex = 0;
            this.groupBoxGold2.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(311, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(230, 14);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "-";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.Location = new System.Drawing.Point(23, 62);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(11, 12);
            this.labelQueryImp2.TabIndex = 48;
            this.labelQueryImp2.Text = "-";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVarietyInfo
            // 
            this.lblVarietyInfo.AutoSize = true;
            this.lblVarietyInfo.ControlValue = "-";
            this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblVarietyInfo.Location = new System.Drawing.Point(23, 74);
            this.lblVarietyInfo.Name = "lblVarietyInfo";
            this.lblVarietyInfo.Size = new System.Drawing.Size(11, 12);
            this.lblVarietyInfo.TabIndex = 47;
            this.lblVarietyInfo.Text = "-";
            this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmLendDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 166);
            this.Controls.Add(this.gbEditInfo);
            this.Controls.Add(this.groupBoxGold2);
            this.Name = "FrmLendDetail";
            this.Text = "FrmLendDetail";
            this.Shown += new System.EventHandler(this.FrmLendDetail_Shown);
            this.gbEditInfo.ResumeLayout(false);
            this.gbEditInfo.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region 自定义函数
		public FrmLendDetail()
		{
			InitializeComponent();
		}

		public FrmLendDetail(string VarientTypeID)
		{
			m_sVarientTypeID = VarientTypeID;
			InitializeComponent();
			this.Text = "租借明细";
			VarietyInfo();
		}
		
		public int EditFlag
		{
			set{
				m_iEditFlag = value;
			}
		}
		
		public string VarientTypeID
		{
			set{
				m_sVarientTypeID = value;				
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if(!(txtAcctNo.Text.Trim().Length == txtAcctNo.MaxLength))
			{
				veldadex.comm.CommUtil.ShowErrMsg("【请填写正确的客户号！】");
				txtAcctNo.Focus();
				return;
			}

			if(!(txtRealAmt.Text.Trim().Length > 0))
			{
				veldadex.comm.CommUtil.ShowErrMsg("【请输入标准重量！】");
				txtRealAmt.Focus();
				return;
			}

			Int64 iInputAmt = 0;
			if(!Int64.TryParse(txtRealAmt.Text.Trim(), out iInputAmt))
			{
				veldadex.comm.CommUtil.ShowErrMsg("【请输入标准重量！】");
				txtRealAmt.Focus();
				return;
			}

			if(iInputAmt == 0)
			{
				veldadex.comm.CommUtil.ShowErrMsg("【标准重量不能为0！】");
				txtRealAmt.Focus();
				return;
			}

			try
			{
				setVarietyValue();

				Int64 iContractWeight = 0;

				if(txtRealAmt.Text.Trim().Length > 0)
					iContractWeight = Convert.ToInt64(txtRealAmt.Text.Trim());
				Int64 iMin_pickup = 0;
				Int64 iPickup_base = 0;
				iMin_pickup = Convert.ToInt64(variety.min_pickup.ToString());
				iPickup_base = Convert.ToInt64(variety.pickup_base.ToString());

				if (iContractWeight < iMin_pickup)  
				{
					veldadex.comm.CommUtil.ShowInfoMsg("标准重量小于最小提货重量！");
					return;
				}

				if ((iContractWeight - iMin_pickup) % iPickup_base != 0)
				{
					veldadex.comm.CommUtil.ShowInfoMsg("标准重量不满足提货步长要求！");
					return;
				}
			}
			catch(Exception)
			{
				return;
			}

			if(m_iEditFlag == 2)
			{
				string sAcctNo = frmLend.CheckAcctNo(txtAcctNo.Text.Trim());
				if(sAcctNo != "")
				{
					veldadex.comm.CommUtil.ShowErrMsg("【客户号["+sAcctNo+"]的记录已存在！】");
					txtAcctNo.Focus();
					return;
				}
			}
			if(m_iEditFlag == 2)
			{
				ListViewItem item = new ListViewItem();

				item.Text = txtAcctNo.Text.Trim();
                item.SubItems.Add(txtRealAmt.Text.Trim());

				frmLend.AddStorInDetail(item);
			}
			else
			{
				almEditInfo = new veldadex.trans.msg.ArrayListMsg();
				almEditInfo.Add(txtAcctNo.Text.Trim());
                almEditInfo.Add(txtRealAmt.Text.Trim());

				frmLend.AddEditStorInInfo( almEditInfo );
			}

			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		public void EditStorInInfo( veldadex.trans.msg.ArrayListMsg v_almEditInfo )
		{
			almEditInfo = new veldadex.trans.msg.ArrayListMsg();
			almEditInfo = v_almEditInfo;

			txtAcctNo.Text = almEditInfo[0] as string; 
            txtRealAmt.Text = almEditInfo[1] as string; 
		}

		#endregion

        private void FrmLendDetail_Shown(object sender, EventArgs e)
        {
            if (m_iEditFlag == 3)
            {
                txtAcctNo.Enabled = false;
            }
        }

		private void setVarietyValue()
		{
			variety = new veldadex.dbcache.Variety();

			foreach (veldadex.dbcache.Variety myVariety in almVariety)
			{
				if (myVariety.variety_id == m_sVarientTypeID)
				{
					variety = myVariety;
					break;
				}
			}
		}

		//提货信息
		private void VarietyInfo()
		{
			setVarietyValue();
			lblVarietyInfo.Text = "最小提货重量："+ variety.min_pickup.ToString() +"   提货步长："+
				variety.pickup_base.ToString()+"";
			lblVarietyInfo.Text += "  提货单位：（"+  veldadex.dbcache.DBCache.GetCodeDesc(
				"b_exch_unit",variety.weight_unit.ToString()) +"）";
		}

	}
}
