using System;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// 代码/名称下拉框。
    /// Each item is a ComboBoxCharItem: the list shows the name (ItemText) while SelectedItemValue
    /// reads and selects by the code (ItemValue).
    /// </summary>
    public class ComboBoxChar : ComboBoxGold
    {
        private string m_sNullText = "";

        public ComboBoxChar()
            : base()
        {
        }

        #region 共用方法

        /// <summary>
        /// 增加一个选项
        /// </summary>
        /// <param name="v_sValue">选项值（代码）</param>
        /// <param name="v_sText">显示文本（名称）</param>
        public void AddItem(string v_sValue, string v_sText)
        {
            ComboBoxCharItem coItem = new ComboBoxCharItem();
            coItem.ItemValue = v_sValue;
            coItem.ItemText = v_sText;
            this.Items.Add(coItem);
        }

        /// <summary>
        /// 在指定位置插入一个选项
        /// </summary>
        public void InsertItem(int v_iIndex, string v_sValue, string v_sText)
        {
            ComboBoxCharItem coItem = new ComboBoxCharItem();
            coItem.ItemValue = v_sValue;
            coItem.ItemText = v_sText;
            this.Items.Insert(v_iIndex, coItem);
        }

        /// <summary>
        /// Yields ItemValue for a ComboBoxCharItem, the box text for any other item, and "" when
        /// nothing is selected.
        /// </summary>
        public string SelectedItemValue
        {
            get
            {
                if (this.SelectedItem != null)
                {
                    if (this.SelectedItem is ComboBoxCharItem)
                        return ((ComboBoxCharItem)this.SelectedItem).ItemValue;
                    else
                        return this.Text;
                }
                else
                    return "";
            }
            set
            {
                // A null or empty value clears the selection and shows NullText. A value that
                // matches no item leaves the selection unchanged.
                if (value == null || value.Length <= 0)
                {
                    this.SelectedIndex = -1;
                    this.Text = m_sNullText;
                    return;
                }
                for (int i = 0; i < this.Items.Count; i++)
                {
                    Object o = this.Items[i];
                    if (o is ComboBoxCharItem)
                    {
                        if (((ComboBoxCharItem)o).ItemValue == value)
                        {
                            this.SelectedIndex = i;
                            return;
                        }
                    }
                    else if (o.ToString() == value)
                    {
                        this.SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 当前选项的显示文本；无选项时为 ""
        /// </summary>
        public string SelectedItemText
        {
            get
            {
                if (this.SelectedItem != null)
                    if (this.SelectedItem is ComboBoxCharItem) return ((ComboBoxCharItem)this.SelectedItem).ItemText;
                    else return this.Text;
                else
                    return "";
            }
        }

        /// <summary>
        /// 未选择任何选项时显示的文本
        /// </summary>
        public string NullText
        {
            get { return m_sNullText; }
            set { m_sNullText = value; }
        }

        #endregion

        /// <summary>
        /// Forms set DrawMode to OwnerDrawFixed without a DrawItem handler of their own, so the
        /// item's name is drawn here (grey when the box is disabled) before the event is raised.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index > -1)
            {
                e.DrawBackground();
                bool bSelected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
                Color cFore = !this.Enabled ? SystemColors.GrayText
                    : (bSelected ? SystemColors.HighlightText : this.ForeColor);
                TextRenderer.DrawText(e.Graphics, this.Items[e.Index].ToString(), e.Font, e.Bounds, cFore,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                e.DrawFocusRectangle();
            }
            base.OnDrawItem(e);
        }
    }
}
