using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// 黄金下拉框控件。
    /// Carries the same IsNotNull/IsNull/TagLabel flags as TextBoxGold; CommUtil.CheckNull reads
    /// them to report an empty required box by its label.
    /// </summary>
    public class ComboBoxGold : ComboBox
    {
        public ComboBoxGold()
            : base()
        {
            m_bIsNotNull = false;
            m_bIsNull = false;
            m_taglabel = "";
        }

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
    }
}
