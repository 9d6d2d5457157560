using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;

namespace veldadex.trans.form.etf
{
	/// <summary>
	/// Popup that takes a deposit unit, stockholder code and redemption quantity for one ETF and
	/// sends request 4552 once the user confirms. The caller sets sEtfID, sEtfName, sWeightOfshare
	/// and sMinExchWeight before the form is shown, because loading, typing and confirming all read
	/// them.
	/// </summary>
	public class FrmEtfRedemption : veldadex.trans.form.PopupForm
	{

		public string b_etf_trade_type;

		public string sEtfID;

		public string sEtfName;

		public string sWeightOfshare;

		/// <summary>
		/// Sets the redemption unit together with sWeightOfshare: unit =
		/// sMinExchWeight*1000/sWeightOfshare. For example, 3 and 7 give about 428.57.
		/// </summary>
		public string sMinExchWeight;
		public string sProdCode1;
		public string sProdCode2;
		public string sProdCode3;
		public string sProdCode4;
		public string sProdCode5;

		#region reqRsp
		/// <summary>
		/// These are replaced with fresh instances on each confirmed click, so a response never
		/// carries over from an earlier attempt.
		/// </summary>
		protected ReqT4552 req4552;
		protected RspT4552 rsp4552;
		#endregion
		private System.ComponentModel.IContainer components;
        private GroupBoxGold groupBox1;
        private ButtonGold btnOK;
        public TextBoxGold txtdunit;
        private LabelQueryImp label1;
        private LabelQueryImp label6;
        private LabelQueryImp label2;
        public TextBoxNumber txt_redemption_volumes;
        public TextBoxGold txt_acct_stock_no;
        private LabelQueryImp label5;
        private LabelQueryImp label3;
		public TextBoxGold cmbEtfId;

		#region Dispose

		/// <summary>
		/// 清除所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		/// <summary>
		/// Puts every input inside groupBox1 and wires the three handlers that drive the form:
		/// btnOK Click, the quantity box's TextChanged and the form's Load.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new veldadex.control.GroupBoxGold();
            this.btnOK = new veldadex.control.ButtonGold();
            this.txtdunit = new veldadex.control.TextBoxGold();
            this.label1 = new veldadex.control.query.LabelQueryImp();
            this.label6 = new veldadex.control.query.LabelQueryImp();
            this.label2 = new veldadex.control.query.LabelQueryImp();
            this.cmbEtfId = new veldadex.control.TextBoxGold();
            this.txt_acct_stock_no = new veldadex.control.TextBoxGold();
            this.label5 = new veldadex.control.query.LabelQueryImp();
            this.label3 = new veldadex.control.query.LabelQueryImp();
            this.txt_redemption_volumes = new veldadex.control.TextBoxNumber();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_acct_stock_no);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt_redemption_volumes);
            this.groupBox1.Controls.Add(this.cmbEtfId);
            this.groupBox1.Controls.Add(this.txtdunit);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnOK);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(363, 279);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOK.Location = new System.Drawing.Point(273, 229);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确认";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtdunit
            // 
            this.txtdunit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtdunit.IsNotNull = false;
            this.txtdunit.IsNull = false;
            this.txtdunit.IsPostCode = false;
            this.txtdunit.IsTelephone = false;
            this.txtdunit.Location = new System.Drawing.Point(104, 82);
            this.txtdunit.MaxLength = 10;
            this.txtdunit.Name = "txtdunit";
            this.txtdunit.Size = new System.Drawing.Size(157, 21);
            this.txtdunit.TabIndex = 7;
            this.txtdunit.TagLabel = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlValue = "PROD_ETF_BASE.currency_id";
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(39, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "交易单位:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlValue = "";
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(39, 163);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "托管单元";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlValue = "";
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(21, 229);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "消息:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbEtfId
            // 
            this.cmbEtfId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbEtfId.IsNotNull = false;
            this.cmbEtfId.IsNull = false;
            this.cmbEtfId.IsPostCode = false;
            this.cmbEtfId.IsTelephone = false;
            this.cmbEtfId.Location = new System.Drawing.Point(104, 43);
            this.cmbEtfId.MaxLength = 100;
            this.cmbEtfId.Name = "cmbEtfId";
            this.cmbEtfId.Size = new System.Drawing.Size(157, 21);
            this.cmbEtfId.TabIndex = 7;
            this.cmbEtfId.TagLabel = "";
            // 
            // txt_acct_stock_no
            // 
            this.txt_acct_stock_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txt_acct_stock_no.IsNotNull = false;
            this.txt_acct_stock_no.IsNull = false;
            this.txt_acct_stock_no.IsPostCode = false;
            this.txt_acct_stock_no.IsTelephone = false;
            this.txt_acct_stock_no.Location = new System.Drawing.Point(104, 122);
            this.txt_acct_stock_no.MaxLength = 0;
            this.txt_acct_stock_no.Name = "txt_acct_stock_no";
            this.txt_acct_stock_no.Size = new System.Drawing.Size(157, 21);
            this.txt_acct_stock_no.TabIndex = 11;
            this.txt_acct_stock_no.TagLabel = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlValue = "";
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(39, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "股东代码：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlValue = "";
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(39, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "产品代码";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_redemption_volumes
            // 
            this.txt_redemption_volumes.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txt_redemption_volumes.IntDigit = 13;
            this.txt_redemption_volumes.IsFloat = false;
            this.txt_redemption_volumes.IsNotInNegative = false;
            this.txt_redemption_volumes.IsNotNull = false;
            this.txt_redemption_volumes.IsNull = false;
            this.txt_redemption_volumes.IsPostCode = false;
            this.txt_redemption_volumes.IsTelephone = false;
            this.txt_redemption_volumes.Location = new System.Drawing.Point(104, 160);
            this.txt_redemption_volumes.MaxLength = 13;
            this.txt_redemption_volumes.Name = "txt_redemption_volumes";
            this.txt_redemption_volumes.Size = new System.Drawing.Size(157, 21);
            this.txt_redemption_volumes.TabIndex = 8;
            this.txt_redemption_volumes.TagLabel = "";
            this.txt_redemption_volumes.TextChanged += new System.EventHandler(this.txt_division_ratio_TextChanged);
            // 
            // FrmEtfRedemption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(392, 303);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmEtfRedemption";
            this.Text = "";
            this.Load += new System.EventHandler(this.lbl_etf_id_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#region
		public FrmEtfRedemption()
		{
			InitializeComponent();
		}
		#endregion
		#region btnOK_Click
		/// <summary>
		/// Runs the checks in order and returns at the first failure, focusing the offending box.
		/// Nothing is sent until the deposit unit, the quantity and the unit multiple all pass.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			if (txtdunit.Text.Trim() == string.Empty)
			{
				CommUtil.ShowInfoMsg("交易单位不能为空");
				txtdunit.Focus();
				return;
			}
			// When CommUtil.checkInputChar returns true, the text is rejected: the box is cleared
			// and focused, and no message is shown here.
			if (CommUtil.checkInputChar(txtdunit.Text.Trim()))
			{
				txtdunit.Text = "";
				txtdunit.Focus();
				return;
			} 
			//数量    
			if (txt_redemption_volumes.Text.Trim() == string.Empty || Convert.ToDouble(txt_redemption_volumes.Text.Trim()) <= 0)
			{
				CommUtil.ShowInfoMsg("请输入交易数量");
				txt_redemption_volumes.Focus();
				return;
			}
			
			double ss= GetRedemptionUnit(Convert.ToDouble(sMinExchWeight), Convert.ToDouble(sWeightOfshare));
			string msg = "g_str_es_update_number_warning";
			// A zero unit comes back when sWeightOfshare is not positive; stop here rather than
			// take a modulus by zero.
			if(ss.CompareTo(0)<=0)
			{
				CommUtil.ShowInfoMsg(msg);
				txt_redemption_volumes.Focus();
				return;
			}
			// Quantity must be an exact multiple of the unit; compared as quantity*weight against
			// minimum weight*1000 in decimal, so a fractional unit like 1000*3/7 is checked exactly.
			if((Convert.ToDecimal(txt_redemption_volumes.Text.Trim())*Convert.ToDecimal(sWeightOfshare)) % (Convert.ToDecimal(sMinExchWeight)*1000) != 0)
			{
				CommUtil.ShowInfoMsg("赎回数量应为"+ss+"的倍数");
				txt_redemption_volumes.Focus();
				return;
			}

			req4552 = new ReqT4552();
			rsp4552 = new RspT4552();
			
			// Field values are the trimmed texts of the boxes. acct_no comes from the global
			// request header's user id rather than from this form, and the quantity is sent as
			// text.
			req4552.deposit_unit = txtdunit.Text.Trim();
			req4552.acct_stock_no = txt_acct_stock_no.Text.Trim();
			req4552.acct_no = Global.GReqHead.user_id;
			req4552.etf_id=sEtfID;
            req4552.total_volume = (txt_redemption_volumes.Text.Trim());
			// The pieces are joined in array order, with the ETF id and quantity in the middle, to
			// build the text of the Yes/No prompt.
			string[] sss = {"赎回份数不为",req4552.etf_id,".",req4552.total_volume,"，ETF需要占款"};
			string ssss="";
			for(int i=0;i<sss.Length;i++)
			{
				ssss = ssss +sss[i];
			}

			// Nothing is sent unless the user answers Yes; success is shown only when the response
			// code passes the check.
			if (CommUtil.ShowYesNoMsg(ssss) == System.Windows.Forms.DialogResult.Yes)
			{
				veldadex.trans.msg.MsgUtil.TransForNormal(req4552, rsp4552);
				if (veldadex.trans.msg.MsgUtil.CheckRspCode(rsp4552))
				{
					CommUtil.ShowInfoMsg("赎回成功");
				}
			}
		
		}

		/// <summary>
		/// Returns 0 instead of dividing when weightOfShare is zero or negative; callers treat 0 as
		/// "no valid unit".
		/// </summary>
		private double GetRedemptionUnit(double minExchWeight, double weightOfShare)
		{
			double unit = 0;
			if (weightOfShare.CompareTo(0) > 0)
			{
				unit = minExchWeight * 1000 / weightOfShare;
			}
			return unit;
		}

		#endregion

		#region textBox_TextChanged
		/// <summary>
		/// Fires on every edit of txt_redemption_volumes, so the estimate in label2 follows the
		/// quantity as it is typed.
		/// </summary>
		private void txt_division_ratio_TextChanged(object sender, EventArgs e)
		{
			textBox_TextChanged();
		}
		private void textBox_TextChanged()
		{
			double d;
			// An empty box shows an estimate of 0 instead of failing the conversion.
			if(!txt_redemption_volumes.Text.Trim().Equals(""))
			{
				d = Convert.ToDouble(txt_redemption_volumes.Text.Trim());
			}
			else
			{
				d = 0;
			}
			double d1;
			// A null sWeightOfshare converts to 0, which skips the calculation and shows 0.
			d1= Convert.ToDouble(sWeightOfshare);
			double amount = 0;
			if(d1!=0)
			{
				// Estimate in 万元: sWeightOfshare*quantity/1000, e.g. 2 and 5000 give 10, rounded
				// to three decimals.
				amount = Math.Round(((Convert.ToDouble(sWeightOfshare) * d)/1000),3);
			}
			// Overwrites the whole label each time, so the prefix appears only once.
			label2.Text="消息:"+amount+"万元";

		}
		#endregion

        private void lbl_etf_id_Load(object sender, EventArgs e)
        {
			// Shows the ETF as "id|name"; both fields must be set before the form loads.
			cmbEtfId.Text = sEtfID + "|" + sEtfName ;
        }
    }
}
