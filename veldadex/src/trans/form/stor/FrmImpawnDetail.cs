/*
 * Popup dialog that collects one pledge detail row, a customer number and a standard weight,
 * checks the weight against the minimum pickup weight and pickup step of the variety found in the
 * cached list, then hands the row to the parent form and closes. When EditFlag is 2 the row is
 * checked for duplicates and added through AddStorInDetail; any other flag sends it through
 * AddEditStorInInfo. Callers assign frmImpawn and EditFlag, and call EditStorInInfo when editing,
 * before OK is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.comm;
using veldadex.control;
using veldadex.control.query;

namespace veldadex.trans.form.stor
{
	/// <summary>
	/// 质押明细
	/// </summary>
	public class FrmImpawnDetail : PopupForm
	{
		private veldadex.control.GroupBoxGold gbEditInfo;
		private veldadex.control.GroupBoxGold groupBoxGold2;
		private veldadex.control.query.LabelQueryImp labelQueryImp1;
		private veldadex.control.query.LabelQueryImp labelQueryImp3;
		private veldadex.control.ButtonGold btnCancel;
		private veldadex.control.ButtonGold btnOK;
		private veldadex.control.TextBoxNumber txtRealAmt;
		private veldadex.control.TextBoxAcctNo txtAcctNo;
		private veldadex.control.query.LabelQueryImp lblVarietyInfo;
		private veldadex.control.query.LabelQueryImp labelQueryImp2;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 更新类型
		/// </summary>
		private int m_iEditFlag = 0;

		/// <summary>
		/// 品种代码
		/// </summary>
		private string m_sVarientTypeID = "";

		/// <summary>
		/// 品种数组
		/// </summary>
		private veldadex.dbcache.Variety [] almVariety = DBCache.GetVariety( false );

		/// <summary>
		/// 品种信息
		/// </summary>
		private veldadex.dbcache.Variety variety = new veldadex.dbcache.Variety();

		/// <summary>
		/// 存放编辑信息
		/// </summary>
		private veldadex.trans.msg.ArrayListMsg almEditInfo = new veldadex.trans.msg.ArrayListMsg();

		/// <summary>
		/// 父窗体
		/// </summary>
		public veldadex.trans.form.stor.FrmImpawn frmImpawn = new FrmImpawn();

		/// <summary>
		/// Leaves the variety ID empty and never fills the variety label.
		/// </summary>
		public FrmImpawnDetail()
		{
			InitializeComponent();
		}

		public FrmImpawnDetail( string VarientTypeID )
		{
			// The ID is stored before VarietyInfo runs, because the lookup matches on it.
			m_sVarientTypeID = VarientTypeID;
			InitializeComponent();
			this.Text = "质押明细";
			// Runs after InitializeComponent because it writes to lblVarietyInfo.
			VarietyInfo();
		}

		/// <summary>
		/// 更新类型
		/// </summary>
		public int EditFlag
		{
			// Write-only: 2 selects the add path with a duplicate check, 3 disables the customer
			// number on show, and any other value takes the edit path.
			set
			{
				m_iEditFlag = value;
			}
		}

		/// <summary>
		/// 设置品种代码
		/// </summary>
		public string VarientTypeID
		{
			set
			{
				m_sVarientTypeID = value;
			}
		}

		/// <summary>
		/// 点击确定 -- 包括修改
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			long lngInputAmt = 0;
			// The trimmed customer number must be exactly MaxLength characters long, which the
			// designer sets to 10.
			if( txtAcctNo.Text.Trim().Length!=txtAcctNo.MaxLength )
			{
				CommUtil.ShowErrMsg( "【请填写正确的客户号！】");
				txtAcctNo.Focus();
			}
			else if( txtRealAmt.Text.Trim().Length<=0 )
			{
				CommUtil.ShowErrMsg( "【请输入标准重量！】");
				txtRealAmt.Focus();
			}
			else if( !long.TryParse( txtRealAmt.Text.Trim(), out lngInputAmt ) )
			{
				CommUtil.ShowErrMsg( "【请输入标准重量！】");
				txtRealAmt.Focus();
			}
			else if( lngInputAmt==0 )
			{
				CommUtil.ShowErrMsg( "【标准重量不能为0！】");
				txtRealAmt.Focus();
			}	
			else
			{
				// The weight rule: with a minimum of 1000 and a step of 500, a weight of 2000
				// passes because (2000-1000)%500 is 0, while 1200 fails with a remainder of 200.
				try
				{
					//需要对最小提货重量和提货步长进行判断
					this.setVarietyValue();
					// 实际重量
					long lngRealAmt = 0;
					if( txtRealAmt.Text.Trim().Length>0 )
						lngRealAmt = Convert.ToInt64( txtRealAmt.Text.Trim() );

					long lngMinPickup		= 0;	// 最小提货重量
					long lngPickupBase		= 0;	// 提货步长
					// 最小提货重量
					lngMinPickup = Convert.ToInt64(variety.min_pickup.ToString());

					// 提货步长
					lngPickupBase = Convert.ToInt64(variety.pickup_base.ToString());
					// 检测实际重量不能小于最小提货重量
					if( lngRealAmt < lngMinPickup )
					{
						CommUtil.ShowInfoMsg("标准重量小于最小提货重量！");
						return;
					}
					else
					{
						if( ( ( lngRealAmt - lngMinPickup ) % lngPickupBase ) != 0 )
						{
							CommUtil.ShowInfoMsg("标准重量不满足提货步长要求！");
							return;
						}
					}
				}
				catch (Exception )
				{
					// Any exception in the lookup, the conversions or the modulo, including a step
					// of 0, ends the click silently and leaves the dialog open.
					return;
				}

				if( m_iEditFlag == 2 )	//添加质押明细时进行重复性检查
				{
					// A non-empty return names a customer number that the parent already holds.
					string sAcctNo = frmImpawn.CheckAcctNo(txtAcctNo.Text.Trim());
					if(sAcctNo!="")
					{
						CommUtil.ShowErrMsg( "【客户号["+sAcctNo+"]的记录已存在！】");
						txtAcctNo.Focus();
						return ;
					}
				}

				if( m_iEditFlag == 2 ) //添加质押明细
				{
					// The item text is the customer number and the first subitem is the weight
					// text.
					ListViewItem item = new ListViewItem();
					item.Text = txtAcctNo.Text.Trim();
					item.SubItems.Add(txtRealAmt.Text.Trim());

					frmImpawn.AddStorInDetail(item);
				}
				else //编辑质押明细
				{
					// The layout is index 0 for the customer number and index 1 for the weight,
					// the same layout EditStorInInfo reads.
					almEditInfo = new ArrayListMsg();
					almEditInfo.Add( txtAcctNo.Text.Trim() );
					almEditInfo.Add( txtRealAmt.Text.Trim() );
					frmImpawn.AddEditStorInInfo(almEditInfo);
				}
				this.Close();
			}
		}

		/// <summary>
		/// 点击取消
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel passes nothing back to the parent.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// 编辑质押明细数组
		/// </summary>
		/// <param name="v_almEditInfo"></param>
		public void EditStorInInfo( ArrayListMsg v_almEditInfo )
		{
			almEditInfo = new ArrayListMsg();
			// Replaces the list with the caller's list; a non-string entry shows as null through
			// the as cast.
			almEditInfo = v_almEditInfo;
			this.txtAcctNo.Text = almEditInfo[0] as string;
			this.txtRealAmt.Text = almEditInfo[1] as string;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.gbEditInfo = new veldadex.control.GroupBoxGold();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
            this.txtAcctNo = new veldadex.control.TextBoxAcctNo();
            this.txtRealAmt = new veldadex.control.TextBoxNumber();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnOK = new veldadex.control.ButtonGold();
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
            this.gbEditInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbEditInfo.Location = new System.Drawing.Point(7, 3);
            this.gbEditInfo.Name = "gbEditInfo";
            this.gbEditInfo.Size = new System.Drawing.Size(392, 94);
            this.gbEditInfo.TabIndex = 0;
            this.gbEditInfo.TabStop = false;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "-";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(20, 52);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(11, 12);
            this.labelQueryImp2.TabIndex = 46;
            this.labelQueryImp2.Text = "-";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVarietyInfo
            // 
            this.lblVarietyInfo.AutoSize = true;
            this.lblVarietyInfo.ControlValue = "-";
            this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblVarietyInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblVarietyInfo.Location = new System.Drawing.Point(20, 64);
            this.lblVarietyInfo.Name = "lblVarietyInfo";
            this.lblVarietyInfo.Size = new System.Drawing.Size(11, 12);
            this.lblVarietyInfo.TabIndex = 45;
            this.lblVarietyInfo.Text = "-";
            this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAcctNo
            // 
            this.txtAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAcctNo.IsNotNull = false;
            this.txtAcctNo.IsNull = false;
            this.txtAcctNo.IsPostCode = false;
            this.txtAcctNo.IsTelephone = false;
            this.txtAcctNo.Location = new System.Drawing.Point(49, 18);
            this.txtAcctNo.MaxLength = 10;
            this.txtAcctNo.Name = "txtAcctNo";
            this.txtAcctNo.Size = new System.Drawing.Size(124, 21);
            this.txtAcctNo.TabIndex = 0;
            this.txtAcctNo.TagLabel = "";
            this.txtAcctNo.TextToLower = false;
            // 
            // txtRealAmt
            // 
            this.txtRealAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRealAmt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRealAmt.IntDigit = 18;
            this.txtRealAmt.IsFloat = false;
            this.txtRealAmt.IsNotInNegative = false;
            this.txtRealAmt.IsNotNull = false;
            this.txtRealAmt.IsNull = false;
            this.txtRealAmt.IsPostCode = false;
            this.txtRealAmt.IsTelephone = false;
            this.txtRealAmt.Location = new System.Drawing.Point(266, 19);
            this.txtRealAmt.MaxLength = 18;
            this.txtRealAmt.Name = "txtRealAmt";
            this.txtRealAmt.Size = new System.Drawing.Size(121, 21);
            this.txtRealAmt.TabIndex = 1;
            this.txtRealAmt.TagLabel = "";
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "标准重量(克)";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(188, 23);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp3.TabIndex = 3;
            this.labelQueryImp3.Text = "标准重量(克)";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "客户号";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(6, 23);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp1.TabIndex = 2;
            this.labelQueryImp1.Text = "客户号";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.btnCancel);
            this.groupBoxGold2.Controls.Add(this.btnOK);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(7, 103);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(392, 48);
            this.groupBoxGold2.TabIndex = 1;
            this.groupBoxGold2.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(311, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOK.Location = new System.Drawing.Point(230, 14);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmImpawnDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 158);
            this.Controls.Add(this.gbEditInfo);
            this.Controls.Add(this.groupBoxGold2);
            this.Name = "FrmImpawnDetail";
            this.Text = "FrmStorInFlowEdit";
            this.Shown += new System.EventHandler(this.FrmImpawnDetail_Shown);
            this.gbEditInfo.ResumeLayout(false);
            this.gbEditInfo.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 窗体第一次显示时触发,编辑信息时设为禁用客户号
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmImpawnDetail_Shown(object sender, System.EventArgs e)
		{
			// This is checked on Shown, not in the constructor, so an EditFlag set after
			// construction still applies.
			if( m_iEditFlag == 3 )
			{
				txtAcctNo.Enabled = false;
			}
		}

		/// <summary>
		/// 取得当前品种的信息
		/// </summary>
		private void setVarietyValue()
		{
			// The field is reset first so an ID with no match does not keep the previous variety;
			// the first match wins.
			this.variety = new veldadex.dbcache.Variety();
			foreach( veldadex.dbcache.Variety v in almVariety )
			{
				if( v.variety_id == this.m_sVarientTypeID )
				{
					this.variety = v;
					break;
				}
			}
		}

		/// <summary>
		/// 取得关于品种的详细信息
		/// </summary>
		private void VarietyInfo()
		{
			this.setVarietyValue();
			this.lblVarietyInfo.Text = "最小提货重量：" +
				this.variety.min_pickup.ToString() +
				"   提货步长：" +
				variety.pickup_base.ToString();

			// The weight unit code is turned into display text through the b_exch_unit code table.
			this.lblVarietyInfo.Text += "  提货单位：（" +
				DBCache.GetCodeDesc( "b_exch_unit", variety.weight_unit.ToString() ) +
				"）";
		}

	}
}
