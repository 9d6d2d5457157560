/*
 * Query text box; ControlValue reads and writes Text without trimming it.
 */
namespace veldadex.control.query
{
	public class TextBoxQueryImp : veldadex.control.TextBoxChar,IQueryControl
	{
		public string ControlValue
		{
			get
			{
				return this.Text;
			}
			set
			{
				this.Text =value;
			}
		}
	}
}
