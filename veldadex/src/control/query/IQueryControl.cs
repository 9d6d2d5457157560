/*
 * Declares one readable and writable string value that query controls implement.
 */
namespace veldadex.control.query
{
    public interface IQueryControl
    {
        string ControlValue
        {
            get;
            set;
        }
    }
}
