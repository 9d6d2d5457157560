/*
 * Query text box for an account number: input is capped at 32 characters, the IME is switched off,
 * and ControlValue maps straight onto Text.
 */
using veldadex.control.query;
using veldadex.control;
using System.Windows.Forms;

namespace veldadex.aipgold.control.query
{
	/// <summary>
	/// TxtAipAccountNoQryImp
	/// </summary>
	public class TxtAipAccountNoQryImp : veldadex.control.TextBoxChar, IQueryControl
	{
		public TxtAipAccountNoQryImp()
		{
            this.MaxLength = 32;
            this.ImeMode = ImeMode.Off;
		}

		#region IQueryControl 成员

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
