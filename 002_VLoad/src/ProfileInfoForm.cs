/*
 * Fills the profile dialog with values from the database entry chosen by the current project.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VLoad
{
    public partial class ProfileInfoForm : XtraForm
    {
        public ProfileInfoForm()
        {
            InitializeComponent();
            // A failed lookup, such as an index outside the list, is swallowed, so every box keeps
            // its resource text.
            try
            {
                // The project's profileForm indexes this list, which holds only entries of the
                // project's type. For example, if the matching names are A, B and C and
                // profileForm is 1, then B is chosen.
                List<string> profilesList = new List<string>();
                foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
                {
                    if (entry.profileType == Global.project.profileType)
                        profilesList.Add(entry.profileName);
                }
                DBEdit.DbEntry entry1 = null;
                // This second pass searches every entry, of any type, and takes the first one with
                // that name.
                foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
                {
                    if (entry.profileName == profilesList[Global.project.profileForm])
                    {
                        entry1 = entry;
                        break;
                    }
                }

                if (entry1 != null)
                {
                    // Only six boxes are filled: the F and M values to one decimal place and the k
                    // values to three.
                    textEditF_Rdm.Text = entry1.F_Rdm.ToString("f1");
                    textEditM_Rdk.Text = entry1.M_RdK.ToString("f1");
                    textEditM_Rds.Text = entry1.M_RdS.ToString("f1");
                    textEditk_lf.Text = entry1.k_LF.ToString("f3");
                    textEditk_qf.Text = entry1.k_QF.ToString("f3");
                    textEditk_qm.Text = entry1.k_QM.ToString("f3");
                }
            }
            catch (Exception)
            {
            }

        }

    }
}
