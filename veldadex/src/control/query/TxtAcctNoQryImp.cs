/*
 * Account-number box used as a query control, where ControlValue reads and writes the raw Text.
 * The constructor repeats the base's 10-character limit and IME-off setting. The inherited Leave
 * handler still trims and lower-cases the text when focus moves away.
 */
using System.Windows.Forms;
using veldadex.control;
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.control.query
{
	/// <summary>
	/// 资金账号（查询控件）
	/// </summary>
	public class TxtAcctNoQryImp : TextBoxAcctNo,IQueryControl
    {
        public TxtAcctNoQryImp()
        {
            this.MaxLength = 10;
            this.ImeMode = ImeMode.Off;
        }

        #region IQueryControl
        /// <summary>
        /// 获取或设置控件的值
        /// 针对外部查询功能提供的查询值
        /// </summary>
        public string ControlValue
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }

        #endregion
	}
}
