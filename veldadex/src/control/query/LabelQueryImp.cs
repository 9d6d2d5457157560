/*
 * A label used as a query control. It shows a value and does not accept input, and ControlValue
 * reads and writes its text.
 */
using System.Windows.Forms;
using System.Drawing;

namespace veldadex.control.query
{
   public class LabelQueryImp:Label,IQueryControl
    {
        public LabelQueryImp()
        {
            // With AutoSize off, the label keeps its designed width whatever the length of the
            // text.
            AutoSize = false;
            this.FlatStyle = FlatStyle.Flat;
            TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }
        private string m_sDataField = "";
        /// <summary>
        /// 对应的数据字段名 (a designer setting; nothing in the label reads it)
        /// </summary>
        public string DataField
        {
            get { return m_sDataField; }
            set { m_sDataField = value; }
        }

        #region ------ IQueryControl 成员 ------

        /// <summary>
        /// Query code can set the displayed value this way; null or empty simply clears the label.
        /// </summary>
        public string ControlValue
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
