/*
 * Shows the information dialog with a caller-given name in its header label, and uses a shared
 * font for that label when one is available.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;
using VLoad.Properties;

namespace VLoad
{
    public partial class InfoForm : XtraForm
    {
        public InfoForm(string name)
        {
            InitializeComponent();
            try
            {
                this.labelControlName.Text = name;
                // Families[2] is the third family, so at least three are needed; otherwise the
                // label keeps its resource font.
                if (Global.pfc.Families.Length>2)
                    this.labelControlName.Font = new Font(Global.pfc.Families[2], 22);
            }
            catch (Exception)
            {
            }
        }

        private void InfoForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }
    }
}
