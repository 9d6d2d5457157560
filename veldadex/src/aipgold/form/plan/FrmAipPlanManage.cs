/*
 * Manages the logged-in account's fixed-investment plans in one form: it lists the available
 * products, lists the account's plans for a date range and status, and lets the user add, modify
 * or terminate a plan. Every back-office call goes through the shared pair m_reqTS601 and
 * m_rspTS601, with oper_flag choosing the operation. iFlag remembers which mode the detail panel
 * is in. ShowForm must run before the form is used, because it builds the list columns, loads the
 * products and fills the combo boxes. Selecting a plan row puts its serial_no into the request,
 * and Modify and End send that request, so they only act on a plan after a selection.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;
using veldadex.control;
using veldadex.aipgold.msg;
using veldadex.trans.msg.rsp;
using veldadex.aipgold.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.comm;
using veldadex.trans.form;

namespace veldadex.aipgold.form.plan
{
    /// <summary>
    /// ShowForm calls Show itself, and only after the product request succeeds; a failed product
    /// request leaves the form hidden while the plan query and combo setup still run.
    /// </summary>
    public class FrmAipPlanManage : NormalBaseForm
    {
        /// <summary>
        /// These values are sent to the back office as oper_flag and also pick the control state in
        /// SetControlsLogic.
        /// </summary>
        private const int INITIAL_OPFLAG = 0;
        private const int QUERY_OPFLAG = 1;
        private const int ADD_OPFLAG = 2;
        private const int MODIFY_OPFLAG = 3;
        private const int CANCEL_OPFLAG = 4;
        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold gbInfo;
        private GroupBoxGold gbTypeInfo;
        private GroupBoxGold gbPlanInfo;
        /// <summary>
        /// lvAipType is the read-only product list filled once in ShowForm; lvResult is the plan
        /// list whose selected row feeds the detail panel and the request's serial_no.
        /// </summary>
        private ListViewGold lvAipType;
        private ListViewGold lvResult;
        private ButtonGold btnAdd;
        private ButtonGold btnQuery;
        private ButtonGold btnEnd;
        private ButtonGold btnModify;
        private ButtonGold btnCancel;
        private ButtonGold btnSave;
        private ComboBoxChar cmbInvestValue;
        private ComboBoxChar cmbAipType;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private ComboBoxChar cmbIsDefer;
        private TextBoxNumber txtAmount;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private ButtonGold btnClear;
        private ComboBoxChar cmbPlanStat;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private DateTimePickerGold dtEndDate;
        private DateTimePickerGold dtStartDate;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The order of these names must match the order of the cells added per row in
        /// btnQuery_Click.
        /// </summary>
        private string sFieldName = "account_no,aip_type,aip_amount,invest_time_value,plan_stat,fail_times,end_exch_date,defer_flag,e_exch_time,serial_no";
        /// <summary>
        /// The name, text and width strings are parallel lists, the nth entry of each describing
        /// one column, so all three must keep the same number of entries and the same order.
        /// </summary>
        private string sFieldText = "银行帐号,定投产品,定投金额,定投期数,计划状态,连续扣款失败期数,定投计划终止日期,是否展延,委托时间,流水号";
        private string sFieldWidth = "140,100,100,100,100,120,120,100,140,100";
        /// <summary>
        /// The order of these names must match the order of the cells added per row in ShowForm.
        /// </summary>
        private string sFieldName1 = "aip_type,type_name,min_bal,step_bal,max_bal,remark";
        private string sFieldText1 = "定投产品编码,定投产品名称,最小金额,金额步长,金额上限,备注";
        private string sFieldWidth1 = "100,100,100,100,100,150";
        /// <summary>
        /// Both start empty and are rebuilt from sFieldName and sFieldName1 on every ShowForm call.
        /// </summary>
        private ArrayListMsg almFieldName = new ArrayListMsg();
        private ArrayListMsg almFieldName1 = new ArrayListMsg();
        /// <summary>
        /// Shared by every handler: query, add and row selection replace both objects, while
        /// Modify, Save and End write into whichever request is current. A Save in modify mode
        /// therefore sends the serial_no that the last selection stored.
        /// </summary>
        private ReqTS601 m_reqTS601 = new ReqTS601();
        private RspTS601 m_rspTS601 = new RspTS601();
        /// <summary>
        /// Changed by ShowForm, query, add, modify and end, but not by row selection or by
        /// SetControlsLogic, so the enabled controls and iFlag can disagree.
        /// </summary>
        private int iFlag = INITIAL_OPFLAG;

        /// <summary>
        /// Only creates the controls; both lists and all combo boxes stay empty until ShowForm
        /// runs.
        /// </summary>
        public FrmAipPlanManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs in a fixed order: build both lists' columns, set the initial state, fetch the
        /// products with oper_flag 0, run the plan query, then fill the combo boxes. The first plan
        /// query therefore reads cmbPlanStat before its code table is loaded.
        /// </summary>
        public void ShowForm(string s) {
			// 查询结果列表初始化
            almFieldName = new ArrayListMsg(ConvertStringToMsg(sFieldName));
            ArrayListMsg almFieldText = new ArrayListMsg(ConvertStringToMsg(sFieldText));
            ArrayListMsg almFieldWidth = new ArrayListMsg(ConvertStringToMsg(sFieldWidth));
            // Clearing the columns first lets ShowForm run again without duplicating them.
            lvResult.Columns.Clear();
            lvResult.AddColumns(almFieldName, almFieldText, almFieldWidth);
            lvResult.MultiSelect = false;
            lvResult.CheckBoxes = true;
            lvResult.SetColumnTextAlign("aip_amount","3");

			//定投产品列表初始化
            almFieldName1 = new ArrayListMsg(ConvertStringToMsg(sFieldName1));
            ArrayListMsg almFieldText1 = new ArrayListMsg(ConvertStringToMsg(sFieldText1));
            ArrayListMsg almFieldWidth1 = new ArrayListMsg(ConvertStringToMsg(sFieldWidth1));
            lvAipType.Columns.Clear();
            lvAipType.AddColumns(almFieldName1, almFieldText1, almFieldWidth1);
            lvAipType.MultiSelect = false;
            lvAipType.CheckBoxes = true;
            lvAipType.SetColumnTextAlign("min_bal", "3");
            lvAipType.SetColumnTextAlign("step_bal", "3");
            lvAipType.SetColumnTextAlign("max_bal", "3");

			// 设置页面控件的初始化状态
            iFlag = INITIAL_OPFLAG;
            SetControlsLogic(iFlag);
            // oper_flag 0 asks the back office for the product list rather than the plans.
            m_reqTS601.oper_flag = iFlag;
			// 根据查询条件发送后台请求
            AipMsgUtil.TransForAip(m_reqTS601, m_rspTS601);
			// 后台请求成功
            if (MsgUtil.CheckRspCode(m_rspTS601))
            {
				// 初始化产品列表页面数据
                AipType aipType = new AipType();
                // The AipType instance exists only to supply its Type; ToObjects maps each row of
                // htm_aip_type to a new AipType.
                object[] obj = m_rspTS601.htm_aip_type.ToObjects(aipType.GetType());
                ArrayListMsg alm = new ArrayListMsg();
                lvAipType.Items.Clear();
                foreach (AipType temp in obj)
                {
                    ArrayListMsg alm1 = new ArrayListMsg();
                    alm1.Add(temp.aip_type);
                    alm1.Add(temp.type_name);
                    // The three amount limits are converted to strings and formatted with
                    // FormatFund for display only.
                    alm1.Add(CommUtil.FormatFund(Convert.ToString(temp.min_bal)));
                    alm1.Add(CommUtil.FormatFund(Convert.ToString(temp.step_bal)));
                    alm1.Add(CommUtil.FormatFund(Convert.ToString(temp.max_bal)));
                    alm1.Add(temp.remark);
                    alm.Add(alm1);
                }
                lvAipType.AddData(alm);
                // Checkboxes are needed while columns and data are added, and are hidden
                // afterwards because the product list is read-only.
                lvAipType.CheckBoxes = false;
                Show();
            }
			// 查询现有的定投计划列表
            this.btnQuery_Click(null, null);

			// 页面组合框条件初始化
            AipDBCache.GetAipType(cmbAipType, true, false);
            AipDBCache.SetCodeTable(cmbInvestValue, "aip_invest_value");
            // The code table key "yes_no " includes a trailing space. The same exact string is
            // used when reading and writing defer_flag, so all uses must stay identical.
            AipDBCache.SetCodeTable(cmbIsDefer, "yes_no ");
            AipDBCache.SetCodeTable(cmbPlanStat, "plan_stat", true);
        }
        /// <summary>
        /// Going by the arguments, the targets are the three ComboBoxChar boxes and the
        /// TextBoxNumber inside gbInfo; cmbPlanStat sits in gbPlanInfo and keeps its filter.
        /// </summary>
        private void ClearInput()
        {
            CommUtil.ClearControlsText(gbInfo, cmbAipType.GetType(), "");
            CommUtil.ClearControlsText(gbInfo, txtAmount.GetType(), "");
        }
        /// <summary>
        /// Also called directly with null arguments from ShowForm, Save, End and Undo; neither
        /// argument is read.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The detail fields are cleared first so they no longer show a row from the old result
            // list.
            ClearInput();
            // This compares the dates only, the yyyyMMdd part that is sent.
            if (dtStartDate.Value.Date > dtEndDate.Value.Date)
            {
                // On this error nothing is sent, iFlag and the control state stay as they were,
                // and the old rows remain listed.
                CommUtil.ShowErrMsg("起始日期不能大于终止日期！");
            }
            else
            {
                // Query uses new request and response objects so that fields from an earlier add
                // or modify are not sent with the query.
                m_reqTS601 = new ReqTS601();
                m_rspTS601 = new RspTS601();
                // The account comes from AipGlobal.login_account_no, not from any field on this
                // form.
                m_reqTS601.account_no = AipGlobal.login_account_no;
                iFlag = QUERY_OPFLAG;
                m_reqTS601.oper_flag = iFlag;
                m_reqTS601.plan_stat = this.cmbPlanStat.SelectedItemValue;
                // For example, 14 December 2026 is sent as "20261214"; the time of day is dropped.
                m_reqTS601.start_date = this.dtStartDate.Value.ToString("yyyyMMdd");
                m_reqTS601.end_date = this.dtEndDate.Value.ToString("yyyyMMdd");
                // QUERY_OPFLAG gives the same state as INITIAL_OPFLAG, so Modify and End stay off
                // until a row is selected.
                SetControlsLogic(iFlag);
                AipMsgUtil.TransForAip(m_reqTS601, m_rspTS601);
                // On a failed response the list is not cleared, so the previous rows stay on
                // screen.
                if (MsgUtil.CheckRspCode(m_rspTS601))
                {
                    // Each plan row is mapped into an RspTS601 object, so the loop reads plan
                    // fields from the response type itself.
                    object[] obj = m_rspTS601.htm_aip_plan.ToObjects(m_rspTS601.GetType());
                    ArrayListMsg alm = new ArrayListMsg();
                    lvResult.Items.Clear();
                    foreach (RspTS601 temp in obj)
                    {
                        ArrayListMsg alm1 = new ArrayListMsg();
                        alm1.Add(temp.account_no);
                        alm1.Add(temp.type_name);
                        // The amount is formatted for display. When read back into txtAmount, this
                        // formatted text is what gets saved.
                        alm1.Add(CommUtil.FormatFund(Convert.ToString(temp.aip_amount)));
                        // Shown as received; the selection and Undo handlers divide it by 12 to
                        // pick the combo entry.
                        alm1.Add(temp.invest_time_value);
                        alm1.Add(AipDBCache.GetCodeDesc("plan_stat", temp.plan_stat));
                        alm1.Add(Convert.ToString(temp.fail_times));
                        alm1.Add(temp.end_exch_date);
                        // Shows the description for defer_flag. It uses the same "yes_no " key,
                        // with its space, as ShowForm.
                        alm1.Add(AipDBCache.GetCodeDesc("yes_no ", temp.defer_flag));
                        alm1.Add(temp.e_exch_time);
                        alm1.Add(temp.serial_no);
                        alm.Add(alm1);
                    }
                    lvResult.AddData(alm);
                }
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Add starts from an empty request, so no serial_no from a previously selected row is
            // sent.
            m_reqTS601 = new ReqTS601();
            m_rspTS601 = new RspTS601();
            iFlag = ADD_OPFLAG;
            SetControlsLogic(iFlag);
            ClearInput();
            // Focus goes to the product box, the first of the four required fields.
            cmbAipType.Focus();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            // The request is left as the row selection built it, so the serial_no stored there
            // names the plan that Save will modify.
            iFlag = MODIFY_OPFLAG;
            SetControlsLogic(iFlag);
            // In modify mode the product stays fixed; only periods, amount and defer can change.
            cmbAipType.Enabled = false;//只能修改定投期数、定投金额、是否展延
            cmbInvestValue.Focus();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            
            // Confirmation is asked before the empty-field checks, so the user confirms even when
            // the input is then rejected.
            if ((iFlag == ADD_OPFLAG) && (CommUtil.ShowYesNoMsg("是否增加？") == DialogResult.No))
            {
                return;
            }
            if ((iFlag == MODIFY_OPFLAG) && (CommUtil.ShowYesNoMsg("是否修改？") == DialogResult.No))
            {
                return;
            }
            // The account and flag are rewritten on every Save attempt, including when a check
            // below rejects the input.
            m_reqTS601.account_no = AipGlobal.login_account_no;
            m_reqTS601.oper_flag = iFlag;
            // An empty selected text means nothing was chosen. The request is not sent until all
            // four fields are filled.
            if ("".Equals(cmbAipType.SelectedItemText))
            {
                CommUtil.ShowErrMsg("定投产品不能为空");
            }
            else if ("".Equals(cmbInvestValue.SelectedItemText))
            {
                CommUtil.ShowErrMsg("定投期数不能为空");
            }
            else if ("".Equals(cmbIsDefer.SelectedItemText))
            {
                CommUtil.ShowErrMsg("是否展延不能为空");
            }
            else if ("".Equals(txtAmount.Text))
            {
                CommUtil.ShowErrMsg("定投金额不能为空");
            }
            else
            {
                // Controls carry Tags equal to request field names (aip_type, invest_time_value,
                // defer_flag, aip_amount), which is how their values reach the request.
                CommUtil.BindControlToMsg(this, m_reqTS601);
                AipMsgUtil.TransForAip(m_reqTS601, m_rspTS601);
                // When CheckRspCode fails in either mode, nothing here changes iFlag or the
                // control state, so the fields stay editable with the user's input for another
                // Save.
                if (iFlag == ADD_OPFLAG)
                {
                    if (MsgUtil.CheckRspCode(m_rspTS601))
                    {
                        CommUtil.ShowInfoMsg("定投计划增加成功");
                        ClearInput();
                        // btnQuery_Click below then sets QUERY_OPFLAG and replaces the request,
                        // unless its date check stops it.
                        SetControlsLogic(INITIAL_OPFLAG);
                        // Clears the status filter so the refreshed list is not limited to one
                        // plan status.
                        this.cmbPlanStat.SelectedIndex = -1;
                        this.btnQuery_Click(null, null);
                    }

                }
                // After the add branch iFlag is QUERY_OPFLAG or still ADD_OPFLAG, never
                // MODIFY_OPFLAG, so only one of the two branches can act.
                if (iFlag == MODIFY_OPFLAG)
                {
                    if (MsgUtil.CheckRspCode(m_rspTS601))
                    {
                        CommUtil.ShowInfoMsg("定投计划修改成功");
                        SetControlsLogic(INITIAL_OPFLAG);
                        // SetControlsLogic(INITIAL_OPFLAG) disables Modify and End. They are
                        // turned back on because the modified row's serial_no is still held in the
                        // request.
                        btnModify.Enabled = true;
                        btnEnd.Enabled = true;
                        this.cmbPlanStat.SelectedIndex = -1;
                        this.btnQuery_Click(null, null);
                    }
                }
            }
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            // The account and oper_flag are written before the confirm dialog, so iFlag stays
            // CANCEL_OPFLAG even if the user answers No.
            m_reqTS601.account_no = AipGlobal.login_account_no;
            iFlag = CANCEL_OPFLAG;
            m_reqTS601.oper_flag = iFlag;
            if (CommUtil.ShowYesNoMsg("是否终止计划？") == DialogResult.No)
            {
                return;
            }
            // When reached from a row selection, the request holds just that row's serial_no
            // besides the account and oper_flag set above, so that plan is the one terminated.
            AipMsgUtil.TransForAip(m_reqTS601, m_rspTS601);
            if (MsgUtil.CheckRspCode(m_rspTS601))
            {
                CommUtil.ShowInfoMsg("定投计划已终止");
            }
            // The list is refreshed whether or not the back office accepted the termination.
            this.btnQuery_Click(null, null);
        }

        /// <summary>
        /// btnCancel is the Close button (关闭) and closes the whole form; the Undo button (取消) is
        /// btnClear.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// SetControlsLogic enables btnClear only in add and modify states, and any other iFlag
        /// value falls through both branches and does nothing.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // In add mode, Undo clears the input and reloads the list. In modify mode, it reverts
            // the fields to the selected row.
            if (iFlag.Equals(ADD_OPFLAG))
            {
                ClearInput();
                // btnQuery_Click leaves add mode by setting QUERY_OPFLAG, which disables the
                // fields and Save; if its date check fails, add mode stays with the inputs
                // cleared.
                this.btnQuery_Click(null, null);
            }
            else if (iFlag.Equals(MODIFY_OPFLAG))
            {
                // Returns the controls to the initial state while iFlag itself stays
                // MODIFY_OPFLAG; the branch below re-enables Modify and End only when a row is
                // still selected.
                SetControlsLogic(INITIAL_OPFLAG);
                // With no row selected there is no serial_no to act on, so Modify and End stay
                // disabled.
                if (lvResult.SelectedItems.Count > 0)
                {
                    int index = lvResult.SelectedItems[0].Index;//取得第一个选中的行的Index
                    // This restores the detail fields from the still-selected row, discarding
                    // unsaved edits in modify mode.
                    cmbAipType.SelectedItemValue = AipDBCache.GetAipTypeIdByName(lvResult.GetCellValue("aip_type", index), true);
                    txtAmount.Text = lvResult.GetCellValue("aip_amount", index);
                    // The same list-to-combo conversion as on selection is used here, dividing by
                    // 12 with the remainder dropped.
                    int temp = int.Parse(lvResult.GetCellValue("invest_time_value", index));
                    temp = temp / 12;
                    cmbInvestValue.SelectedItemValue = temp.ToString();
                    // The description is converted back to its code using the same "yes_no " key.
                    cmbIsDefer.SelectedItemValue = AipDBCache.GetCodeValue("yes_no ", lvResult.GetCellValue("defer_flag", index));
                    // Written into the current request rather than a new one, so Modify and End
                    // act on this row.
                    m_reqTS601.serial_no = lvResult.GetCellValue("serial_no", index);
                    btnModify.Enabled = true;
                    btnEnd.Enabled = true;
                }
                else
                {
                    btnModify.Enabled = false;
                    btnEnd.Enabled = false;
                    // With no row selected, the detail fields are emptied as well.
                    ClearInput();
                }
            }
        }
        /// <summary>
        /// WinForms raises this event both when an item is selected and when it is deselected. The
        /// handler reads SelectedItems instead of e.Item, so it reflects the selection at that
        /// moment.
        /// </summary>
        private void lvResult_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // A fresh request is built on every selection change. serial_no then always comes from
            // the row now selected, and Modify and End send that same request.
            m_reqTS601 = new ReqTS601();
            m_rspTS601 = new RspTS601();
            // This also ends any add or modify in progress: the fields and Save are disabled,
            // though iFlag keeps its previous value.
            SetControlsLogic(INITIAL_OPFLAG);
            if (lvResult.SelectedItems.Count > 0)
            {
                int index = lvResult.SelectedItems[0].Index;//取得第一个选中的行的Index
                // The list shows type_name in the aip_type column, so the product id is looked up
                // by name.
                cmbAipType.SelectedItemValue = AipDBCache.GetAipTypeIdByName(lvResult.GetCellValue("aip_type", index), true);
                txtAmount.Text = lvResult.GetCellValue("aip_amount", index);
                // The plan list holds invest_time_value in a unit 12 times that of the combo box,
                // so integer division converts it back. For example, "36" becomes "3", and "30"
                // also becomes "3" because the remainder is dropped. int.Parse throws if the cell
                // is empty or not numeric.
                int temp = int.Parse(lvResult.GetCellValue("invest_time_value", index));
                temp = temp / 12;
                cmbInvestValue.SelectedItemValue = temp.ToString();
                cmbIsDefer.SelectedItemValue = AipDBCache.GetCodeValue("yes_no ", lvResult.GetCellValue("defer_flag", index));
                m_reqTS601.serial_no = lvResult.GetCellValue("serial_no", index);
                //只有生效状态的计划可以修改
                if ("生效".Equals(lvResult.GetCellValue("plan_stat", index)))
                {
                    btnModify.Enabled = true;
                    btnEnd.Enabled = true;
                }
                else
                {
                    btnModify.Enabled = false;
                    btnEnd.Enabled = false;
                }
            }
            else
            {
                btnModify.Enabled = false;
                btnEnd.Enabled = false;
            }
            

        }

        private void lvResult_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A column with no Tag yet is treated as ascending. The toggle below means the first
            // click sorts with false.
            if ( lvResult.Columns[e.Column].Tag == null ) lvResult.Columns[e.Column].Tag = true ;

            bool isAsc = (bool)lvResult.Columns[e.Column].Tag ;

            if (isAsc) lvResult.Columns[e.Column].Tag = false ;
            else lvResult.Columns[e.Column].Tag = true ;

            // The Tag holds the direction for the next click and is passed to ListViewSort on each
            // sort.
            lvResult.ListViewItemSorter = new ListViewSort(e.Column, lvResult.Columns[e.Column].Tag) ;

            // Each column keeps its own Tag, so sorting by one column leaves another column's
            // stored direction as it was.
            lvResult.Sort() ;
        }

        #region 界面布局
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, not on the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbInfo = new veldadex.control.GroupBoxGold();
            this.btnClear = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.cmbIsDefer = new veldadex.control.ComboBoxChar();
            this.txtAmount = new veldadex.control.TextBoxNumber();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.cmbInvestValue = new veldadex.control.ComboBoxChar();
            this.cmbAipType = new veldadex.control.ComboBoxChar();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.btnSave = new veldadex.control.ButtonGold();
            this.btnEnd = new veldadex.control.ButtonGold();
            this.btnModify = new veldadex.control.ButtonGold();
            this.btnAdd = new veldadex.control.ButtonGold();
            this.gbTypeInfo = new veldadex.control.GroupBoxGold();
            this.lvAipType = new veldadex.control.ListViewGold();
            this.gbPlanInfo = new veldadex.control.GroupBoxGold();
            this.dtEndDate = new veldadex.control.DateTimePickerGold();
            this.dtStartDate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.cmbPlanStat = new veldadex.control.ComboBoxChar();
            this.lvResult = new veldadex.control.ListViewGold();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.gbTypeInfo.SuspendLayout();
            this.gbPlanInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.gbInfo);
            this.WorkGroupBox.Controls.Add(this.gbTypeInfo);
            this.WorkGroupBox.Controls.Add(this.gbPlanInfo);
            this.WorkGroupBox.Location = new System.Drawing.Point(8, 0);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(841, 485);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            // 
            // gbInfo
            // 
            this.gbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbInfo.Controls.Add(this.btnClear);
            this.gbInfo.Controls.Add(this.btnCancel);
            this.gbInfo.Controls.Add(this.cmbIsDefer);
            this.gbInfo.Controls.Add(this.txtAmount);
            this.gbInfo.Controls.Add(this.labelQueryImp4);
            this.gbInfo.Controls.Add(this.labelQueryImp2);
            this.gbInfo.Controls.Add(this.cmbInvestValue);
            this.gbInfo.Controls.Add(this.cmbAipType);
            this.gbInfo.Controls.Add(this.labelQueryImp3);
            this.gbInfo.Controls.Add(this.labelQueryImp1);
            this.gbInfo.Controls.Add(this.btnSave);
            this.gbInfo.Controls.Add(this.btnEnd);
            this.gbInfo.Controls.Add(this.btnModify);
            this.gbInfo.Controls.Add(this.btnAdd);
            this.gbInfo.Location = new System.Drawing.Point(587, 157);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(248, 322);
            this.gbInfo.TabIndex = 2;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "详细信息";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(101, 293);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(69, 23);
            this.btnClear.TabIndex = 24;
            this.btnClear.Text = "取消(&U)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(174, 293);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbIsDefer
            // 
            this.cmbIsDefer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbIsDefer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbIsDefer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbIsDefer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsDefer.Enabled = false;
            this.cmbIsDefer.FormattingEnabled = true;
            this.cmbIsDefer.IsNotNull = false;
            this.cmbIsDefer.IsNull = false;
            this.cmbIsDefer.Location = new System.Drawing.Point(99, 93);
            this.cmbIsDefer.Name = "cmbIsDefer";
            this.cmbIsDefer.SelectedItemValue = "";
            this.cmbIsDefer.Size = new System.Drawing.Size(134, 20);
            this.cmbIsDefer.TabIndex = 20;
            this.cmbIsDefer.Tag = "defer_flag";
            this.cmbIsDefer.TagLabel = "";
            // 
            // txtAmount
            // 
            this.txtAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount.Enabled = false;
            this.txtAmount.IntDigit = 15;
            this.txtAmount.IsFloat = true;
            this.txtAmount.IsNotInNegative = false;
            this.txtAmount.IsNotNull = false;
            this.txtAmount.IsNull = false;
            this.txtAmount.IsPostCode = false;
            this.txtAmount.IsTelephone = false;
            this.txtAmount.Location = new System.Drawing.Point(99, 122);
            this.txtAmount.MaxLength = 18;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(134, 21);
            this.txtAmount.TabIndex = 19;
            this.txtAmount.Tag = "aip_amount";
            this.txtAmount.TagLabel = "";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "*是否展延：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.Location = new System.Drawing.Point(23, 98);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp4.TabIndex = 18;
            this.labelQueryImp4.Text = "*是否展延：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "*定投金额：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.Location = new System.Drawing.Point(23, 127);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp2.TabIndex = 17;
            this.labelQueryImp2.Text = "*定投金额：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbInvestValue
            // 
            this.cmbInvestValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInvestValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbInvestValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbInvestValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvestValue.Enabled = false;
            this.cmbInvestValue.FormattingEnabled = true;
            this.cmbInvestValue.IsNotNull = false;
            this.cmbInvestValue.IsNull = false;
            this.cmbInvestValue.Location = new System.Drawing.Point(99, 64);
            this.cmbInvestValue.Name = "cmbInvestValue";
            this.cmbInvestValue.SelectedItemValue = "";
            this.cmbInvestValue.Size = new System.Drawing.Size(134, 20);
            this.cmbInvestValue.TabIndex = 16;
            this.cmbInvestValue.Tag = "invest_time_value";
            this.cmbInvestValue.TagLabel = "";
            // 
            // cmbAipType
            // 
            this.cmbAipType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAipType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAipType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAipType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAipType.Enabled = false;
            this.cmbAipType.FormattingEnabled = true;
            this.cmbAipType.IsNotNull = false;
            this.cmbAipType.IsNull = false;
            this.cmbAipType.Location = new System.Drawing.Point(99, 35);
            this.cmbAipType.Name = "cmbAipType";
            this.cmbAipType.SelectedItemValue = "";
            this.cmbAipType.Size = new System.Drawing.Size(134, 20);
            this.cmbAipType.TabIndex = 15;
            this.cmbAipType.Tag = "aip_type";
            this.cmbAipType.TagLabel = "";
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "*定投期数：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.Location = new System.Drawing.Point(23, 69);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp3.TabIndex = 14;
            this.labelQueryImp3.Text = "*定投期数：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "*定投产品：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.Location = new System.Drawing.Point(23, 40);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp1.TabIndex = 13;
            this.labelQueryImp1.Text = "*定投产品：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(28, 293);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(69, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnd.Enabled = false;
            this.btnEnd.Location = new System.Drawing.Point(174, 264);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(69, 23);
            this.btnEnd.TabIndex = 7;
            this.btnEnd.Text = "终止(&E)";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.Enabled = false;
            this.btnModify.Location = new System.Drawing.Point(101, 264);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(69, 23);
            this.btnModify.TabIndex = 6;
            this.btnModify.Text = "修改(&M)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(28, 264);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(69, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "增加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gbTypeInfo
            // 
            this.gbTypeInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTypeInfo.Controls.Add(this.lvAipType);
            this.gbTypeInfo.Location = new System.Drawing.Point(7, 10);
            this.gbTypeInfo.Name = "gbTypeInfo";
            this.gbTypeInfo.Size = new System.Drawing.Size(828, 141);
            this.gbTypeInfo.TabIndex = 1;
            this.gbTypeInfo.TabStop = false;
            this.gbTypeInfo.Text = "定投产品";
            // 
            // lvAipType
            // 
            this.lvAipType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvAipType.CheckBoxes = true;
            this.lvAipType.CheckedIndex = -1;
            this.lvAipType.ExcelTableName = "数据列表";
            this.lvAipType.FullRowSelect = true;
            this.lvAipType.GridLines = true;
            this.lvAipType.Location = new System.Drawing.Point(6, 20);
            this.lvAipType.MultiSelect = false;
            this.lvAipType.Name = "lvAipType";
            this.lvAipType.SelectedIndex = -1;
            this.lvAipType.Size = new System.Drawing.Size(816, 115);
            this.lvAipType.TabIndex = 0;
            this.lvAipType.UseCompatibleStateImageBehavior = false;
            this.lvAipType.View = System.Windows.Forms.View.Details;
            // 
            // gbPlanInfo
            // 
            this.gbPlanInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPlanInfo.Controls.Add(this.dtEndDate);
            this.gbPlanInfo.Controls.Add(this.dtStartDate);
            this.gbPlanInfo.Controls.Add(this.labelQueryImp7);
            this.gbPlanInfo.Controls.Add(this.labelQueryImp5);
            this.gbPlanInfo.Controls.Add(this.labelQueryImp6);
            this.gbPlanInfo.Controls.Add(this.cmbPlanStat);
            this.gbPlanInfo.Controls.Add(this.lvResult);
            this.gbPlanInfo.Controls.Add(this.btnQuery);
            this.gbPlanInfo.Location = new System.Drawing.Point(7, 157);
            this.gbPlanInfo.Name = "gbPlanInfo";
            this.gbPlanInfo.Size = new System.Drawing.Size(574, 322);
            this.gbPlanInfo.TabIndex = 0;
            this.gbPlanInfo.TabStop = false;
            this.gbPlanInfo.Text = "定投计划";
            // 
            // dtEndDate
            // 
            this.dtEndDate.Location = new System.Drawing.Point(258, 31);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(112, 21);
            this.dtEndDate.TabIndex = 9;
            // 
            // dtStartDate
            // 
            this.dtStartDate.Location = new System.Drawing.Point(71, 31);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Size = new System.Drawing.Size(111, 21);
            this.dtStartDate.TabIndex = 8;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "终止时间：";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.Location = new System.Drawing.Point(194, 35);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp7.TabIndex = 7;
            this.labelQueryImp7.Text = "终止时间：";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "起始时间：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.Location = new System.Drawing.Point(8, 35);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp5.TabIndex = 6;
            this.labelQueryImp5.Text = "起始时间：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "计划状态：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.Location = new System.Drawing.Point(382, 35);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp6.TabIndex = 5;
            this.labelQueryImp6.Text = "计划状态：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPlanStat
            // 
            this.cmbPlanStat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPlanStat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPlanStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlanStat.FormattingEnabled = true;
            this.cmbPlanStat.IsNotNull = false;
            this.cmbPlanStat.IsNull = false;
            this.cmbPlanStat.Location = new System.Drawing.Point(447, 31);
            this.cmbPlanStat.Name = "cmbPlanStat";
            this.cmbPlanStat.SelectedItemValue = "";
            this.cmbPlanStat.Size = new System.Drawing.Size(106, 20);
            this.cmbPlanStat.TabIndex = 4;
            this.cmbPlanStat.TagLabel = "";
            // 
            // lvResult
            // 
            this.lvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvResult.CheckBoxes = true;
            this.lvResult.CheckedIndex = -1;
            this.lvResult.ExcelTableName = "数据列表";
            this.lvResult.FullRowSelect = true;
            this.lvResult.GridLines = true;
            this.lvResult.Location = new System.Drawing.Point(6, 93);
            this.lvResult.MultiSelect = false;
            this.lvResult.Name = "lvResult";
            this.lvResult.SelectedIndex = -1;
            this.lvResult.Size = new System.Drawing.Size(562, 194);
            this.lvResult.TabIndex = 1;
            this.lvResult.UseCompatibleStateImageBehavior = false;
            this.lvResult.View = System.Windows.Forms.View.Details;
            this.lvResult.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvResult_ColumnClick);
            this.lvResult.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvResult_ItemSelectionChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Location = new System.Drawing.Point(499, 62);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(69, 23);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // FrmAipPlanManage
            // 
            this.ClientSize = new System.Drawing.Size(857, 491);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmAipPlanManage";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.gbTypeInfo.ResumeLayout(false);
            this.gbPlanInfo.ResumeLayout(false);
            this.gbPlanInfo.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region 设置页面控件的初始状态
        /// <summary>
        /// 设置页面控件的有效性
        /// </summary>
        private void SetControlsLogic(int iOpFlag)
        {
            // The initial and query states enable the same controls. Only add and modify make the
            // detail fields editable, and modify keeps the product locked. Values outside 0 to 3
            // leave the controls unchanged.
            switch (iOpFlag)
            {
                // Used at start-up, after a row selection and after a successful save. Close stays
                // on, and Undo is off because there is nothing to undo.
                case INITIAL_OPFLAG://初始状态
                    btnQuery.Enabled = true;
                    btnAdd.Enabled = true;
                    btnModify.Enabled = false;
                    btnEnd.Enabled = false;
                    btnSave.Enabled = false;
                    btnCancel.Enabled = true;
                    btnClear.Enabled = false;

                    // Disabled fields keep whatever values they show; this method never clears
                    // them.
                    cmbAipType.Enabled = false;
                    cmbInvestValue.Enabled = false;
                    cmbIsDefer.Enabled = false;
                    txtAmount.Enabled = false;
                    break;
                // Identical to the initial case, so a change to either case belongs in both.
                case QUERY_OPFLAG://查询状态
                    btnQuery.Enabled = true;
                    btnAdd.Enabled = true;
                    btnModify.Enabled = false;
                    btnEnd.Enabled = false;
                    btnSave.Enabled = false;
                    btnCancel.Enabled = true;
                    btnClear.Enabled = false;

                    cmbAipType.Enabled = false;
                    cmbInvestValue.Enabled = false;
                    cmbIsDefer.Enabled = false;
                    txtAmount.Enabled = false;
                    break;
                // Query stays enabled in add mode, and btnQuery_Click switches the panel to the
                // query state, leaving add mode.
                case ADD_OPFLAG://增加状态
                    btnQuery.Enabled = true;
                    btnAdd.Enabled = false;
                    btnModify.Enabled = false;
                    btnSave.Enabled = true;
                    btnEnd.Enabled = false;
                    btnCancel.Enabled = true;
                    btnClear.Enabled = true;

                    cmbAipType.Enabled = true;
                    cmbInvestValue.Enabled = true;
                    cmbIsDefer.Enabled = true;
                    txtAmount.Enabled = true;
                    break;
                // End is disabled while editing, so a plan cannot be terminated while the panel
                // holds unsaved changes.
                case MODIFY_OPFLAG://修改状态
                    btnQuery.Enabled = true;
                    btnAdd.Enabled = false;
                    btnModify.Enabled = false;
                    btnEnd.Enabled = false;
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;
                    btnClear.Enabled = true;

                    // The product box is disabled here and again in btnModify_Click.
                    cmbAipType.Enabled = false;
                    cmbInvestValue.Enabled = true;
                    cmbIsDefer.Enabled = true;
                    txtAmount.Enabled = true;
                    break;
                // CANCEL_OPFLAG (4) lands here, so btnEnd_Click changes no controls itself; its
                // closing call to btnQuery_Click sets the query state.
                default:
                    break;
            }
        }
        #endregion
    }
}
