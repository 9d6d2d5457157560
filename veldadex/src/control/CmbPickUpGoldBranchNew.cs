/*
 * Composite picker for a gold pick-up branch: a read-only multiline box with a square search
 * button at its right edge, inside a panel. Clicking the button opens the modal branchPickGoldNew
 * dialog, handing it this control plus the account, product list, take type, branch and coffer id,
 * which callers must set first. The selection lives in txtBranchId, which is never added to the
 * panel: its Text holds the text and its Tag holds the value. The visible box mirrors that text,
 * and every change to the visible text raises SelectedIndexChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.control.query;
using veldadex.transPIM.form.branch;

namespace veldadex.control
{
    public class CmbPickUpGoldBranchNew : Panel, veldadex.control.query.IQueryControl
    {
        public delegate void TextBoxChangedHandle(object sender, System.EventArgs e);
        /*!
      * \brief 下拉框选择改变事件定义
      * 定义下拉框选择改变事件，完成下拉框联动
      * 
     */
        public event TextBoxChangedHandle SelectedIndexChanged
        {
            // Synchronized accessors lock the control instance, so concurrent subscribe and
            // unsubscribe calls cannot lose a handler while the delegate field is being combined.
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                _event += value;
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                _event -= value;
            }
        }
        /// <summary>
        /// Backing delegate for SelectedIndexChanged; it stays null until a handler is added.
        /// </summary>
        TextBoxChangedHandle _event;
        private System.Windows.Forms.ToolTip tip = new ToolTip();

        /// <summary>
        /// The only text box the user sees; it shows the same text as txtBranchId.
        /// </summary>
        protected veldadex.control.query.CharDBCBase txtPickUpGoldBranchId;
        /// <summary>
        /// Never added to Controls. Its Text backs the Text property, and its Tag backs both Value
        /// and ControlValue.
        /// </summary>
        protected System.Windows.Forms.TextBox txtBranchId;
        protected MyButton btnShowSearchForm;

        public CmbPickUpGoldBranchNew()
        {
            this.txtPickUpGoldBranchId = new veldadex.control.query.CharDBCBase();
            this.txtBranchId = new TextBox();
            this.btnShowSearchForm = new MyButton();
            this.SuspendLayout();

            // The child sizes are derived from this client size: the box is 181−22=159 wide and 22
            // high, and the button is 22×22 at x=159. The anchors keep the box stretching and the
            // button pinned to the right edge when the panel is resized.
            this.ClientSize = new Size(181, 22);

            // 查询文本框
            this.txtPickUpGoldBranchId.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.txtPickUpGoldBranchId.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txtPickUpGoldBranchId.BackColor = System.Drawing.Color.White;
            this.txtPickUpGoldBranchId.Location = new System.Drawing.Point(0, 0);
            this.txtPickUpGoldBranchId.Name = "txtPickUpGoldBranchId";
            // Read-only, so the user cannot type into it; its text changes only through the Text
            // setter.
            this.txtPickUpGoldBranchId.ReadOnly = true;
            this.txtPickUpGoldBranchId.Multiline = true;
            this.txtPickUpGoldBranchId.Size = new System.Drawing.Size(this.ClientSize.Width - this.ClientSize.Height, this.ClientSize.Height);
            // KeyPress still fires on a read-only box, which lets Backspace or '.' clear the
            // selection.
            this.txtPickUpGoldBranchId.KeyPress += new KeyPressEventHandler(this.txtOrder_KeyPress);

            // 查询按钮
            this.btnShowSearchForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowSearchForm.BackgroundImage = global::veldadex.Properties.Resources.sch_btn;
            this.btnShowSearchForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowSearchForm.Location = new System.Drawing.Point(this.ClientSize.Width - this.ClientSize.Height, 0);
            this.btnShowSearchForm.Name = "btnShowSearchForm";
            this.btnShowSearchForm.Size = new System.Drawing.Size(this.ClientSize.Height, this.ClientSize.Height);
            this.btnShowSearchForm.TabStop = false;
            this.btnShowSearchForm.UseVisualStyleBackColor = true;
            this.btnShowSearchForm.Click += new System.EventHandler(this.btn_Click);

            this.Controls.Add(this.txtPickUpGoldBranchId);
            this.Controls.Add(this.btnShowSearchForm);
            this.ResumeLayout(false);


        }

        /// <summary>
        /// Re-raises the inner box's change with this control as the sender and fresh EventArgs, so
        /// subscribers see the composite control. It also fires when a clear through SelectedIndex
        /// sets the text to empty.
        /// </summary>
        private void TextBox_TextChanged(object sender, System.EventArgs e)
        {
            if (this._event != null)
                this._event(this, new System.EventArgs());
        }

        private void btn_Click(object sender, System.EventArgs e)
        {
       
             // The checks run in order: a null account stops first, then a null or empty product
             // list. An empty-string account passes this check.
             if (AccountNo == null)
            {
                CommUtil.ShowInfoMsg("请先点击查询，获取代保管库存！");
                return;
            }
            if (ProductList == null || ProductList.Count == 0)
            {
                CommUtil.ShowInfoMsg("请勾选要提取的代保管库存列表！");
                return;
            }
            // ShowDialog is modal, so btn_Click returns only after the dialog closes.
            branchPickGoldNew frm = new branchPickGoldNew(this, AccountNo, ProductList, take_Gold_Type, branch_id, coffer_id);
            frm.ShowDialog();

        }

        private void txtOrder_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Character 8 is Backspace. Either key clears both value and text through
            // SelectedIndex = -1, which in turn raises SelectedIndexChanged.
            if (e.KeyChar == 8 || e.KeyChar == '.')
            {
                SelectedIndex = -1;
            }
        }

        /// <summary>
        /// 获取或设置控件的选择项的文本
        /// 针对控件提取B1下拉框
        /// </summary>
        [DescriptionAttribute("获取或设置控件的选择项的文本")]
        public string SelectedItemText
        {
            // Alias for the Text property.
            get{return this.Text;}
            set{this.Text = value;}
        }

        /// <summary>
        /// 获取或设置控件的当前索引
        /// 针对控件提取B1下拉框
        /// </summary>
        [DescriptionAttribute("获取或设置控件的当前索引")]
        public int SelectedIndex
        {
            //通过判断查询框的text和value是否为"",判断输入框是否为空
            get
            {
                // Returns -1 only when both text and value are empty; otherwise it returns 1,
                // never a real position. For example, text "" with value "A01" gives 1.
                if (this.Text == string.Empty && this.Value == string.Empty)
                    return -1;
                else return 1;
            }
            set
            {
                // Only -1 has an effect, and it clears the selection; any other value is ignored.
                // The value is cleared first, so SelectedIndexChanged (raised by the text) sees -1.
                if (value == -1)
                {
                    this.Value = "";
                    this.Text = "";
                }
            }
        }

        /// <summary>
        /// 获取或设置控件中的文本内容
        /// 针对控件提取B1下拉框
        /// </summary>
        [DescriptionAttribute("获取或设置控件中的文本内容")]
        public string Text
        {
            // This Text hides the panel's inherited Text, so code that holds the control as a
            // Panel or Control reads the base property instead. The getter reads txtBranchId.
            get { return txtBranchId.Text; }
            set
            {
                this.txtBranchId.Text = value;
                // The visible box is written second, so when its TextChanged raises
                // SelectedIndexChanged, both boxes already hold the new text.
                this.txtPickUpGoldBranchId.Text = value;
            }
        }

        /// <summary>
        /// 获取或设置控件的值
        /// 针对控件提取B1下拉框
        /// </summary>
        [DescriptionAttribute("获取或设置控件的值")]
        public string Value
        {
            get
            {
                // A null Tag reads as ""; any other Tag is converted with Convert.ToString.
                if (this.txtBranchId.Tag == null) return "";
                else return Convert.ToString(this.txtBranchId.Tag);
            }
            set
            {
                this.txtBranchId.Tag = value;
            }
        }

        string topBranchId;
        /// <summary>
        /// 获取或设置提金顶级机构
        /// </summary>
        [DescriptionAttribute("获取或设置提金顶级机构")]
        public string TopBranchId
        {
            get { return topBranchId; }
            set { topBranchId = value; }
        }

        /// <summary>
        /// Forwarded unchanged to the dialog when the button is clicked, together with coffer_id.
        /// </summary>
        string branchId;
        /// <summary>
        /// 获取或设置库存机构id
        /// </summary>
        [DescriptionAttribute("获取或设置库存机构id")]
        public string branch_id
        {
            get { return branchId; }
            set { branchId = value; }
        }

        string cofferId;
        /// <summary>
        /// 获取或设置金库库存id
        /// </summary>
        [DescriptionAttribute("获取或设置金库库存id")]
        public string coffer_id
        {
            get { return cofferId; }
            set { cofferId = value; }
        }

        /// <summary>
        /// Must be non-null and hold at least one entry, or the button shows a message instead of
        /// opening the dialog.
        /// </summary>
        HashtableMsg productList;
        /// <summary>
        /// 获取或设置提金产品代码
        /// </summary>
        [DescriptionAttribute("获取或设置提金产品代码")]
        public HashtableMsg ProductList
        {
            get { return productList; }
            set { productList = value; }
        }

        /// <summary>
        /// While this is null, the button only shows a message and does not open the dialog.
        /// </summary>
        private string accountNo;
        /// <summary>
        /// 获取或设置储蓄账户
        /// </summary>
        [DescriptionAttribute("获取或设置储蓄账户")]
        public string AccountNo
        {
            get
            {
                return accountNo;
            }
            set
            {
                accountNo = value;
            }
        }

        /// <summary>
        /// Defaults to "1" and is passed to the dialog on each click.
        /// </summary>
        private string take_Gold_Type = "1";
        /// <summary>
        /// 提金类型(0：积存提金  1：实物提金)
        /// </summary>
        [DescriptionAttribute("提金类型(0：积存提金  1：实物提金)")]
        public string takeGoldType
        {
            get
            {
                return take_Gold_Type;
            }
            set
            {
                take_Gold_Type = value;
            }
        }

        #region IQueryControl
        /// <summary>
        /// 获取或设置控件的值
        /// 针对外部查询功能提供的查询值
        /// </summary>
        public string ControlValue
        {
            // Shares txtBranchId.Tag with Value, so setting either property changes both.
            get
            {
                if (this.txtBranchId.Tag == null) return "";
                else return Convert.ToString(this.txtBranchId.Tag);
            }
            set
            {
                this.txtBranchId.Tag = value;
            }
        }
        /// <summary>
        /// Alias for Value in both directions.
        /// </summary>
        public string SelectedItemValue
        {
            get{return this.Value;}
            set{this.Value = value;}
        }
        #endregion
    }
}
