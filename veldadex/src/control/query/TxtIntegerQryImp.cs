/*
 * Numeric text box configured with IsFloat off, passing its Text through unchanged as the query
 * value.
 */
#region

using System.Windows.Forms;

#endregion

namespace veldadex.control.query
{
    public class TxtIntegerQryImp : TextBoxNumber, IQueryControl
    {
        public TxtIntegerQryImp()
        {
            IsFloat=false;
        }


        #region IQueryControl

        public string ControlValue
        {
            get { return Text; }
            set { Text = value; }
        }

        #endregion
    }
}
