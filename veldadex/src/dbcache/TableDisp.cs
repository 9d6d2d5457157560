/*
 * Declares string-only record classes for cached reference data, then a set of WinForms input
 * controls built on one another. CmbPickUpGoldBranch is a panel whose search button opens a
 * branch-picking dialog once an account and a product list are set; it keeps its display text and
 * value in an internal text box. TextBoxGold caps typed and pasted input by byte length in the
 * system default encoding and validates when focus leaves. TextBoxNumber adds digit, sign and
 * decimal rules on top of it, and TxtPickUpSheetNoQryImp fixes those rules for whole numbers.
 * ComboBoxCheckedList floats a checked list on its root form, and DCmbStorTransTypeQryImp fills
 * one from a code table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.control;
using veldadex.control.query;

namespace veldadex.dbcache
{
    /// <summary>
    /// 风险处理方式信息类。
    /// </summary>
    public class RiskhndlInfo
    {
        /// <summary>
        /// Both fields start as empty strings, so an unfilled instance reads as blank rather than
        /// null.
        /// </summary>
        public string hndl_id = "";
        public string hndl_name = "";

    }

    /// <summary>
    /// Flat record of product attributes; every field starts as an empty string rather than null.
    /// </summary>
    public class ProdCode
    {
        public string prod_code = "";
        public string prod_name = "";
        public string market_id = "";
        public string variety_type = "";
        public string variety_id = "";
        public string measure_unit = "";
        public string prod_group_id = "";
        public string prod_group_name = "";
    }
    
    /// <summary>
    /// 集团类型信息类。
    /// </summary>
    public class GroupType
    {
        //--集团类型ID--//
        public string group_type_id = "";
        //--集团类型名称--//
        public string group_type_name = "";

    }

    /// <summary>
    /// Flat record linking a customer account to an ETF; every field defaults to an empty string.
    /// </summary>
    public class EtFCustRelat
    {
        //--客户账号--//
        public string acct_no = "";
        //--客户姓名--//
        public string cust_name = "";
        //--申购赎回的ETF基金代码--//
        public string etf_id = "";
        //--绑定标志--//
        public string etf_bind_flag = "";
        //--证券账户--//
        public string acct_stock_no = "";
        //--申购赎回单位--//
        public string deposit_unit = "";

    }
}


namespace veldadex.control
{
    /// <summary>
    /// 提金机构控件。
    /// </summary>
    public class CmbPickUpGoldBranch : System.Windows.Forms.Panel, veldadex.control.query.IQueryControl
    {
        /// <summary>
        /// Signature of handlers for SelectedIndexChanged; the sender passed is always this panel,
        /// not the inner text box.
        /// </summary>
        public delegate void TextBoxChangedHandle(object sender, System.EventArgs e);
        private ToolTip tip = new ToolTip();
        /// <summary>
        /// Backing delegate for SelectedIndexChanged; it is null until a handler subscribes, which
        /// TextBox_TextChanged checks before raising.
        /// </summary>
        private TextBoxChangedHandle ai;

        /// <summary>
        /// The visible, read-only box that shows the chosen branch; its TextChanged event drives
        /// SelectedIndexChanged.
        /// </summary>
        protected veldadex.control.query.CharDBCBase txtPickUpGoldBranchId;
        /// <summary>
        /// The constructor does not add this box to the panel's Controls; it stores the Text
        /// property, and its Tag stores the Value that the getters read back.
        /// </summary>
        protected System.Windows.Forms.TextBox txtBranchId;
        protected MyButton btnShowSearchForm;
        private string topBranchId;
        private HashtableMsg productList;
        private string accountNo;
        /// <summary>
        /// Pickup type handed to the dialog; it defaults to "1" and is exposed through
        /// takeGoldType.
        /// </summary>
        private string take_Gold_Type = "1";
        /// <summary>
        /// 控件值改变的时候引发的事件，必须通过“+=”增加,“-=”删除
        /// </summary>
        public event TextBoxChangedHandle SelectedIndexChanged
        {
            add
            {
                ai += value;
            }
            remove
            {
                ai -= value;
            }
        }


        public CmbPickUpGoldBranch()
            : base()
        {
            //--设置文件框类型--//
            txtPickUpGoldBranchId = new veldadex.control.query.CharDBCBase();

            txtBranchId = new System.Windows.Forms.TextBox();
            btnShowSearchForm = new MyButton();

            // Layout is suspended while the child sizes are derived from ClientSize, so they are
            // all computed from the settled 181 x 22 area.
            this.SuspendLayout();

            this.ClientSize = new System.Drawing.Size(181, 22);

            this.txtPickUpGoldBranchId.TextChanged += new EventHandler(this.TextBox_TextChanged);
            //--设置文本框--//
            this.txtPickUpGoldBranchId.Anchor =
                (System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right);
            this.txtPickUpGoldBranchId.BackColor = System.Drawing.Color.White;

            this.txtPickUpGoldBranchId.Location = new System.Drawing.Point(0, 0);
            this.txtPickUpGoldBranchId.Name = "txtPickUpGoldBranchId";
            this.txtPickUpGoldBranchId.ReadOnly = true;
            this.txtPickUpGoldBranchId.Multiline = true;
            // The width leaves a square for the button: with the 181 x 22 client area the text box
            // is 159 x 22.
            this.txtPickUpGoldBranchId.Size = new System.Drawing.Size(this.ClientSize.Width - this.ClientSize.Height, this.ClientSize.Height);
            this.txtPickUpGoldBranchId.KeyPress += new KeyPressEventHandler(txtOrder_KeyPress);

            this.btnShowSearchForm.Anchor = (System.Windows.Forms.AnchorStyles.Top
                    | System.Windows.Forms.AnchorStyles.Bottom
                    | System.Windows.Forms.AnchorStyles.Right);
            this.btnShowSearchForm.BackgroundImage = veldadex.Properties.Resources.sch_btn;
            this.btnShowSearchForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // The button sits at x = 181 - 22 = 159 and is 22 x 22, flush against the right edge;
            // its anchors keep it there on resize.
            this.btnShowSearchForm.Location = new System.Drawing.Point(this.ClientSize.Width - this.ClientSize.Height, 0);
            this.btnShowSearchForm.Name = "btnShowSearchForm";
            this.btnShowSearchForm.Size = new System.Drawing.Size(this.ClientSize.Height, this.ClientSize.Height);
            // Kept out of the tab order, so keyboard focus moves past the search button.
            this.btnShowSearchForm.TabStop = false;
            this.btnShowSearchForm.UseVisualStyleBackColor = true;
            this.btnShowSearchForm.Click += new EventHandler(this.btn_Click);
            //--添加控件到本容器容器--//
            this.Controls.Add(this.txtPickUpGoldBranchId);
            this.Controls.Add(this.btnShowSearchForm);

            this.ResumeLayout(false);

        }

        #region
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Raised with this panel as the sender and a fresh EventArgs, so subscribers never see
            // the inner text box.
            if (ai != null) ai(this, new System.EventArgs());
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // Only a null account blocks the dialog; an empty string passes this check.
            if (this.AccountNo == null)
            {
                CommUtil.ShowInfoMsg("请点击查询，反显储蓄账号！");
                return;
            }

            // The dialog needs at least one product, so both a null list and an empty list stop
            // here with a message.
            if (this.ProductList == null || this.ProductList.Count == 0)
            {
                CommUtil.ShowInfoMsg("请新增需要提金的产品！");
                return;
            }

            // Hands the dialog this control so it can write the choice back, along with the
            // account, the products and the pickup type; ShowDialog blocks until the dialog
            // closes.
            veldadex.transPIM.form.branch.branchPickGold bpg = new veldadex.transPIM.form.branch.branchPickGold(this, this.AccountNo, this.ProductList,this.take_Gold_Type);
            bpg.ShowDialog();
        }
        #endregion
        #region
        private void txtOrder_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress still fires on the read-only box, so backspace (code 8) or a period clears
            // both the shown text and the stored value through SelectedIndex = -1.
            if (e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                this.SelectedIndex = -1;
            }
        }

        #endregion
        #region
        /// <summary>
        /// 设置控件选择项的文本
        /// </summary>
        [Description("获取或设置控件的选择项的文本")]
        public string SelectedItemText
        {
            set
            {
                this.Text = value;
            }
            get
            {
                return this.Text;
            }
        }
        #endregion
        #region
        /// <summary>
        /// 设置控件当前选择项位置
        /// </summary>
        [Description("获取或设置控件的当前索引")]
        public int SelectedIndex
        {
            set
            {
                // Only -1 has an effect, clearing the text and the value; any other index is
                // ignored.
                if (value == -1)
                {
                    this.Text = "";
                    this.Value = "";
                }
            }
            get
            {
                // There is no real list behind this: -1 means both text and value are empty, and 1
                // is returned for anything else.
                if (((this.Text == string.Empty) && (this.Value == string.Empty)))
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
        }
        #endregion
        #region
        /// <summary>
        /// 设置控件中的文本
        /// </summary>
        [Description("获取或设置控件中的文本内容")]
        public new string Text
        {
            set
            {
                // Writes both boxes, so the visible one shows the text and the internal one backs
                // the getter.
                this.txtBranchId.Text = value;
                this.txtPickUpGoldBranchId.Text = value;
            }
            get
            {
                // Reads the internal box, which the setter keeps equal to the visible one.
                return this.txtBranchId.Text;
            }
        }
        #endregion
        #region
        /// <summary>
        /// 设置控件值
        /// </summary>
        [Description("获取或设置控件的值")]
        public string Value
        {
            set
            {
                // The value lives in the internal box's Tag, which ControlValue and
                // SelectedItemValue share, so setting any one of them changes all three.
                this.txtBranchId.Tag = value;
            }
            get
            {
                // An unset Tag reads as an empty string, never as null.
                if (this.txtBranchId.Tag == null) return "";
                return Convert.ToString(this.txtBranchId.Tag);
            }
        }
        #endregion


        /// <summary>
        /// 顶级机构
        /// </summary>
        [Description("获取或设置提金顶级机构")]
        public string TopBranchId
        {
            set
            {
                this.topBranchId = value;
            }
            get
            {
                return this.topBranchId;
            }
        }

        /// <summary>
        /// 储蓄账户提金品种
        /// </summary>
        [Description("获取或设置提金产品代码")]
        public HashtableMsg ProductList
        {
            set
            {
                this.productList = value;
            }
            get
            {
                return this.productList;
            }
        }
        /// <summary>
        /// 用户储蓄账号
        /// </summary>
        [Description("获取或设置储蓄账户")]
        public string AccountNo
        {
            set
            {
                this.accountNo = value;
            }
            get
            {
                return this.accountNo;
            }
        }

        [Description("提金类型(0：积存提金  1：实物提金)")]
        public string takeGoldType
        {
            set
            {
                this.take_Gold_Type = value;
            }
            get
            {
                return this.take_Gold_Type;
            }
        }
        #region
        /// <summary>
        /// 设置控件的值
        /// </summary>
        public string ControlValue
        {
            set
            {
                // Same Tag storage as Value, so ControlValue and Value always read alike.
                this.txtBranchId.Tag = value;
            }
            get
            {
                if (this.txtBranchId.Tag == null) return "";
                return Convert.ToString(this.txtBranchId.Tag);

            }
        }

        /// <summary>
        /// 设置控件选择项的数据
        /// </summary>
        public string SelectedItemValue
        {
            set
            {
                // Delegates to Value, so it reads and writes the same Tag.
                this.Value = value;
            }
            get
            {
                return this.Value;
            }
        }
        #endregion
    }
}


namespace veldadex.control
{

    /// <summary>
    /// 黄金控件。
    /// </summary>
    public class TextBoxGold : System.Windows.Forms.TextBox
    {
        #region 用来重写控件功能的变量

        /// <summary>
        /// Window message codes; only WM_CHAR and WM_PASTE are acted on in WndProc below.
        /// </summary>
        private const int WM_CONTEXTMENU = 0x7B;  // 右键菜单 
        private const int WM_CHAR = 0x0102; // 字符 
        private const int WM_CUT = 0x0300;
        private const int WM_COPY = 0x0301;
        private const int WM_PASTE = 0x0302;
        private const int WM_CLEAR = 0x0303;
        private const int WM_UNDO = 0x0304;

        #endregion

        public TextBoxGold()
            : base()
        {

            // Leave runs the validation chain and Enter applies the select-all option.
            this.Leave += new System.EventHandler(TextBoxGold_Leave);
            this.Enter += new System.EventHandler(TextBoxGold_Enter);
            m_bIsNotNull = false;
            m_bIsNull = false;
            m_taglabel = "";
        }

        /// <summary>
        /// 获取或设置用户可在文本框控件中键入或粘贴的最大字节数。0 为允许无限长度。
        /// </summary>
        [Description("获取或设置用户可在文本框控件中键入或粘贴的最大字节数。0 为允许无限长度。")]
        public new int MaxLength
        {
            // Hides the base MaxLength and stores only a byte count, which WndProc and the leave
            // check read; the native character limit is left untouched.
            get { return m_MaxLength; }
            set { m_MaxLength = value; }
        }

        /// <summary>
        /// 获取控件真实的文本字符串（没有过长部分）
        /// </summary>
        [Browsable(false)]
        public string RealText
        {
            get
            {
                // With no limit the full text is returned as it is.
                if (m_MaxLength == 0)
                {
                    return this.Text;
                }
                else if (m_MaxLength >= GetByteLength(this.Text))
                {
                    // Text already within the byte limit needs no trimming.
                    return this.Text;
                }
                else
                {
                    string strText = this.Text;
                    if (string.IsNullOrEmpty(strText))
                    {
                        return strText;
                    }
                    char[] chArray = strText.ToCharArray();
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    // Running byte total, counted character by character in the default encoding.
                    int bytelength = 0;
                    for (int i = 0; i < chArray.Length; i++)
                    {
                        bytelength += GetByteLength(chArray[i].ToString());
                        // The total only grows, so once it passes the limit no later character is
                        // kept and the result is a prefix. Example: with a limit of 5, the text
                        // "ab" followed by two characters that take two bytes each gives totals 1,
                        // 2, 4 and 6, so the first three characters are kept.
                        if (m_MaxLength >= bytelength)
                        {
                            sb.Append(chArray[i]);
                        }
                    }
                    return sb.ToString();
                }
            }
        }

        /// <summary>
        /// 重载WndProc函数，处理输入字符
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // A zero limit turns off all filtering, and every message goes straight to the base
            // control.
            if (m_MaxLength == 0)
            {
                base.WndProc(ref m);
                return;
            }
            switch (m.Msg)
            {
                case WM_CHAR:     // 当输入字符的时候
                    // WParam carries the character code of the typed key.
                    int iKeyValue = (int)m.WParam;
                    //检查是退格、复制粘贴以外的输入
                    bool bIsBackSpace = iKeyValue == 8;
                    // 3, 24, 22 and 26 are the control characters produced by Ctrl+C, Ctrl+X,
                    // Ctrl+V and Ctrl+Z; these add no text themselves, so they skip the byte
                    // check.
                    bool bIsCopyOrPaste = iKeyValue == 3 || iKeyValue == 24 || iKeyValue == 22 || iKeyValue == 26;
                    if (!bIsBackSpace && !bIsCopyOrPaste)
                    {
                        char c = ((char)m.WParam);
                        // Returning without calling the base drops the character, so typing never
                        // pushes the text past the byte limit.
                        if (CheckByteLengthFlow(c.ToString()))
                        {
                            return;
                        }
                    }
                    base.WndProc(ref m);  // 把“WM_KEYDOWN”的句柄给事件过程
                    return;
                case WM_PASTE:  //粘贴
                    // A paste is checked against the whole clipboard text at once; if the
                    // clipboard holds no text, the message passes through unchanged.
                    IDataObject iObj = Clipboard.GetDataObject();
                    if (iObj.GetDataPresent(DataFormats.Text))
                    {
                        string strFromBoard = (string)iObj.GetData(DataFormats.Text);
                        if (CheckByteLengthFlow(strFromBoard))
                        {
                            // A paste that would overflow is swallowed entirely, not trimmed to
                            // fit.
                            m.Result = (System.IntPtr)0;
                            return;
                        }
                    }
                    base.WndProc(ref m);
                    return;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// 判断输入字符是否超出长度
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private bool CheckByteLengthFlow(string text)
        {
            int textByteLength = GetByteLength(text);
            int currentByteLength = GetByteLength(this.Text);
            int selectTextByteLength = GetByteLength(this.SelectedText);
            // The selection counts as removed because typing or pasting replaces it. Example: with
            // a limit of 10, a 9-byte text, nothing selected and a new 2-byte character, the sum
            // is 11 > 10 and the character is refused; with 2 bytes selected the sum is 9 and it
            // is allowed.
            return m_MaxLength < (currentByteLength - selectTextByteLength + textByteLength);
        }

        /// <summary>
        /// 获取字符串字节长度
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private int GetByteLength(string text)
        {
            // The count follows the system default encoding, so the same text can measure
            // differently on machines with different code pages.
            return System.Text.Encoding.Default.GetBytes(text).Length;
        }

        private void TextBoxGold_Leave(object sender, System.EventArgs e)
        {
            //检查是否为空
            if (m_bIsNotNull && this.Text.Length <= 0)
            {
                // Each failed check refocuses the box and returns, so later checks run only once
                // the earlier ones pass; an empty required box takes focus before the message box
                // appears.
                this.Focus(); System.Windows.Forms.MessageBox.Show("该项不能为空，请重新输入！", "提示",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            //检查是否为电话号码
            if (m_bIsTelephone && this.Text.Length > 0)
            {
                // Non-empty text in telephone mode must pass CommUtil.CheckTelephone with mode
                // "1".
                if (!CommUtil.CheckTelephone(this.Text, "1"))
                {
                    CommUtil.ShowInfoMsg("输入的号码中含有非法字符！");
                    this.Focus();
                    return;
                }
            }
            //检查是否为邮政编码
            if (IsPostCode && this.Text.Length > 0)
            {
                // Postcode mode reuses CheckTelephone with mode "3"; empty text skips the check.
                if (!CommUtil.CheckTelephone(this.Text, "3"))
                {
                    CommUtil.ShowInfoMsg("输入的邮编中含有非法字符！");
                    this.Focus();
                    return;
                }
            }
            // CommUtil.StrReplace rewrites the text before the length check, so the byte count
            // below is taken on the rewritten text.
            this.Text = CommUtil.StrReplace(this.Text);
            // Applied only for a positive limit; it also catches text set from code, which never
            // passed through the typing filter in WndProc.
            if (MaxLength > 0 && MaxLength < System.Text.Encoding.Default.GetBytes(this.Text.ToString()).Length)
            {
                CommUtil.ShowInfoMsg("输入值长度不能超过" + MaxLength.ToString() + "位！");
                this.Focus();
                return;
            }
        }

        private void TextBoxGold_Enter(object sender, System.EventArgs e)
        {
            // Select-all happens only when IsSelectAll is set; otherwise entering leaves the caret
            // where it was.
            if (m_bIsSelectAll) this.SelectAll();
        }

        /// <summary>
        /// 获取或设置文本框是否只读
        /// </summary>
        [Description("获取或设置文本框是否只读")]
        public bool IsReadOnly
        {
            get { return this.ReadOnly; }
            set { this.ReadOnly = value; }
        }

        private bool m_bIsSelectAll = false;
        /// <summary>
        /// 获取或设置进入文本框时是否全选文本
        /// </summary>
        [Description("获取或设置进入文本框时是否全选文本")]
        public bool IsSelectAll
        {
            get { return m_bIsSelectAll; }
            set { m_bIsSelectAll = value; }
        }

        /// <summary>
        /// 获取或设置输入的字母是否转为大写
        /// </summary>
        [Description("获取或设置输入的字母是否转为大写")]
        public bool IsUpperCase
        {
            // Maps to CharacterCasing: Upper when true and Normal when false, so a Lower casing
            // set elsewhere reads as false.
            get { return this.CharacterCasing == CharacterCasing.Upper; }
            set { this.CharacterCasing = value ? CharacterCasing.Upper : CharacterCasing.Normal; }
        }

        /// <summary>
        /// Checked on leave: when true, an empty box keeps the focus.
        /// </summary>
        private bool m_bIsNotNull;
        public bool IsNotNull
        {
            get { return m_bIsNotNull; }
            set { m_bIsNotNull = value; }
        }

        private bool m_bIsNull;
        public bool IsNull
        {
            get { return m_bIsNull; }
            set { m_bIsNull = value; }
        }

        private string m_taglabel;
        public string TagLabel
        {
            get { return m_taglabel; }
            set { m_taglabel = value; }
        }

        private bool m_bIsTelephone = false;
        [Description("设置是否为电话号码编辑框")]
        public bool IsTelephone
        {
            get { return m_bIsTelephone; }
            set { m_bIsTelephone = value; }
        }

        private bool m_bIsPostCode = false;
        [Description("设置是否为邮政编码编辑框")]
        public bool IsPostCode
        {
            get { return m_bIsPostCode; }
            set { m_bIsPostCode = value; }
        }

        private bool _isEmail = false;
        [Description("设置是否为电子邮件编辑框")]
        [DefaultValue(false)]
        public bool IsEmail
        {
            get { return _isEmail; }
            set { _isEmail = value; }
        }

        /// <summary>
        /// Byte limit shared by WndProc, RealText and the leave check; 0 means unlimited.
        /// </summary>
        private int m_MaxLength = 0;
    }
}


namespace veldadex.control
{

    /// <summary>
    /// 数字控件。
    /// </summary>
    public class TextBoxNumber :TextBoxGold
    {
        #region 用来重写控件功能的变量
        /// <summary>
        /// Same message codes as the base class; WM_CHAR and WM_PASTE are checked here before the
        /// base byte-limit filter runs.
        /// </summary>
        private const int WM_CONTEXTMENU = 0x7B;  // 右键菜单 
        private const int WM_CHAR = 0x0102; // 字符 
        private const int WM_CUT = 0x0300;
        private const int WM_COPY = 0x0301;
        private const int WM_PASTE = 0x0302;
        private const int WM_CLEAR = 0x0303;
        private const int WM_UNDO = 0x0304;
     
        #endregion
        
        #region 类成员变量定义
        // 是否有小数点

        private bool bIsFloat = true;
        /// <summary>
        /// When true, a leading minus sign may be typed.
        /// </summary>
        private bool bIsNotInNegative = false;
        /// <summary>
        /// MaxLength as first seen by WndProc; the sign handling grows and shrinks MaxLength
        /// relative to this value.
        /// </summary>
        private int nStartMaxLength = 0;
        /// <summary>
        /// Counter that makes WndProc capture nStartMaxLength only on the first message.
        /// </summary>
        private int nTemp = 0;
        /// <summary>
        /// Maximum number of digits before the decimal point, not counting a minus sign; 13 by
        /// default.
        /// </summary>
        private int intdigit = 13;

        public int IntDigit
        {
            get { return intdigit; }
            set { intdigit = value; }
        }

        #endregion
        #region 构造函数
        /// <summary>
        /// NumControl 的构建函数
        /// </summary>
        public TextBoxNumber()
            : base()
        {
            // KeyPress filters characters on top of the checks in WndProc; the LostFocus handler
            // is empty.
            this.LostFocus += new EventHandler(TextBoxNumber_LostFocus);
            this.KeyPress += new KeyPressEventHandler(TextBoxNumber_KeyPress);
            
        }
        #endregion
        #region 类成员函数定义

        /// <summary>
        /// 鼠标离开事件响应函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public  void TextBoxNumber_LostFocus(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 键盘按下事件响应函数，用以判断用户输入是否为数字和小数点（小数点还和DecimalFlag有关）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        
        public  void TextBoxNumber_KeyPress(object sender,
            KeyPressEventArgs e)
        {
            // A second decimal point is blanked to '\0', which the text box then ignores.
            if (e.KeyChar == '.' && this.Text.IndexOf('.') >= 0) e.KeyChar = '\0';
            // A single minus passes only when negatives are enabled and none is present yet.
            // Otherwise, printable characters (code above 31) are blanked unless they are digits,
            // or a point when decimals are allowed; control keys such as backspace pass.
            if (bIsNotInNegative && e.KeyChar == '-' && this.Text.IndexOf('-') < 0)
            {
                
            }
            else
                if (!IsNumber(e.KeyChar) && e.KeyChar > 31) e.KeyChar = '\0'; 
        }

        /// <summary>
        /// 判断一个字符是否为数字
        /// </summary>
        /// <param name="v_chr">待判断字符</param>
        /// <returns>true 是数字  false 不是数字</returns>
        private bool IsNumber(char v_chr)
        {
            if (v_chr >= '0' && v_chr <= '9') return true;
            // The point counts as numeric only when decimals are enabled, so both paste and
            // KeyPress reject it otherwise.
            if (v_chr == '.' && bIsFloat) return true;
            return false;
        }

        /// <summary>
        /// 判断一个字符是否为数字
        /// </summary>
        /// <param name="v_chr">待判断字符</param>
        /// <returns>true 是数字  false 不是数字</returns>
        private bool Is0_9(char v_chr)
        {
            // Accepts only the ten ASCII digits; the range test below gives the same answer.
            if (v_chr != '0'
                && v_chr != '1'
                && v_chr != '2'
                && v_chr != '3'
                && v_chr != '4'
                && v_chr != '5'
                && v_chr != '6'
                && v_chr != '7'
                && v_chr != '8'
                && v_chr != '9') return false;

            if (v_chr >= '0' && v_chr <= '9') return true;
            return false;
        }
        #endregion
        #region 类成员属性
        /// <summary>
        /// 设置控件是否可以输入浮点数
        /// </summary>
        public bool IsFloat
        {
            get
            {
                return bIsFloat;
            }
            set
            {
                bIsFloat = value;
            }


        }
        /// <summary>
        /// 获取或设置用户是否支持负数输入。
        /// </summary>
        [Description("获取或设置用户是否支持负数输入。")]
        public bool IsNotInNegative
        {
            get
            {
                return bIsNotInNegative;
            }
            set
            {
                bIsNotInNegative = value;
            }
        }


        /// <summary>
        /// 整数部分位数（同 IntDigit）
        /// </summary>
        public int IntegerLength
        {
            get { return IntDigit; }
            set { IntDigit = value; }
        }

        /// <summary>
        /// 总位数，含小数点和小数部分（同 MaxLength）
        /// </summary>
        public int TotalDigit
        {
            get { return MaxLength; }
            // TotalDigit is the inherited byte limit, so it also bounds the fraction length in
            // WndProc.
            set { MaxLength = value; }
        }

        /// <summary>
        /// 是否可以输入小数（同 IsFloat）
        /// </summary>
        public bool IsDecimal
        {
            get { return IsFloat; }
            set { IsFloat = value; }
        }

        /// <summary>
        /// 是否可以输入负数（同 IsNotInNegative）
        /// </summary>
        public bool IsNegative
        {
            get { return IsNotInNegative; }
            set { IsNotInNegative = value; }
        }

        /// <summary>
        /// Whether the box is in use: forms switch a number box off (Enabled false) when its
        /// value does not apply, and then skip checking or sending it.
        /// </summary>
        public bool isValid()
        {
            return this.Enabled;
        }

        #endregion 类成员属性

        protected override void WndProc(ref Message m)
        {
            // Captures the limit once, on the first message the window receives, as the base for
            // the sign adjustments.
            if (nTemp == 0)
            {
                nStartMaxLength = MaxLength;
                nTemp++;
            }
            // Snapshot taken before any adjustment in this call, used when the sign is removed.
            int nCureentMaxLength = MaxLength;

            #region 粘贴
            if (m.Msg == WM_PASTE)
            {
                // Any clipboard character that is not a digit, or a point when decimals are
                // allowed, drops the whole paste, so a minus sign can never be pasted. Accepted
                // pastes still pass through the base byte-limit check.
                IDataObject iObj = Clipboard.GetDataObject();
                if (iObj.GetDataPresent(DataFormats.Text))
                {
                    String strFromBoard = (String)iObj.GetData(DataFormats.Text);
                    //把粘贴板上的内容一个一个的进行检查合法性//
                    for (int i = 0; i < strFromBoard.Length; i++)
                    {
                        if (!IsNumber(strFromBoard[i]))
                        {
                            return;
                        }
                    }
                }
            }
            #endregion
            #region 输入
            if (m.Msg == WM_CHAR)
            {      // 当输入字符的时候
                char c = ((char)m.WParam);
                String strCurrentValue = this.Text;
                int nSelectionStart = this.SelectionStart;

                //避免多输入小数点以及在不允许输入小数的时候输入小数点的情况。
                int index = strCurrentValue.IndexOf('.');
                // A point is refused when decimals are off, when one already exists, or when the
                // caret is before the first digit: at position 0, or at position 1 after a leading
                // minus.
                if (c == '.')
                {
                    if (IsFloat)
                    {//可以输入小数
                        //如果当前值已经有小数点，则不允许在输入小数点
                        //同样如果光标在整数的最左边，也不允许输入小数点
                        if (index >= 0 || nSelectionStart == 0 || (strCurrentValue.StartsWith("-") && nSelectionStart == 1)) return;
                    }

                    else
                    {//不允许输入小
                        return;
                    }

                }

                // With negatives off, a minus typed after the first position is refused; at
                // position 0 it reaches the base, where KeyPress blanks it. With negatives on and
                // the caret at the start, MaxLength grows by one over the captured base to make
                // room for the sign, for example from 16 to 17.
                if (c == '-')
                {
                    if (IsNotInNegative == false && nSelectionStart > 0)
                    {
                        return;
                    }

                    //输入负号的时候控件增加一位
                    if (IsNotInNegative && nSelectionStart == 0 && nStartMaxLength > 0)
                        MaxLength = nStartMaxLength + 1;
                }

                //如果输入的值为数字，则要检查增加之后是否会超过了控件文本长度
                if (Is0_9(c))
                {
                    // Splitting on the point gives one part for a whole number and two parts for a
                    // value with a fraction.
                    string[] strArr = strCurrentValue.Split('.');


                    if (strArr.Length == 1)
                    {
                        if (strArr[0].StartsWith("-"))
                        {
                            // With a leading minus, the integer part may hold IntDigit digits plus
                            // the sign, and no digit may go before the sign. Example: with
                            // IntDigit 13, "-1234567890123" (14 characters) refuses further
                            // digits.
                            if (strArr[0].Length >= IntDigit + 1 || nSelectionStart < 1) return;
                        }
                        else
                        {
                            // Without a sign, the digit is refused once the integer part already
                            // holds IntDigit characters.
                            if (strArr[0].Length >= IntDigit) return;
                        }
                    }
                    if (strArr.Length == 2)
                    {
                        //判断光标位置
                        if (nSelectionStart <= strArr[0].Length)
                        {
                            // The caret is inside the integer part, so the same integer rules
                            // apply.
                            if (strArr[0].StartsWith("-"))
                            {
                                if (strArr[0].Length >= IntDigit + 1 || nSelectionStart < 1) return;
                            }
                            else
                            {
                                if (strArr[0].Length >= IntDigit) return;
                            }
                        }
                        else
                        {
                            // With the caret after the point, the fraction may hold MaxLength
                            // minus IntDigit minus one for the point. Example: MaxLength 16 with
                            // IntDigit 13 allows 2 decimals. With a zero limit the fraction is
                            // unbounded.
                            if (strArr[0].Length < nSelectionStart && nSelectionStart <= strCurrentValue.Length)
                            {
                                if (MaxLength > 0 && strArr[1].Length >= MaxLength - (1 + IntDigit)) return;
                            }
                        }
                    }

                }
                //检查是否可以删除输入值
                bool bIsBackSpace = c == (char)8;
                //检查是否可以删除小数点
                bool bIsDot = c == '.';

                //如果删除小数点以及第1个数值的时候，则控件的长度要减少
                if ((bIsBackSpace && nSelectionStart == 1) ||
                    (bIsDot && nSelectionStart == 0))
                {
                    // Backspace right after a leading minus deletes the sign, so MaxLength gives
                    // back the byte added for it, working from the value captured at the start of
                    // this call.
                    if (strCurrentValue.StartsWith("-") && nStartMaxLength > 0) MaxLength = nCureentMaxLength - 1;
                }


            }

            #endregion
            // Messages not refused above reach TextBoxGold.WndProc, which still applies the byte
            // limit.
            base.WndProc(ref m);

        }

    }
}

namespace veldadex.control.query
{
    /// <summary>
    /// ”小票单号“文本框
    /// </summary>
    public class TxtPickUpSheetNoQryImp : veldadex.control.TextBoxNumber, veldadex.control.query.IQueryControl
    {
        public TxtPickUpSheetNoQryImp()
            : base()
        {
            // Whole positive numbers only: no decimal point, no minus, up to 18 digits, and no
            // empty, telephone or postcode checks on leave.
            this.IsNull = false;
            this.IsNotNull = false;
            this.IsFloat = false;
            this.IsNotInNegative = false;
            this.IsPostCode = false;
            this.IsTelephone = false;
            this.IntDigit = 18;
        }

        /// <summary>
        /// 设置控件中的文本
        /// </summary>
        public string ControlValue
        {
            set
            {
                // ControlValue is the plain text, with no conversion.
                this.Text = value;
            }
            get
            {
                return this.Text;
            }
        }
    }
}



namespace veldadex.control
{
    /// <summary>
    /// ComboBoxCheckedList 专用CheckedListBox
    /// </summary>
    public class ComboBoxCheckedList:ComboBox
    {
        #region 成员变量
        /// <summary>
        /// While false, every show adds the list to the root control's Controls.
        /// </summary>
        private bool m_bIsAddToParent = false;
        /// <summary>
        /// Set once the mouse moves over the list; while true, leaving the combo box does not hide
        /// the list.
        /// </summary>
        private bool m_bMouseIsInCheckedList = false;

        /// <summary>
        /// The floating list holds the items and their check states; the combo box only displays a
        /// summary text.
        /// </summary>
        public CheckedListBoxGold m_chklValue = new CheckedListBoxGold();
        
        #endregion
        #region 构造函数
        /// <summary>
        /// ComboBoxCheckedList 的构造函数，创建ComboBoxCheckedList的实例
        /// </summary>
        public ComboBoxCheckedList(): base()
        {
            
            // An editable combo with a 1-pixel drop-down keeps the native list from showing;
            // clicks open the floating checked list instead.
            this.DropDownStyle =System.Windows.Forms.ComboBoxStyle.DropDown;
            this.DropDownHeight  = 1;
            this.Resize += new EventHandler(this.ComboBoxCheckedList_Resize);
            this.Click += new EventHandler(this.ComboBoxCheckedList_Click);
            this.MouseLeave +=new EventHandler(ComboBoxCheckedList_MouseLeave);
            // Starts hidden and is placed on a form only when first shown.
            m_chklValue.Visible = false;
            m_chklValue.ItemCheck  +=new ItemCheckEventHandler(m_chklValue_ItemCheck);
            m_chklValue.MouseLeave +=new EventHandler(m_chklValue_MouseLeave);
            m_chklValue.MouseMove +=new MouseEventHandler(m_chklValue_MouseMove);
            
        }

        /// <summary>
        /// ItemCheck fires before the state changes, so the toggled item's state comes from
        /// e.NewValue and every other item's from GetItemChecked. Only ComboBoxCharItem entries are
        /// listed. Example: with B checked and C being checked, the text becomes "B,C," with a
        /// trailing comma.
        /// </summary>
        private void m_chklValue_ItemCheck(object sender,  ItemCheckEventArgs e)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < m_chklValue.Items.Count; i++)
            {
                if (m_chklValue.Items[i] is ComboBoxCharItem)
                {
                    ComboBoxCharItem item = (ComboBoxCharItem)m_chklValue.Items[i];
                    if ((i == e.Index && e.NewValue == CheckState.Checked) ||
                     (i != e.Index && m_chklValue.GetItemChecked(i)))
                    {
                        sb.Append(item.ItemText + ",");
                    }
                }
            }
            this.Text = sb.ToString();

            // A new ToolTip showing the full text is created on every change, so long selections
            // can be read on hover.
            ToolTip tip = new ToolTip();
            tip.SetToolTip(this, this.Text);
        }

        public void SetTheCheckText()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Rebuilds the combo text from the list's CheckedItemText and refreshes the tooltip in
            // the same way as ItemCheck.
            sb.Append(m_chklValue.CheckedItemText);
            this.Text = sb.ToString();

            ToolTip tip = new ToolTip();
            tip.SetToolTip(this, this.Text);
        }
        private void m_chklValue_MouseMove(object sender, EventArgs e)
        {
            m_bMouseIsInCheckedList = true;
        }

        private void m_chklValue_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the list always hides it.
            ShowCheckedListBox(false);
        }
        private void ComboBoxCheckedList_MouseLeave(object sender, EventArgs e)
        {
            if (m_bMouseIsInCheckedList == false)
                ShowCheckedListBox(false);
        }
        private void ComboBoxCheckedList_Click(object sender, EventArgs e)
        {
            // Clicks toggle the list, then Focus returns focus to the combo box.
            if (m_chklValue.Visible == false)
            {
                ShowCheckedListBox(true);
            }
            else
            {
                ShowCheckedListBox(false);
            }
            this.Focus();
        }

        public void AddItem(string v_sValue, string v_sText)
        {
            // Items are stored in the floating list, not in the combo box's own Items.
            m_chklValue.AddItem(v_sValue, v_sText);
        }
        #endregion
        #region 成员属性

        /// <summary>
        /// 获取或设置选中的数据项信息列表。
        /// </summary>
        public ArrayListMsg CheckedItemValue
        {
            get
            {
                // Check state lives entirely in the list; these properties pass straight through
                // to it.
                return m_chklValue.CheckedItemValue;
            }
            set
            {
                m_chklValue.CheckedItemValue = value;
            }
        }

        public string CheckedItemValueString
        {
            get
            {
                // Checked values in the string form the list produces as SqlQueryValue;
                // DCmbStorTransTypeQryImp exposes this as ControlValue.
                return m_chklValue.SqlQueryValue;
            }
            set
            {
                m_chklValue.SqlQueryValue = value;
            }
        }

        public void SetItemChecked(int v_iIndex, bool v_bIsChecked)
        {
            // The index refers to the floating list's items, and the change raises ItemCheck,
            // which rebuilds the text.
            m_chklValue.SetItemChecked(v_iIndex, v_bIsChecked);
        } 

        #endregion
        #region 成员辅助函数
        /// <summary>
        /// ComboBoxCheckedList 的改变大小事件函数。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBoxCheckedList_Resize(object sender, EventArgs e)
        {
            // The list matches the combo's width and is 80% as tall. Example: a width of 200 gives
            // 200 x 160.
            m_chklValue.Size = new System.Drawing.Size(this.Size.Width, (int)(this.Size.Width * .8));
        }
        private void ComboBoxCheckedList_DropDown(object sender, EventArgs e)
        {
        }
        private void ShowCheckedListBox(Boolean v_bIsVisible)
        {
            if (v_bIsVisible)
            {
                //此操作必须在控件显示之后有效，所以还是在点击按钮的时候在进行 
                //--根控件--//
                Control pcontrol = GetRootControl(this);
                // Parenting the list to the root form lets it overlap the controls around the
                // combo rather than being clipped by the combo's own container.
                if (!m_bIsAddToParent)
                    pcontrol.Controls.Add(m_chklValue);
                // Hidden while it is moved, then brought in front of sibling controls and shown.
                m_chklValue.Visible = false;
                int itop = GetAbsoluteTop(this);
                int ileft = GetAbsoluteLeft(this);
                // Placed 2 pixels above the combo's bottom edge so the two overlap slightly, using
                // coordinates relative to the root form.
                m_chklValue.Location = new System.Drawing.Point(ileft, itop + this.Size.Height - 2);
                m_chklValue.BringToFront();
                m_chklValue.Visible = true;
            }
            else
            {
                m_chklValue.Visible = false;
            }
        }
        public void ClearItems()
        {
            // Clears only the list's items; the combo's summary text is not reset here.
            m_chklValue.Items.Clear();
        }

        //--获取当前控件的根控件--//
        private Control GetRootControl(Control fromControl)
        {
            // Walks up the parents and stops at the first Form; if there is no form above, the
            // topmost control is returned.
            while (fromControl.Parent != null)
            {
                fromControl = fromControl.Parent;
                if (fromControl is Form)
                    return fromControl;
            }
            return fromControl;
        }

        /// <summary>
        /// 获取控件的绝对top.
        /// </summary>
        /// <param name="fromControl">from control</param>
        /// <returns>其绝对top.</returns>
        private int GetAbsoluteTop(Control fromControl)
        {
            int top = 0;
            while (fromControl.Parent != null)
            {
                // Adds each control's offset within its parent and stops once the parent is a
                // Form, so the sum is in that form's client coordinates and excludes the form's
                // own position. Example: a combo at Y 10 inside a panel at Y 40 on a form gives
                // 50.
                top += fromControl.Location.Y;
                fromControl = fromControl.Parent;

                if (fromControl is Form)
                {
                    break;
                }
            }
            return top;
        }

        /// <summary>
        /// 获取控件的绝对left.
        /// </summary>
        /// <param name="fromControl">from control</param>
        /// <returns>其绝对left.</returns>
        private int GetAbsoluteLeft(Control fromControl)
        {
            int left = 0;
            while (fromControl.Parent != null)
            {
                // Same walk as GetAbsoluteTop, along X.
                left += fromControl.Location.X;
                fromControl = fromControl.Parent;
                if (fromControl is Form)
                {
                    break;
                }
            }
            return left;
        } 
        #endregion
    }
}

namespace veldadex.control.query
{
    /// <summary>
    /// "库存交易类型"可选择框
    /// </summary>
    public  class DCmbStorTransTypeQryImp : veldadex.control.ComboBoxCheckedList,veldadex.control.query.IQueryControl
    {
        public DCmbStorTransTypeQryImp()
            : base()
        {
            // The constructor fills the items by passing this control and the code table name to
            // DBCache.SetCodeTable.
            veldadex.dbcache.DBCache.SetCodeTable(this, "b_stor_trans_type");
        }
        /// <summary>
        /// 设置清空控件的值的抽象属性
        /// </summary>
        public string ControlValue
        {
            set
            {
                // ControlValue reads and writes the list's SqlQueryValue through
                // CheckedItemValueString.
                this.CheckedItemValueString=value;
            }
            get
            {
               return this.CheckedItemValueString;
            }
        }
    }



}
