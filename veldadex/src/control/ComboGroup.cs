namespace veldadex.control
{
    /// <summary>
    /// 产品组选择框。
    /// FrmQueryGroup writes the picked group back into it: the group name is shown as the text,
    /// while the group id and group type are kept for the request.
    /// </summary>
    public class ComboGroup : ComboBoxGold
    {
        private string m_sItemValue = "";
        private string m_sGroupType = "";

        public ComboGroup()
            : base()
        {
        }

        /// <summary>
        /// 产品组名称（显示文本）
        /// </summary>
        public string SelectedItemText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// 产品组编号
        /// </summary>
        public string SelectedItemValue
        {
            get { return m_sItemValue; }
            set { m_sItemValue = value; }
        }

        /// <summary>
        /// 产品组类型
        /// </summary>
        public string Group_type
        {
            get { return m_sGroupType; }
            set { m_sGroupType = value; }
        }
    }
}
