using System.Drawing;

namespace common
{
    /// <summary>
    /// Modal error dialog with a scrollable text; caption first.
    /// </summary>
    public class ErrorBox : TextBoxForm
    {
        public ErrorBox(string caption, string message) : base(caption, message, SystemIcons.Error)
        {
        }
    }
}
