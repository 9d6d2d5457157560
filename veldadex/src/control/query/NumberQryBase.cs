using System.Windows.Forms;

namespace veldadex.control.query
{
    /// <summary>
    /// 数字查询文本基类
    /// Digits only (no decimal point or sign); subclasses such as CardNo set their MaxLength.
    /// </summary>
    public class NumberQryBase : veldadex.control.TextBoxNumber, IQueryControl
    {
        public NumberQryBase()
        {
            IsFloat = false;
            IsNotInNegative = false;
        }

        /// <summary>
        /// 控件值
        /// </summary>
        public string ControlValue
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
