/*
 * A popup form that fills in and sends one pickup request for a fixed variety and registration
 * number, both given by the caller. The constructor stores the caller's values. Load fills the
 * combos and locks the fixed fields, reads the date window from the ini file, then calls
 * ControlsTxtAcctNoClick, which enables fields by Global.AccountType; for type "3" it also fetches
 * pickup dates through a T5041 request. Picking a city reloads and enables the warehouse list, and
 * picking a variety shows its minimum and step. OK runs CheckInput, asks for confirmation, then
 * sends a T5101 request built from the Tags of the controls in gbDetail, closing with
 * DialogResult.OK only when the response check passes.
 */
#region
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using Variety = veldadex.dbcache.Variety;

#endregion

namespace veldadex.trans.form.stor
{
  /// <summary>
  ///   租借提货
  /// </summary>
  public class FrmLendTakeSheetDetail : PopupForm
  {
    /// <summary>
    /// Account type tested by CheckInput, btnOK_Click and cmbTakeManName_SelectedIndexChanged; Load
    /// and ControlsTxtAcctNoClick test Global.AccountType instead.
    /// </summary>
    private readonly string sAcctType = "";
    private readonly ArrayListMsg almTakeSheetDate = new ArrayListMsg();

    private GroupBoxGold WorkGroupBox;

    /// <summary>
    /// The variety cache is read once, when the form is built, and setVarietyValue searches it on
    /// each call.
    /// </summary>
    private readonly Variety[] almVariety = DBCache.GetVariety(false);
    private ComboBoxChar cmbTakeSheetDate;
    private ComboBoxChar cmbVarietyID;

		private veldadex.control.query.LabelQueryImp lblTakeSheetDate;
		private ComboBoxChar cmbStorName;
			private GroupBoxGold gbButton;
			private ButtonGold btnClose;
			private ButtonGold btnCancel;
			private ButtonGold btnOK;
		private ComboBoxChar cmbCityCode;
		private GroupBoxGold gbDetail;
		private ComboBoxChar cmbTakeManName;
		private ComboBoxChar cmbCertType;
		private TextBoxKeyBoard txtAppPwdReWrite;
		private veldadex.control.query.LabelQueryImp labelQueryImp8;
		private TextBoxKeyBoard txtAppPwd;
		private veldadex.control.query.LabelQueryImp labelQueryImp7;
		private veldadex.control.query.LabelQueryImp labelQueryImp4;
    /// <summary>
    /// Length of the pickup-date window in days. Load overwrites it from the ini file before
    /// ControlsTxtAcctNoClick uses it.
    /// </summary>
    private int nDistanceDays = 5;
		private veldadex.control.query.LabelQueryImp lblVarietyInfo;
		private TextBoxNumber txtAppAmount;
		private veldadex.control.query.LabelQueryImp labelQueryImp24;
		private veldadex.control.query.LabelQueryImp labelQueryImp26;
		private TextBoxChar txtCertNum;
		private veldadex.control.query.LabelQueryImp labelQueryImp12;
		private veldadex.control.query.LabelQueryImp labelQueryImp6;
		private veldadex.control.query.LabelQueryImp labelQueryImp11;
		private veldadex.control.query.LabelQueryImp labelQueryImp5;

    /// <summary>
    /// Holds the variety that CheckInput and the variety label read min_pickup and pickup_base
    /// from.
    /// </summary>
    private Variety variety = new Variety();
    /// <summary>
    /// Maps a person's name to that person's list row (name, ID type, ID number), so a selection
    /// can fill the ID fields.
    /// </summary>
    private readonly Hashtable htTakeManCert = new Hashtable();
		private TextBoxChar txtLendCheckNo;
		private veldadex.control.query.LabelQueryImp labelQueryImp1;
		private veldadex.control.query.LabelQueryImp labelQueryImp2;
	  private TextBoxNumber txtCanTakeAmt;
    /// <summary>
    /// The three values below come from the second constructor and are copied into controls by
    /// Load.
    /// </summary>
    private string sLendCheckNo = "";
    private string sCanTakeAmt = "0.00";
    private string sVarietyId = "";
		private ComboBoxChar cmbTakeMode;
		private veldadex.control.query.LabelQueryImp labelQueryImp3;
    /// <summary>
    /// Recreated on every OK submit, so each send starts from empty messages.
    /// </summary>
    protected ReqT5101 m_reqT5101 = new ReqT5101();
    protected RspT5101 m_rspT5101 = new RspT5101();

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Leaves the registration number empty, so CheckInput always stops at its last check, the
    /// registration number.
    /// </summary>
    public FrmLendTakeSheetDetail()
    {
      InitializeComponent();
    }

    /// <summary>
    /// variety is a variety id; Load selects it in cmbVarietyID and then locks that combo.
    /// </summary>
    public FrmLendTakeSheetDetail(string lend_check_no, string variety, string can_take_amt)
    {
      InitializeComponent();
      sLendCheckNo = lend_check_no;
      sCanTakeAmt = can_take_amt;
      sVarietyId = variety;
    }

    /// <summary>
    /// Opens the form modelessly; all setup happens in the Load handler on first show.
    /// </summary>
    public void ShowForm()
    {
      Show();
    }

    /// <summary>
    ///   按所选品种代码取得品种信息
    /// </summary>
    private void setVarietyValue()
    {
      // Reset first so a failed lookup never leaves the previous variety in place.
      variety = new Variety();
      foreach (Variety tmp_variety in almVariety)
      {
        // Only the selected value is trimmed; variety_id must match it exactly.
        if (tmp_variety.variety_id == cmbVarietyID.SelectedItemValue.Trim())
        {
          variety = tmp_variety;
          break;
        }
      }
    }

    /// <summary>
    /// Asks for up to 10 usable pickup dates for the branch. If the response code fails the check,
    /// an empty list is returned.
    /// </summary>
    private ArrayListMsg GetTakeSheetDate()
    {
      ReqT5041 req = new ReqT5041();
      var rsp = new RspT5041();
      req.oper_flag = 1;
      req.branch_id = Global.GReqHead.branch_id;
      req.is_search_usefull = "1";
      req.search_num = "10";
      // The call fills rsp in place, and CheckRspCode decides whether its date list is used.
      MsgUtil.TransForNormal(req, rsp);
      if (MsgUtil.CheckRspCode(rsp))
      {
        return rsp.alm_take_sheet_date;
      }
      return new ArrayListMsg();
    }

    private bool NowIsTakeDate()
    {
      // Dates are compared as yyyyMMdd integers, where numeric order matches calendar order. The
      // window includes both ends: with nDistanceDays = 5, dates from the exchange date through
      // five days later are listed.
      DateTime dtExchDate = DateTime.Parse(CommUtil.FormatDateTime(Global.GExchDate));
      DateTime dtNewDate = dtExchDate.AddDays(nDistanceDays);
      string sNewDate = dtNewDate.ToString("yyyyMMdd");
      cmbTakeSheetDate.Items.Clear();
      foreach (ArrayListMsg row in GetTakeSheetDate())
      {
        // Each row holds one date, an all-digit yyyyMMdd string, or int.Parse throws.
        string s = Convert.ToString(row[0]);
        if (int.Parse(Global.GExchDate) <= int.Parse(s) && int.Parse(s) <= int.Parse(sNewDate))
        {
          cmbTakeSheetDate.AddItem(s, s);
        }
      }
      // Returns true only if at least one pickup date falls in the window. The combo is rebuilt on
      // every call, so dates from earlier calls never carry over.
      if (cmbTakeSheetDate.Items.Count > 0)
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// For account type "3", fields open only near a pickup date, and the person is fixed to the
    /// first entry of Alm_Take_Man_List. Other types may pick any listed person. Both paths that do
    /// not return early end with city, amount and passwords enabled. The warehouse stays disabled
    /// until a city is chosen.
    /// </summary>
    private void ControlsTxtAcctNoClick()
    {
      // Cleared on each call so names are never listed twice.
      cmbTakeManName.Items.Clear();
      if (Global.AccountType == "3")
      {
        if (NowIsTakeDate())
        {
          // With an empty list the person combo stays empty and enabled, so CheckInput stops at
          // the person-name check.
          if (Global.Alm_Take_Man_List.Count > 0)
          {
            var tmp_take_man = (ArrayListMsg) Global.Alm_Take_Man_List[0];
            string name = Convert.ToString(tmp_take_man[0]);
            string cert_type = Convert.ToString(tmp_take_man[1]);
            string cert_num = Convert.ToString(tmp_take_man[2]);
            // The person cannot be changed here, so the first list entry is always the one
            // submitted.
            cmbTakeManName.Enabled = false;
            cmbTakeManName.AddItem(name, name);
            cmbTakeManName.SelectedItemValue = name;
            cmbCertType.SelectedItemValue = cert_type;
            txtCertNum.Text = cert_num;
          }
        }
        else
        {
          // After this early return the input stays disabled. OK then skips the disabled person
          // check and stops at the city check, because no city can be picked.
          CommUtil.ShowInfoMsg("您好，当前不是提货日，不能提货！");
          cmbCityCode.Enabled = false;
          cmbTakeManName.Enabled = false;
          cmbStorName.Enabled = false;
          txtAppAmount.Enabled = false;
          txtAppPwd.Enabled = false;
          txtAppPwdReWrite.Enabled = false;
          return;
        }
      }
      else
      {
        if (Global.Alm_Take_Man_List.Count > 0)
        {
          foreach (ArrayListMsg tmp_take_man in Global.Alm_Take_Man_List)
          {
            string name = Convert.ToString(tmp_take_man[0]);
            string cert_type = Convert.ToString(tmp_take_man[1]);
            string cert_num = Convert.ToString(tmp_take_man[2]);
            cmbTakeManName.AddItem(name, name);
            // Load already filled htTakeManCert from the same list. Hashtable.Add throws on an
            // existing key, so the old entry is removed first, and the last entry with a given
            // name wins.
            if (htTakeManCert.Contains(name))
              htTakeManCert.Remove(name);
            htTakeManCert.Add(name, tmp_take_man);
          }
        }
      }
      // The warehouse combo stays disabled here; cmbCityCode_SelectedIndexChanged enables it.
      cmbCityCode.Enabled = true;
      cmbStorName.Enabled = false;
      txtAppAmount.Enabled = true;
      txtAppPwd.Enabled = true;
      txtAppPwdReWrite.Enabled = true;
    }

    /// <summary>
    /// Only the first character of SEPARATOR_RECORD replaces each comma.
    /// </summary>
    private string ConvertStringToMsg(string m_sToMsg)
    {
      return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
    }

    /// <summary>
    /// Returns true for an empty string, because the loop never runs.
    /// </summary>
    private bool IsNum(string value)
    {
      foreach (char c in value)
      {
        if (!char.IsNumber(c))
        {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    ///   检查输入是否合法
    /// </summary>
    /// <returns></returns>
    private bool CheckInput()
    {
      // A disabled person combo skips this check, which the type "3" path relies on after it fixes
      // the person.
      if (cmbTakeManName.Enabled && cmbTakeManName.SelectedIndex < 0)
      {
        CommUtil.ShowErrMsg("请填写提货人姓名！");
        cmbTakeManName.Focus();
        return false;
      }
      if (cmbCityCode.SelectedIndex < 0)
      {
        CommUtil.ShowErrMsg("请选择提货城市！");
        cmbCityCode.Focus();
        return false;
      }
      if (cmbStorName.SelectedIndex < 0)
      {
        CommUtil.ShowErrMsg("请选择仓库！");
        cmbStorName.Focus();
        return false;
      }
      if (cmbVarietyID.SelectedIndex < 0)
      {
        CommUtil.ShowErrMsg("请选择提货品种！");
        cmbVarietyID.Focus();
        return false;
      }
      // The weight must be at least min_pickup and above it move in whole steps of pickup_base.
      // With min 100 and step 50, 250 passes because (250 - 100) % 50 = 0, and 260 fails. Any
      // parse error, or a step of zero (division by zero), ends up in the catch and rejects the
      // input with no message shown.
      try
      {
        setVarietyValue();
        long amt = 0;
        // An empty amount counts as 0, so it fails the minimum check whenever min_pickup is above
        // zero.
        if (txtAppAmount.Text.Trim().Length > 0)
          amt = Convert.ToInt64(txtAppAmount.Text.Trim());
        long miniLot = 0;
        long miniLotBase = 0;
        // Both limits come from the variety that setVarietyValue just looked up. If no variety
        // matched, they are the values of a new Variety.
        miniLot = Convert.ToInt64(variety.min_pickup.ToString());
        miniLotBase = Convert.ToInt64(variety.pickup_base.ToString());
        if (amt < miniLot)
        {
          CommUtil.ShowInfoMsg("申请提货重量小于最小提货重量！");
          return false;
        }
        if ((amt - miniLot) % miniLotBase != 0)
        {
          CommUtil.ShowInfoMsg("申请提货重量不满足提货步长要求！");
          return false;
        }
      }
      catch (Exception)
      {
        return false;
      }
      if (txtAppPwd.Text.Trim().Length <= 0)
      {
        CommUtil.ShowInfoMsg("请输入提货密码！");
        txtAppPwd.Focus();
        return false;
      }
      // char.IsNumber also accepts Unicode digits beyond 0-9. The empty case was already rejected
      // above.
      if (!IsNum(txtAppPwd.Text.Trim()))
      {
        CommUtil.ShowInfoMsg("提货密码只能使用数字！");
        txtAppPwd.Focus();
        return false;
      }
      if (txtAppPwdReWrite.Text.Trim().Length <= 0)
      {
        CommUtil.ShowInfoMsg("请输入提货密码确认！");
        txtAppPwdReWrite.Focus();
        return false;
      }
      // The two password fields are compared untrimmed, while the checks above trim them. A
      // trailing space in only one field fails here.
      if (txtAppPwd.Text != txtAppPwdReWrite.Text)
      {
        CommUtil.ShowInfoMsg("提货密码与密码确认不一致，请重新输入！");
        return false;
      }
      // The ID checks below run only when sAcctType is not "3".
      if (sAcctType != "3")
      {
        if (cmbCertType.SelectedIndex < 0)
        {
          CommUtil.ShowInfoMsg("请选择证件类型！");
          cmbCertType.Focus();
          return false;
        }
        // "s" is the value Load gives the first ID type. Only that type goes through
        // CheckIDCard_CHS, and answering Yes lets a failed check through.
        if ((cmbCertType.SelectedItemValue.Trim() == "s") &&
            !CommUtil.CheckIDCard_CHS(txtCertNum.Text.Trim()))
        {
          if (DialogResult.No == CommUtil.ShowYesNoMsg("输入的身份证号码可能不正确,还要继续吗？"))
          {
            txtCertNum.Focus();
            return false;
          }
        }
        // The ID-card prompt above runs before this empty check, so with type "s" an empty number
        // reaches CheckIDCard_CHS first.
        if (!(txtCertNum.Text.Trim().Length > 0))
        {
          CommUtil.ShowInfoMsg("请填写证件号码！");
          txtCertNum.Focus();
          return false;
        }
        if (txtCertNum.Text.Trim().Length > 0)
        {
          // One or more characters, each an ASCII letter or a \d digit. Any space or punctuation
          // fails.
          var rxp = new Regex("^((\\d)|([A-Za-z]))+$");
          if (!rxp.IsMatch(txtCertNum.Text.Trim()))
          {
            CommUtil.ShowInfoMsg("证件号码必需由字母或数字组成！");
            txtCertNum.Focus();
            return false;
          }
        }
      }
      // The field is filled from the constructor and disabled, so it is empty only when the caller
      // passed no registration number.
      if (!(txtLendCheckNo.Text.Trim().Length > 0))
      {
        CommUtil.ShowInfoMsg("请输入租借登记编号！");
        txtLendCheckNo.Focus();
        return false;
      }
      return true;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      if (!CheckInput())
      {
        return;
      }
      // Answering No leaves the form open with every input unchanged.
      if (DialogResult.Yes == CommUtil.ShowYesNoMsg("确定要提货吗？"))
      {
        m_reqT5101 = new ReqT5101();
        m_rspT5101 = new RspT5101();
        m_reqT5101.oper_flag = 2;
        // Binding by control Tag fills the request from gbDetail first. The fields set after it
        // overwrite any bound value of the same name, so this call must stay ahead of them.
        CommUtil.BindControlToMsg(gbDetail, m_reqT5101);
        m_reqT5101.app_record = Global.GReqHead.user_id;
        m_reqT5101.acct_no = Global.GReqHead.user_id;
        // The untrimmed password text is sent as typed.
        m_reqT5101.app_pwd = txtAppPwd.Text;
				// Set explicitly after binding, so the request carries the combo's selected value
				// even though the combo's Tag is also take_mode.
				m_reqT5101.take_mode = cmbTakeMode.SelectedItemValue;
        // cust_id copies acct_no, so both carry the logged-in user id.
        m_reqT5101.cust_id = m_reqT5101.acct_no;
        MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
        // On a failed response check the form stays open, so the user can correct the input and
        // press OK again.
        if (MsgUtil.CheckRspCode(m_rspT5101))
        {
          CommUtil.ShowInfoMsg("已向交易所发送提货申请，您可以点击查询按钮重新查询提货申请列表！");
          // The reset of the person and ID fields runs only when sAcctType equals "2".
          if (sAcctType == "2")
          {
            cmbTakeManName.SelectedIndex = -1;
            cmbCertType.SelectedIndex = -1;
            txtCertNum.Clear();
          }
          // DialogResult is set only after the server accepts the request. Any other path closes
          // the form without OK.
          DialogResult = DialogResult.OK;
          Close();
        }
      }
    }

    /// <summary>
    /// Closes without setting DialogResult, so the caller does not get OK.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Does the same as the cancel button.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Fires when Load selects sVarietyId. A selection that finds no item (index -1) leaves the
    /// label at its designer text.
    /// </summary>
    private void cmbVarietyID_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cmbVarietyID.SelectedIndex >= 0)
      {
        setVarietyValue();
        lblVarietyInfo.Text = "最小提货重量：" + variety.min_pickup + " 提货步长：" + variety.pickup_base +
                              " 提货单位：（克）";
      }
    }

    private void cmbCityCode_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Enabled before it is filled, so the warehouse list always follows the city chosen last.
      cmbStorName.Enabled = true;
      // The warehouse list depends on the city. It is reloaded on each city change, and the
      // warehouse combo is enabled only after that.
      DBCache.GetStorByCityCode(cmbStorName, cmbCityCode.SelectedItemValue.Trim(), false);
    }

    private void cmbTakeManName_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Looks up the chosen person's ID type and number from htTakeManCert. The entry holds name,
      // ID type and ID number at indexes 0, 1 and 2.
      if ((sAcctType != "3") && (cmbTakeManName.SelectedItemValue.Length > 0))
      {
        // The names come from Alm_Take_Man_List, the same list that fills htTakeManCert.
        var tmp_take_man = (ArrayListMsg) htTakeManCert[cmbTakeManName.SelectedItemValue];
        cmbCertType.SelectedItemValue = (string) tmp_take_man[1];
        txtCertNum.Text = (string) tmp_take_man[2];
      }
    }

    /// <summary>
    /// Steps run in order. Combos are filled before values are selected, and nDistanceDays is read
    /// before ControlsTxtAcctNoClick, which uses it through NowIsTakeDate.
    /// </summary>
    private void FrmLendTakeSheetDetail_Load(object sender, EventArgs e)
    {
			// The items must exist before "1" can be selected as the default mode.
			cmbTakeMode.Items.Clear();
			cmbTakeMode.AddItem("1", "自提");
			cmbTakeMode.AddItem("2", "代提");
			cmbTakeMode.SelectedItemValue = "1";
			// Only account type "3" may choose the take mode. Every other type is held to mode
			// "1".
			if (Global.AccountType == "3")
			{
				cmbTakeMode.Enabled = true;
			}
			else
			{
				cmbTakeMode.Enabled = false;
				cmbTakeMode.SelectedItemValue = "1";
			}
      // Hashtable.Add throws if a name appears twice in Alm_Take_Man_List. The refill in
      // ControlsTxtAcctNoClick removes the old entry first.
      htTakeManCert.Clear();
      foreach (ArrayListMsg tmp_alm in Global.Alm_Take_Man_List)
      {
        htTakeManCert.Add(tmp_alm[0], tmp_alm);
      }
      // Fills every warehouse at first. A city choice replaces the list with that city's
      // warehouses.
      DBCache.GetStorName(cmbStorName, false, false);
      // The values "s" and "h" are what the ID type in a person's row and the ID-card check in
      // CheckInput are matched against.
      cmbCertType.AddItem("s", "身份证");
      cmbCertType.AddItem("h", "护照");

      DBCache.GetVariety(cmbVarietyID, false, false);
      // The variety comes from the caller and cannot be changed. Selecting it raises
      // SelectedIndexChanged, which fills lblVarietyInfo.
      cmbVarietyID.SelectedItemValue = sVarietyId;
      cmbVarietyID.Enabled = false;
      // The city combo starts with no selection, so the warehouse list is not loaded until the
      // user picks a city.
      DBCache.GetCityCodeInfo(cmbCityCode, false, false);
      // The ID type and number are filled from the chosen person, never typed in.
      cmbCertType.Enabled = false;
      txtCertNum.Enabled = false;
      if (Global.AccountType == "3")
      {
        // The date combo is shown only for type "3", the only case where NowIsTakeDate fills it.
        lblTakeSheetDate.Visible = true;
        cmbTakeSheetDate.Visible = true;
      }
      else
      {
        lblTakeSheetDate.Visible = false;
        cmbTakeSheetDate.Visible = false;
      }
      string init_distance_days = IniFile.IniReadValue("TAKEDATE", "distance_days");
      // A missing or empty ini value falls back to 5 days. A non-numeric value makes int.Parse
      // throw.
      init_distance_days = init_distance_days == null ? "5" : (init_distance_days == "" ? "5" : init_distance_days);
      nDistanceDays = int.Parse(init_distance_days);
      // The caller's values are shown read-only. Their Tags bind them into the request, so the
      // values sent are the ones given to the constructor.
      txtLendCheckNo.Text = sLendCheckNo;
      txtCanTakeAmt.Text = sCanTakeAmt;
      txtLendCheckNo.Enabled = false;
      txtCanTakeAmt.Enabled = false;
      // Runs last because it uses nDistanceDays and the filled ID-type combo.
      ControlsTxtAcctNoClick();
    }

    /// <summary>
    /// Disposes the designer container when there is one, then the base form and its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows 窗体设计器生成的代码

    /// <summary>
    ///   设计器支持所需的方法 - 不要使用代码编辑器修改
    ///   此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
			this.WorkGroupBox = new veldadex.control.GroupBoxGold();
			this.gbDetail = new veldadex.control.GroupBoxGold();
			this.cmbTakeMode = new veldadex.control.ComboBoxChar();
			this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
			this.txtCanTakeAmt = new veldadex.control.TextBoxNumber();
			this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
			this.txtLendCheckNo = new veldadex.control.TextBoxChar();
			this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
			this.cmbTakeSheetDate = new veldadex.control.ComboBoxChar();
			this.lblTakeSheetDate = new veldadex.control.query.LabelQueryImp();
			this.cmbVarietyID = new veldadex.control.ComboBoxChar();
			this.cmbStorName = new veldadex.control.ComboBoxChar();
			this.cmbCityCode = new veldadex.control.ComboBoxChar();
			this.cmbTakeManName = new veldadex.control.ComboBoxChar();
			this.cmbCertType = new veldadex.control.ComboBoxChar();
			this.txtAppPwdReWrite = new veldadex.control.TextBoxKeyBoard();
			this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
			this.txtAppPwd = new veldadex.control.TextBoxKeyBoard();
			this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
			this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
			this.txtAppAmount = new veldadex.control.TextBoxNumber();
			this.labelQueryImp24 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp26 = new veldadex.control.query.LabelQueryImp();
			this.txtCertNum = new veldadex.control.TextBoxChar();
			this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
			this.gbButton = new veldadex.control.GroupBoxGold();
			this.btnOK = new veldadex.control.ButtonGold();
			this.btnCancel = new veldadex.control.ButtonGold();
			this.btnClose = new veldadex.control.ButtonGold();
			this.WorkGroupBox.SuspendLayout();
			this.gbDetail.SuspendLayout();
			this.gbButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// WorkGroupBox
			// 
			this.WorkGroupBox.Controls.Add(this.gbDetail);
			this.WorkGroupBox.Controls.Add(this.gbButton);
			this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.WorkGroupBox.Location = new System.Drawing.Point(12, 2);
			this.WorkGroupBox.Name = "WorkGroupBox";
			this.WorkGroupBox.Size = new System.Drawing.Size(646, 291);
			this.WorkGroupBox.TabIndex = 0;
			this.WorkGroupBox.TabStop = false;
			this.WorkGroupBox.Tag = "FULL";
			// 
			// gbDetail
			// 
			this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbDetail.Controls.Add(this.cmbTakeMode);
			this.gbDetail.Controls.Add(this.labelQueryImp3);
			this.gbDetail.Controls.Add(this.txtCanTakeAmt);
			this.gbDetail.Controls.Add(this.labelQueryImp2);
			this.gbDetail.Controls.Add(this.txtLendCheckNo);
			this.gbDetail.Controls.Add(this.labelQueryImp1);
			this.gbDetail.Controls.Add(this.cmbTakeSheetDate);
			this.gbDetail.Controls.Add(this.lblTakeSheetDate);
			this.gbDetail.Controls.Add(this.cmbVarietyID);
			this.gbDetail.Controls.Add(this.cmbStorName);
			this.gbDetail.Controls.Add(this.cmbCityCode);
			this.gbDetail.Controls.Add(this.cmbTakeManName);
			this.gbDetail.Controls.Add(this.cmbCertType);
			this.gbDetail.Controls.Add(this.txtAppPwdReWrite);
			this.gbDetail.Controls.Add(this.labelQueryImp8);
			this.gbDetail.Controls.Add(this.txtAppPwd);
			this.gbDetail.Controls.Add(this.labelQueryImp7);
			this.gbDetail.Controls.Add(this.labelQueryImp4);
			this.gbDetail.Controls.Add(this.lblVarietyInfo);
			this.gbDetail.Controls.Add(this.txtAppAmount);
			this.gbDetail.Controls.Add(this.labelQueryImp24);
			this.gbDetail.Controls.Add(this.labelQueryImp26);
			this.gbDetail.Controls.Add(this.txtCertNum);
			this.gbDetail.Controls.Add(this.labelQueryImp12);
			this.gbDetail.Controls.Add(this.labelQueryImp6);
			this.gbDetail.Controls.Add(this.labelQueryImp11);
			this.gbDetail.Controls.Add(this.labelQueryImp5);
			this.gbDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.gbDetail.Location = new System.Drawing.Point(6, 10);
			this.gbDetail.Name = "gbDetail";
			this.gbDetail.Size = new System.Drawing.Size(627, 217);
			this.gbDetail.TabIndex = 2;
			this.gbDetail.TabStop = false;
			// 
			// cmbTakeMode
			// 
			this.cmbTakeMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbTakeMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbTakeMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTakeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTakeMode.FormattingEnabled = true;
			this.cmbTakeMode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbTakeMode.IsNotNull = false;
			this.cmbTakeMode.IsNull = false;
			this.cmbTakeMode.Location = new System.Drawing.Point(132, 133);
			this.cmbTakeMode.Name = "cmbTakeMode";
			this.cmbTakeMode.SelectedItemValue = "";
			this.cmbTakeMode.Size = new System.Drawing.Size(160, 22);
			this.cmbTakeMode.TabIndex = 119;
			this.cmbTakeMode.Tag = "take_mode";
			this.cmbTakeMode.TagLabel = "";
			// 
			// labelQueryImp3
			// 
			this.labelQueryImp3.AutoSize = true;
			this.labelQueryImp3.ControlValue = "*提货模式：";
			this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp3.Location = new System.Drawing.Point(45, 137);
			this.labelQueryImp3.Name = "labelQueryImp3";
			this.labelQueryImp3.Size = new System.Drawing.Size(71, 12);
			this.labelQueryImp3.TabIndex = 118;
			this.labelQueryImp3.Text = "*提货模式：";
			this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtCanTakeAmt
			// 
			this.txtCanTakeAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCanTakeAmt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtCanTakeAmt.IntDigit = 18;
			this.txtCanTakeAmt.IsFloat = false;
			this.txtCanTakeAmt.IsNotInNegative = false;
			this.txtCanTakeAmt.IsNotNull = false;
			this.txtCanTakeAmt.IsNull = false;
			this.txtCanTakeAmt.IsPostCode = false;
			this.txtCanTakeAmt.IsTelephone = false;
			this.txtCanTakeAmt.Location = new System.Drawing.Point(431, 107);
			this.txtCanTakeAmt.MaxLength = 18;
			this.txtCanTakeAmt.Name = "txtCanTakeAmt";
			this.txtCanTakeAmt.Size = new System.Drawing.Size(179, 21);
			this.txtCanTakeAmt.TabIndex = 62;
			this.txtCanTakeAmt.Tag = "can_take_amt";
			this.txtCanTakeAmt.TagLabel = "";
			this.txtCanTakeAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelQueryImp2
			// 
			this.labelQueryImp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp2.AutoSize = true;
			this.labelQueryImp2.ControlValue = "可申请提货重量：";
			this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp2.Location = new System.Drawing.Point(318, 111);
			this.labelQueryImp2.Name = "labelQueryImp2";
			this.labelQueryImp2.Size = new System.Drawing.Size(101, 12);
			this.labelQueryImp2.TabIndex = 61;
			this.labelQueryImp2.Text = "可申请提货重量：";
			this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtLendCheckNo
			// 
			this.txtLendCheckNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLendCheckNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtLendCheckNo.IsNotNull = false;
			this.txtLendCheckNo.IsNull = false;
			this.txtLendCheckNo.IsPostCode = false;
			this.txtLendCheckNo.IsTelephone = false;
			this.txtLendCheckNo.Location = new System.Drawing.Point(431, 83);
			this.txtLendCheckNo.MaxLength = 31;
			this.txtLendCheckNo.Name = "txtLendCheckNo";
			this.txtLendCheckNo.Size = new System.Drawing.Size(179, 21);
			this.txtLendCheckNo.TabIndex = 60;
			this.txtLendCheckNo.Tag = "lend_check_no";
			this.txtLendCheckNo.TagLabel = "";
			this.txtLendCheckNo.TextToLower = false;
			// 
			// labelQueryImp1
			// 
			this.labelQueryImp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp1.AutoSize = true;
			this.labelQueryImp1.ControlValue = "*租借登记编号：";
			this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp1.Location = new System.Drawing.Point(324, 87);
			this.labelQueryImp1.Name = "labelQueryImp1";
			this.labelQueryImp1.Size = new System.Drawing.Size(95, 12);
			this.labelQueryImp1.TabIndex = 59;
			this.labelQueryImp1.Text = "*租借登记编号：";
			this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbTakeSheetDate
			// 
			this.cmbTakeSheetDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbTakeSheetDate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbTakeSheetDate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbTakeSheetDate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTakeSheetDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTakeSheetDate.FormattingEnabled = true;
			this.cmbTakeSheetDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbTakeSheetDate.IsNotNull = false;
			this.cmbTakeSheetDate.IsNull = false;
			this.cmbTakeSheetDate.Location = new System.Drawing.Point(132, 158);
			this.cmbTakeSheetDate.Name = "cmbTakeSheetDate";
			this.cmbTakeSheetDate.SelectedItemValue = "";
			this.cmbTakeSheetDate.Size = new System.Drawing.Size(160, 22);
			this.cmbTakeSheetDate.TabIndex = 58;
			this.cmbTakeSheetDate.Tag = "take_date";
			this.cmbTakeSheetDate.TagLabel = "";
			// 
			// lblTakeSheetDate
			// 
			this.lblTakeSheetDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTakeSheetDate.AutoSize = true;
			this.lblTakeSheetDate.ControlValue = "最近提货日：";
			this.lblTakeSheetDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblTakeSheetDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lblTakeSheetDate.Location = new System.Drawing.Point(39, 161);
			this.lblTakeSheetDate.Name = "lblTakeSheetDate";
			this.lblTakeSheetDate.Size = new System.Drawing.Size(77, 12);
			this.lblTakeSheetDate.TabIndex = 57;
			this.lblTakeSheetDate.Text = "最近提货日：";
			this.lblTakeSheetDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbVarietyID
			// 
			this.cmbVarietyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbVarietyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbVarietyID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbVarietyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbVarietyID.FormattingEnabled = true;
			this.cmbVarietyID.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbVarietyID.IsNotNull = false;
			this.cmbVarietyID.IsNull = false;
			this.cmbVarietyID.Location = new System.Drawing.Point(132, 59);
			this.cmbVarietyID.Name = "cmbVarietyID";
			this.cmbVarietyID.SelectedItemValue = "";
			this.cmbVarietyID.Size = new System.Drawing.Size(160, 22);
			this.cmbVarietyID.TabIndex = 56;
			this.cmbVarietyID.Tag = "variety_id";
			this.cmbVarietyID.TagLabel = "";
			this.cmbVarietyID.SelectedIndexChanged += new System.EventHandler(this.cmbVarietyID_SelectedIndexChanged);
			// 
			// cmbStorName
			// 
			this.cmbStorName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbStorName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbStorName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbStorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStorName.FormattingEnabled = true;
			this.cmbStorName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbStorName.IsNotNull = false;
			this.cmbStorName.IsNull = false;
			this.cmbStorName.Location = new System.Drawing.Point(132, 36);
			this.cmbStorName.Name = "cmbStorName";
			this.cmbStorName.SelectedItemValue = "";
			this.cmbStorName.Size = new System.Drawing.Size(160, 22);
			this.cmbStorName.TabIndex = 55;
			this.cmbStorName.Tag = "stor_id";
			this.cmbStorName.TagLabel = "";
			// 
			// cmbCityCode
			// 
			this.cmbCityCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCityCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCityCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbCityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCityCode.FormattingEnabled = true;
			this.cmbCityCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbCityCode.IsNotNull = false;
			this.cmbCityCode.IsNull = false;
			this.cmbCityCode.Location = new System.Drawing.Point(132, 13);
			this.cmbCityCode.Name = "cmbCityCode";
			this.cmbCityCode.SelectedItemValue = "";
			this.cmbCityCode.Size = new System.Drawing.Size(160, 22);
			this.cmbCityCode.TabIndex = 54;
			this.cmbCityCode.Tag = "city_code";
			this.cmbCityCode.TagLabel = "";
			this.cmbCityCode.SelectedIndexChanged += new System.EventHandler(this.cmbCityCode_SelectedIndexChanged);
			// 
			// cmbTakeManName
			// 
			this.cmbTakeManName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbTakeManName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbTakeManName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbTakeManName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTakeManName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTakeManName.FormattingEnabled = true;
			this.cmbTakeManName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbTakeManName.IsNotNull = false;
			this.cmbTakeManName.IsNull = false;
			this.cmbTakeManName.Location = new System.Drawing.Point(431, 13);
			this.cmbTakeManName.Name = "cmbTakeManName";
			this.cmbTakeManName.SelectedItemValue = "";
			this.cmbTakeManName.Size = new System.Drawing.Size(179, 22);
			this.cmbTakeManName.TabIndex = 53;
			this.cmbTakeManName.Tag = "take_man";
			this.cmbTakeManName.TagLabel = "";
			this.cmbTakeManName.SelectedIndexChanged += new System.EventHandler(this.cmbTakeManName_SelectedIndexChanged);
			// 
			// cmbCertType
			// 
			this.cmbCertType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbCertType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCertType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCertType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbCertType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCertType.FormattingEnabled = true;
			this.cmbCertType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbCertType.IsNotNull = false;
			this.cmbCertType.IsNull = false;
			this.cmbCertType.Location = new System.Drawing.Point(431, 36);
			this.cmbCertType.Name = "cmbCertType";
			this.cmbCertType.SelectedItemValue = "";
			this.cmbCertType.Size = new System.Drawing.Size(179, 22);
			this.cmbCertType.TabIndex = 52;
			this.cmbCertType.Tag = "cert_type_id";
			this.cmbCertType.TagLabel = "";
			// 
			// txtAppPwdReWrite
			// 
			this.txtAppPwdReWrite.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtAppPwdReWrite.IsNull = false;
			this.txtAppPwdReWrite.Location = new System.Drawing.Point(132, 107);
			this.txtAppPwdReWrite.MaxLength = 6;
			this.txtAppPwdReWrite.Name = "txtAppPwdReWrite";
			this.txtAppPwdReWrite.Size = new System.Drawing.Size(160, 21);
			this.txtAppPwdReWrite.TabIndex = 50;
			this.txtAppPwdReWrite.TabStop = true;
			this.txtAppPwdReWrite.Tag = "app_pwd_rewrite";
			this.txtAppPwdReWrite.TagLabel = "";
			// 
			// labelQueryImp8
			// 
			this.labelQueryImp8.AutoSize = true;
			this.labelQueryImp8.ControlValue = "*提货密码确认：";
			this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp8.Location = new System.Drawing.Point(21, 111);
			this.labelQueryImp8.Name = "labelQueryImp8";
			this.labelQueryImp8.Size = new System.Drawing.Size(95, 12);
			this.labelQueryImp8.TabIndex = 49;
			this.labelQueryImp8.Text = "*提货密码确认：";
			this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtAppPwd
			// 
			this.txtAppPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtAppPwd.IsNull = false;
			this.txtAppPwd.Location = new System.Drawing.Point(132, 83);
			this.txtAppPwd.MaxLength = 6;
			this.txtAppPwd.Name = "txtAppPwd";
			this.txtAppPwd.Size = new System.Drawing.Size(160, 21);
			this.txtAppPwd.TabIndex = 48;
			this.txtAppPwd.TabStop = true;
			this.txtAppPwd.Tag = "app_pwd";
			this.txtAppPwd.TagLabel = "";
			// 
			// labelQueryImp7
			// 
			this.labelQueryImp7.AutoSize = true;
			this.labelQueryImp7.ControlValue = "*提货密码：";
			this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp7.Location = new System.Drawing.Point(45, 87);
			this.labelQueryImp7.Name = "labelQueryImp7";
			this.labelQueryImp7.Size = new System.Drawing.Size(71, 12);
			this.labelQueryImp7.TabIndex = 47;
			this.labelQueryImp7.Text = "*提货密码：";
			this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp4
			// 
			this.labelQueryImp4.AutoSize = true;
			this.labelQueryImp4.ControlValue = "*提货城市：";
			this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp4.Location = new System.Drawing.Point(45, 17);
			this.labelQueryImp4.Name = "labelQueryImp4";
			this.labelQueryImp4.Size = new System.Drawing.Size(71, 12);
			this.labelQueryImp4.TabIndex = 44;
			this.labelQueryImp4.Text = "*提货城市：";
			this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblVarietyInfo
			// 
			this.lblVarietyInfo.ControlValue = "提货重量最小为XXX克，且为XXX的整数倍。";
			this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblVarietyInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lblVarietyInfo.Location = new System.Drawing.Point(241, 183);
			this.lblVarietyInfo.Name = "lblVarietyInfo";
			this.lblVarietyInfo.Size = new System.Drawing.Size(369, 15);
			this.lblVarietyInfo.TabIndex = 43;
			this.lblVarietyInfo.Text = "提货重量最小为XXX克，且为XXX的整数倍。";
			this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtAppAmount
			// 
			this.txtAppAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAppAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtAppAmount.IntDigit = 18;
			this.txtAppAmount.IsFloat = false;
			this.txtAppAmount.IsNotInNegative = false;
			this.txtAppAmount.IsNotNull = false;
			this.txtAppAmount.IsNull = false;
			this.txtAppAmount.IsPostCode = false;
			this.txtAppAmount.IsTelephone = false;
			this.txtAppAmount.Location = new System.Drawing.Point(431, 133);
			this.txtAppAmount.MaxLength = 18;
			this.txtAppAmount.Name = "txtAppAmount";
			this.txtAppAmount.Size = new System.Drawing.Size(179, 21);
			this.txtAppAmount.TabIndex = 11;
			this.txtAppAmount.Tag = "app_amount";
			this.txtAppAmount.TagLabel = "";
			this.txtAppAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelQueryImp24
			// 
			this.labelQueryImp24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp24.AutoSize = true;
			this.labelQueryImp24.ControlValue = "*申请提货重量(克)：";
			this.labelQueryImp24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp24.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp24.Location = new System.Drawing.Point(300, 137);
			this.labelQueryImp24.Name = "labelQueryImp24";
			this.labelQueryImp24.Size = new System.Drawing.Size(119, 12);
			this.labelQueryImp24.TabIndex = 15;
			this.labelQueryImp24.Text = "*申请提货重量(克)：";
			this.labelQueryImp24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp26
			// 
			this.labelQueryImp26.AutoSize = true;
			this.labelQueryImp26.ControlValue = "*提货品种：";
			this.labelQueryImp26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp26.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp26.Location = new System.Drawing.Point(45, 63);
			this.labelQueryImp26.Name = "labelQueryImp26";
			this.labelQueryImp26.Size = new System.Drawing.Size(71, 12);
			this.labelQueryImp26.TabIndex = 14;
			this.labelQueryImp26.Text = "*提货品种：";
			this.labelQueryImp26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtCertNum
			// 
			this.txtCertNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCertNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtCertNum.IsNotNull = false;
			this.txtCertNum.IsNull = false;
			this.txtCertNum.IsPostCode = false;
			this.txtCertNum.IsTelephone = false;
			this.txtCertNum.Location = new System.Drawing.Point(431, 59);
			this.txtCertNum.MaxLength = 31;
			this.txtCertNum.Name = "txtCertNum";
			this.txtCertNum.Size = new System.Drawing.Size(179, 21);
			this.txtCertNum.TabIndex = 5;
			this.txtCertNum.Tag = "cert_num";
			this.txtCertNum.TagLabel = "";
			this.txtCertNum.TextToLower = false;
			// 
			// labelQueryImp12
			// 
			this.labelQueryImp12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp12.AutoSize = true;
			this.labelQueryImp12.ControlValue = "*证件编号：";
			this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp12.Location = new System.Drawing.Point(347, 63);
			this.labelQueryImp12.Name = "labelQueryImp12";
			this.labelQueryImp12.Size = new System.Drawing.Size(71, 12);
			this.labelQueryImp12.TabIndex = 0;
			this.labelQueryImp12.Text = "*证件编号：";
			this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp6
			// 
			this.labelQueryImp6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp6.AutoSize = true;
			this.labelQueryImp6.ControlValue = "*证件类型：";
			this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp6.Location = new System.Drawing.Point(347, 40);
			this.labelQueryImp6.Name = "labelQueryImp6";
			this.labelQueryImp6.Size = new System.Drawing.Size(71, 12);
			this.labelQueryImp6.TabIndex = 0;
			this.labelQueryImp6.Text = "*证件类型：";
			this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp11
			// 
			this.labelQueryImp11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp11.AutoSize = true;
			this.labelQueryImp11.ControlValue = "*提货人：";
			this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp11.Location = new System.Drawing.Point(358, 17);
			this.labelQueryImp11.Name = "labelQueryImp11";
			this.labelQueryImp11.Size = new System.Drawing.Size(59, 12);
			this.labelQueryImp11.TabIndex = 0;
			this.labelQueryImp11.Text = "*提货人：";
			this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp5
			// 
			this.labelQueryImp5.AutoSize = true;
			this.labelQueryImp5.ControlValue = "*提货仓库：";
			this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp5.Location = new System.Drawing.Point(45, 40);
			this.labelQueryImp5.Name = "labelQueryImp5";
			this.labelQueryImp5.Size = new System.Drawing.Size(71, 12);
			this.labelQueryImp5.TabIndex = 0;
			this.labelQueryImp5.Text = "*提货仓库：";
			this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbButton
			// 
			this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbButton.Controls.Add(this.btnOK);
			this.gbButton.Controls.Add(this.btnCancel);
			this.gbButton.Controls.Add(this.btnClose);
			this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.gbButton.Location = new System.Drawing.Point(6, 233);
			this.gbButton.Name = "gbButton";
			this.gbButton.Size = new System.Drawing.Size(627, 42);
			this.gbButton.TabIndex = 0;
			this.gbButton.TabStop = false;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnOK.Location = new System.Drawing.Point(310, 14);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(91, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnCancel.Location = new System.Drawing.Point(418, 14);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(91, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnClose.Location = new System.Drawing.Point(526, 14);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(91, 23);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "关闭(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// FrmLendTakeSheetDetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(671, 304);
			this.Controls.Add(this.WorkGroupBox);
			this.Name = "FrmLendTakeSheetDetail";
			this.Text = "租借提货";
			this.Load += new System.EventHandler(this.FrmLendTakeSheetDetail_Load);
			this.WorkGroupBox.ResumeLayout(false);
			this.gbDetail.ResumeLayout(false);
			this.gbDetail.PerformLayout();
			this.gbButton.ResumeLayout(false);
			this.ResumeLayout(false);

    }

    #endregion
  }
}
