/*
 * Sets the start form's name label to the program name, a small superscript mark and the version,
 * and switches it to a third custom font family when one exists; any failure is ignored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VLoad
{
    public partial class StartForm : DevExpress.XtraEditors.XtraForm
    {
        public StartForm()
        {
            InitializeComponent();

            try
            {
                // The size and sup tags render as markup because the designer enables
                // AllowHtmlString on this label.
                labelControlName.Text = $"{Global.programName}<size=-7><sup>®</sup></size> {Global.version}";

                if (Global.pfc.Families.Length > 2)
                {
                    labelControlName.Font = new Font(Global.pfc.Families[2], 22);
                }

            }
            catch (Exception)
            {
                //Ignore - for speed
            }
        }
    }
}
