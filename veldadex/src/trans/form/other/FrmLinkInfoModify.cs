//功能说明: 客户联系信息修改窗口
using System;
using System.Drawing;
using System.Windows.Forms;

using veldadex.control;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using ReqT2021 = veldadex.prinoro.msg.req.ReqT2021;
using veldadex.control.query;

namespace veldadex.trans.form.other {
	public partial class FrmLinkInfoModify:NormalBaseForm {

		/// <summary>
		/// m_rspT2012 holds the latest customer query result; btnModify_Click copies every
		/// non-contact field of the update request from it, so it must come from a successful
		/// query.
		/// </summary>
		protected ReqT2012 m_reqT2012 = new ReqT2012();
		protected RspT2012 m_rspT2012 = new RspT2012();
		/// <summary>
		/// Both update messages are replaced with new instances on each modify click.
		/// </summary>
		protected ReqT2021 m_reqT2021 = new ReqT2021();
		protected RspT2021 m_rspT2021 = new RspT2021();

		/// <summary>
		/// Per-field edit permissions, all starting true; SetControlsEnabled disables a text box
		/// only when its flag is false.
		/// </summary>
		private bool b_ModifyTelFlag = true;
		private bool b_ModifyMobileFlag = true;
		private bool b_ModifyFaxFlag = true;
		private bool b_ModifyZipFlag = true;
		private bool b_ModifyEmailFlag = true;
		private bool b_ModifyAddrFlag = true;

		// True only while the last customer query succeeded.
		private bool b_CustInfoLoaded = false;

		/// <summary>
		/// Data loading is deferred to the Shown event, so the customer query runs when the form is
		/// first displayed rather than at construction.
		/// </summary>
		public FrmLinkInfoModify() {
			InitializeComponent();
			this.Size = new Size(0, 0);
			this.Shown += new EventHandler(FrmEditLinkInfo_Shown);		
		}

		/// <summary>
		/// The string argument is ignored.
		/// </summary>
		public void ShowForm(string s) {
			this.Show();
		}

		/// <summary>
		/// Passes the base form's menu info, back color and picture name to the favorite control
		/// and picks the red or gray heart image, then loads customer data and applies field
		/// permissions in that order.
		/// </summary>
		void FrmEditLinkInfo_Shown(object sender, EventArgs e) {
			this.faverFrmControl1.menueItemInfo = this.menuItemInfo;
			this.faverFrmControl1.BackColor = faverFrmBackColor;
			this.faverFrmControl1.pic_name = pic_name;
			if (pic_name == "redheart") {
				this.faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
			} else {
				this.faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
			}
			
			GetCustInfo();
			SetControlsEnabled();
		}

		private void btnModify_Click(object sender, EventArgs e) {
			// Refuses to submit when the last query failed, since the request would otherwise be
			// built from an empty response.
			if (!this.b_CustInfoLoaded) {
				CommUtil.ShowErrMsg("获取客户信息失败！");
				return;
			}
			this.m_reqT2021 = new ReqT2021();
			this.m_rspT2021 = new RspT2021();
			// Account type "3" maps to oper_flag 2 and any other type to 1, the same rule
			// GetCustInfo uses.
			if (Global.AccountType == "3") {
				this.m_reqT2021.oper_flag = 2;
			} else {
				this.m_reqT2021.oper_flag = 1;
			}
			this.m_reqT2021.acct_type = this.m_rspT2012.acct_type;
			this.m_reqT2021.ocma_flag = this.m_rspT2012.ocma_flag;
			this.m_reqT2021.acct_no = this.m_rspT2012.acct_no;
			this.m_reqT2021.bank_no = this.m_rspT2012.bank_no;
			this.m_reqT2021.cust_abbr = this.m_rspT2012.cust_abbr;
			this.m_reqT2021.cust_name = this.m_rspT2012.cust_name;
			this.m_reqT2021.alm_cust_type_id = this.m_rspT2012.alm_cust_type_id;
			this.m_reqT2021.area_code = this.m_rspT2012.area_code;
			this.m_reqT2021.trans_check_info = this.m_rspT2012.trans_check_info;
			this.m_reqT2021.corp_prop_id = this.m_rspT2012.corp_prop_id;
			this.m_reqT2021.corp_code = this.m_rspT2012.corp_code;
			this.m_reqT2021.contacter = this.m_rspT2012.contacter;
			//联系方式
			this.m_reqT2021.tel = this.telephone.Text.Trim();
			this.m_reqT2021.addr = this.address.Text.Trim();
			this.m_reqT2021.position = this.m_rspT2012.position;
			//联系方式
			this.m_reqT2021.fax = this.fax.Text.Trim();
			this.m_reqT2021.zipcode = this.zipcode.Text.Trim();
			this.m_reqT2021.mobile_phone = this.mobile_phone.Text.Trim();
			this.m_reqT2021.email = this.email.Text.Trim();
			// An empty reg_capital is sent as 0; otherwise the string is parsed, e.g. "500"
			// becomes 500.0.
			this.m_reqT2021.reg_capital = (this.m_rspT2012.reg_capital == "")?0:Convert.ToDouble(this.m_rspT2012.reg_capital);
			this.m_reqT2021.tax_no = this.m_rspT2012.tax_no;
			this.m_reqT2021.exec_name = this.m_rspT2012.exec_name;
			this.m_reqT2021.exec_posi = this.m_rspT2012.exec_posi;
			this.m_reqT2021.exec_sex = this.m_rspT2012.exec_sex;
			this.m_reqT2021.exec_tel = this.m_rspT2012.exec_tel;
			this.m_reqT2021.exec_cert_type_id = this.m_rspT2012.exec_cert_type_id;
			this.m_reqT2021.exec_cert_num = this.m_rspT2012.exec_cert_num;
			this.m_reqT2021.exec_fax = this.m_rspT2012.exec_fax;
			this.m_reqT2021.memo = this.m_rspT2012.memo;

			// The success message shows only when both transport and response code pass; in every
			// case the form re-queries afterwards, so the boxes show what the server now holds and
			// b_CustInfoLoaded reflects that new query.
			if (MsgUtil.TransForNormal(this.m_reqT2021, this.m_rspT2021)) {
				if (MsgUtil.CheckRspCode(this.m_rspT2021)) {
					CommUtil.ShowInfoMsg("联系方式修改成功！");
				}
			}
			GetCustInfo();
			SetControlsEnabled();
		}

		private void btnCancel_Click(object sender, EventArgs e) {
			// Restores the six boxes from the held query response, re-querying only if no response
			// object exists.
			if (this.m_rspT2012 != null) {
				this.telephone.Text = this.m_rspT2012.tel;
				this.mobile_phone.Text = this.m_rspT2012.mobile_phone;
				this.fax.Text = this.m_rspT2012.fax;
				this.email.Text = this.m_rspT2012.email;
				this.zipcode.Text = this.m_rspT2012.zipcode;
				this.address.Text = this.m_rspT2012.addr;
			} else {
				GetCustInfo();
			}

			SetControlsEnabled();
		}

		private void btnClose_Click(object sender, EventArgs e) {
			this.Close();
		}

		private void GetCustInfo() {
			// Fresh message objects mean a failed query leaves m_rspT2012 empty instead of holding
			// the previous result.
			this.m_reqT2012 = new ReqT2012();
			this.m_rspT2012 = new RspT2012();
			if (Global.AccountType == "3") {
				this.m_reqT2012.oper_flag = 2;
			} else {
				this.m_reqT2012.oper_flag = 1;
			}
			// The account number sent is taken from user_id in the global request header.
			this.m_reqT2012.acct_no = Global.GReqHead.user_id;
			// On failure the flag is cleared and the text boxes keep whatever they showed before.
			if (MsgUtil.TransForNormal(this.m_reqT2012, this.m_rspT2012) && MsgUtil.CheckRspCode(this.m_rspT2012)) {
				this.b_CustInfoLoaded = true;
				this.telephone.Text = this.m_rspT2012.tel;
				this.mobile_phone.Text = this.m_rspT2012.mobile_phone;
				this.fax.Text = this.m_rspT2012.fax;
				this.email.Text = this.m_rspT2012.email;
				this.zipcode.Text = this.m_rspT2012.zipcode;
				this.address.Text = this.m_rspT2012.addr;
			} else {
				this.b_CustInfoLoaded = false;
				CommUtil.ShowErrMsg("获取客户信息失败！");
			}
		}
		
		/// <summary>
		/// Only ever disables: nothing in this method sets Enabled back to true, so once a box is
		/// off, later calls after each query leave it off.
		/// </summary>
		private void SetControlsEnabled() {
			if (!this.b_ModifyTelFlag) {
				this.telephone.Enabled = false;
			}
			if (!this.b_ModifyMobileFlag) {
				this.mobile_phone.Enabled = false;
			}
			if (!this.b_ModifyFaxFlag) {
				this.fax.Enabled = false;
			}
			if (!this.b_ModifyZipFlag) {
				this.zipcode.Enabled = false;
			}
			if (!this.b_ModifyEmailFlag) {
				this.email.Enabled = false;
			}
			if (!this.b_ModifyAddrFlag) {
				this.address.Enabled = false;
			}

		}
		
	}
}
