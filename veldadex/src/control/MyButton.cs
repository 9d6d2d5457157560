using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// A plain Button subclass used by the message box and branch pickers; all of its look is set
    /// by the forms that hold it.
    /// </summary>
    public class MyButton : Button
    {
        public MyButton()
        {

        }
    }
}
