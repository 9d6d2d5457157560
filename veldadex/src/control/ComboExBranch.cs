/*
 * Builds a branch picker as a panel holding a read-only text box and a search button. Picking
 * happens in a FrmQueryExBranch dialog, which the button opens with this control and the panel's
 * Tag. The inner text box stores the display text in its Text and the selected value in its Tag.
 * Every text change raises SelectedIndexChanged. Backspace or '.' clears both text and value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using veldadex.trans;

using veldadex.control.query;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.ixnoVio.form.query;


namespace veldadex.control
{
    public class ComboExBranch : Panel, IQueryControl
    {

        #region SelectedIndexChanged定义

        /// <summary>
        /// Takes the usual sender and EventArgs signature, so the event can be wired like a
        /// standard control event.
        /// </summary>
        public delegate void TextBoxChangedHandle(object sender, EventArgs e);
        /// <summary>
        /// Raised on every change to the inner text, not only when the dialog makes a choice;
        /// clearing through SelectedIndex = -1 raises it too.
        /// </summary>
        public event TextBoxChangedHandle SelectedIndexChanged = null;

        #endregion

        /// <summary>
        /// Its Text is the shown branch text and its Tag the branch value; Value, ControlValue and
        /// SelectedItemValue all read this same Tag.
        /// </summary>
        protected System.Windows.Forms.TextBox txtExBranchTmp;
        protected MyButton btnShowSearchForm;

        public ComboExBranch()
        {
            txtExBranchTmp = new System.Windows.Forms.TextBox();
            btnShowSearchForm = new MyButton();
            // The 181 x 22 size is the basis of the layout: the text box gets 181 - 22 = 159 by
            // 22, and the button a 22 x 22 square at x = 159.
            this.ClientSize = new System.Drawing.Size(181, 22);
            txtExBranchTmp.TextChanged += new System.EventHandler(TextBox_TextChanged);
            // With all four anchors the text box stretches with the panel, while the button keeps
            // to the right edge.
            txtExBranchTmp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtExBranchTmp.BackColor = System.Drawing.Color.White;
            txtExBranchTmp.Location = new Point(0, 0);
            txtExBranchTmp.Name = "txtOrder";
            txtExBranchTmp.ReadOnly = true;
            // Multiline lets the box take the full 22-pixel height instead of the single-line
            // height set by its font.
            txtExBranchTmp.Multiline = true;
            txtExBranchTmp.Size = new Size(this.ClientSize.Width - this.ClientSize.Height, this.ClientSize.Height);
            txtExBranchTmp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtExBranchTmp_KeyPress);
            btnShowSearchForm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Right;
            btnShowSearchForm.BackgroundImage = global::veldadex.Properties.Resources.sch_btn; ;
            btnShowSearchForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnShowSearchForm.UseVisualStyleBackColor = true;
            btnShowSearchForm.Location = new System.Drawing.Point(this.ClientSize.Width - this.ClientSize.Height, 0);
            btnShowSearchForm.Name = "btnShowSearchForm";
            btnShowSearchForm.Size = new System.Drawing.Size(this.ClientSize.Height, this.ClientSize.Height);
            // Kept out of the tab order, so tabbing lands on the text box only.
            btnShowSearchForm.TabStop = false;
            btnShowSearchForm.Click += new EventHandler(btn_Click);
            this.Controls.Add(this.txtExBranchTmp);
            this.Controls.Add(this.btnShowSearchForm);
            this.ResumeLayout(false);
        }
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Raised with this panel as sender, not the inner text box.
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, new EventArgs());
        }

        /// <summary>
        /// 当输入框中按下键盘事件时响应事件
        /// </summary>
        private void txtExBranchTmp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 8 is backspace. Either key clears the choice, since the box is read-only and
            // cannot be edited by typing.
            if (e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                this.SelectedIndex = -1;
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // The panel's Tag is passed as a business number; it is null when Tag is unset or not
            // a string.
            string businessNo = this.Tag as string;
            FrmQueryExBranch f = new FrmQueryExBranch(this,businessNo);
            // Opened modally, so this handler returns only after the dialog closes.
            f.ShowDialog();
        }

        #region IQueryControl 成员

        public string ControlValue
        {
            get
            {
                // An unset Tag reads as "" rather than null, so callers can compare with
                // string.Empty.
                if (txtExBranchTmp.Tag == null)
                    return "";
                else
                    return Convert.ToString(this.txtExBranchTmp.Tag);
            }
            set
            {
                txtExBranchTmp.Tag = value;
            }
        }

        /// <summary >
        /// 获取或设置控件中的文本内容
        /// </summary>
        [Description("获取或设置控件中的文本内容")]
        public new String Text
        {
            get
            {
                return this.txtExBranchTmp.Text;
            }
            set
            {
                this.txtExBranchTmp.Text = value;
            }
        }
        /// <summary>
        /// 获取或设置控件的值
        /// </summary>
        [Description("获取或设置控件的值")]
        public string Value
        {
            get
            {
                if (txtExBranchTmp.Tag == null)
                    return "";
                else
                    return Convert.ToString(this.txtExBranchTmp.Tag);
            }
            set
            {
                txtExBranchTmp.Tag = value;
            }
        }

        /// <summary>
        /// 获取或设置控件的当前索引
        /// </summary>
        [Description("获取或设置控件的当前索引")]
        public int SelectedIndex
        {
            get
            {
                // Reports only two states: -1 when both text and value are empty, 1 otherwise. It
                // is not an index into any list.
                if (this.Text == string.Empty && this.Value == string.Empty)
                    return -1;
                return 1;
            }
            set
            {
                // Only -1 has an effect. It clears value and text, and clearing non-empty text
                // raises SelectedIndexChanged, which then sees -1. Any other index is ignored.
                if (value == -1)
                {
                    this.Value = "";
                    this.Text = "";
                }
            }
        }

        /// <summary>
        /// Another name for Value, for callers that expect combo box members.
        /// </summary>
        public string SelectedItemValue
        {
            get
            {
                return Value;
            }
            set
            {
                Value = value;
            }
        }

        /// <summary>
        /// 获取或设置控件的选择项的文本
        /// </summary>
        [Description("获取或设置控件的选择项的文本")]
        public string SelectedItemText
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value;
            }
        }



        #endregion

    }

}
