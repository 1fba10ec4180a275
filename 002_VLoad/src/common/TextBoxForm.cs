using System.Drawing;
using System.Windows.Forms;

namespace common
{
    /// <summary>
    /// A modal message dialog: icon, a read-only scrollable text and OK. Built in code from plain
    /// controls, so it needs no resources and can be created and shown on any thread (ErrorBox is
    /// also shown from the calculation thread, which runs its own dialog loop).
    /// </summary>
    public class TextBoxForm : DevExpress.XtraEditors.XtraForm
    {
        public TextBoxForm(string caption, string message, Icon icon)
        {
            Text = caption;
            ClientSize = new Size(480, 260);
            MinimumSize = new Size(320, 200);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            PictureBox picture = new PictureBox { Image = icon.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) };
            TextBox text = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                // A TextBox breaks lines only at CR LF.
                Text = (message ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n"),
                Location = new Point(56, 12),
                Size = new Size(412, 200),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                TabStop = false
            };
            Button ok = new Button
            {
                Text = "OK",
                DialogResult = DialogResult.OK,
                Location = new Point(393, 224),
                Size = new Size(75, 25),
                Anchor = AnchorStyles.Bottom | AnchorStyles.Right
            };
            Controls.AddRange(new Control[] { picture, text, ok });
            AcceptButton = ok;
            CancelButton = ok;
            ActiveControl = ok;
        }
    }
}
