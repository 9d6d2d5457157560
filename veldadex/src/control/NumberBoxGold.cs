/*
 * Numeric text box for prices that differs from its TextBoxNumber base only by right-aligning its
 * text.
 */
using System.Windows.Forms;
using System.Resources;
using veldadex.trans.msg;

namespace veldadex.control
{
    /// <summary>
    /// 价格输入框
    /// </summary>
	public class NumberBoxGold : TextBoxNumber
	{
        /// <summary>
        /// 价格输入框
        /// </summary>
        public NumberBoxGold() : base()
        {
            this.TextAlign = HorizontalAlignment.Right;
        }
	}
}
