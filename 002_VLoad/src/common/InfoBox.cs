using System.Drawing;

namespace common
{
    /// <summary>
    /// Modal information dialog for long texts; caption first.
    /// </summary>
    public class InfoBox : TextBoxForm
    {
        public InfoBox(string caption, string message) : base(caption, message, SystemIcons.Information)
        {
        }
    }
}
