/*
 * Holds a single message label whose text and background color callers change together through
 * SetStatus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VLoad
{
    public partial class StatusControl : DevExpress.XtraEditors.XtraUserControl
    {
        public StatusControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Markup in msg renders as HTML. Exceptions are swallowed, so a failed color change can
        /// leave the new text over the old color.
        /// </summary>
        public void SetStatus(string msg, Color color)
        {
            try
            {
                labelControlMsg.Text = msg;
                this.BackColor = color;
            }
            catch (Exception)
            {
                //Trap for speed
            }
        }
    }
}
