/*
 * Holds one value/text pair for a combo box list. ToString returns the text, so a list shows the
 * text while callers read ItemValue. ItemValue turns null into an empty string, but ItemText keeps
 * whatever it is given, so ToString can return null.
 */
namespace veldadex.control
{
    public class ComboBoxCharItem
    {
        string m_sItemValue = "";
        string m_sItemText = "";

        /**
          构造函数
         **/
        public ComboBoxCharItem()
        {

        }

        /**
         给定显示文本和值的构造函数
         **/
        public ComboBoxCharItem(string v_sItemValue, string v_sItemText)
        {
            // The constructor goes through the properties so that a null value becomes an empty
            // string here too.
            ItemValue = v_sItemValue;
            ItemText = v_sItemText;
        }

        public override string ToString()
        {
            return m_sItemText;  
        }

        /**
           选项值
         **/
        public string ItemValue
        {
            set
            {
                // Replacing null with an empty string means ItemValue never returns null.
                if (value == null) value = "";
                m_sItemValue = value;                
            }
            get
            {
                return this.m_sItemValue;
            }
        }

        /**
           选项的文本
         **/
        public string ItemText
        {
            set
            {
                m_sItemText = value;
            }

            get
            {
                return m_sItemText;
            }
        }
    }
}
