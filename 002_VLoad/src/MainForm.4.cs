/*
 * Event handlers for the main form: they open the info and profile dialogs, redraw images when
 * either picture edit resizes, switch the interface language, open the help page for that language
 * and store the chosen reinforcement calculation type in the project. The language and
 * calculation-type handlers check Global.loading, so values set by code while the form fills in
 * are not written back into Global.options or Global.project. Most handlers swallow exceptions so
 * the form stays open.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace VLoad {
    public partial class MainForm : DevExpress.XtraEditors.XtraForm {
        private void infoButton_Click(object sender, EventArgs e) {
            try {
                // Any failure while showing the info form is ignored.
                Global.InfoForm(Properties.Common.Concrete_info, Properties.Common.Header_info);
            } catch (Exception) {
            }
        }

        private void simpleButtonPropertiesInfo_Click(object sender, EventArgs e) {
            try {
                var f = new ProfileInfoForm();
                // ShowDialog is modal, so this handler does not return until the profile info form
                // is closed.
                f.ShowDialog();
            } catch (Exception) {
            }
        }

        private void pictureEditTop_Resize(object sender, EventArgs e) {
            // Both picture edits call SetImage on resize, so the images are recomputed whenever
            // either one changes size.
            SetImage();
        }


        private void pictureEditBottom_Resize(object sender, EventArgs e) {
            SetImage();
        }


        private void barCheckItemGerman_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Only a newly checked item acts, so the matching uncheck of the other item
                // changes nothing.
                if (!Global.loading && barCheckItemGerman.Checked) {
                    Global.options.language = "de";
                    Global.Info(Properties.Common.Language_changed, Properties.Common.Header_info);
                }
            } catch (Exception) {
            }
        }

        private void barCheckItemEnglish_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                if (!Global.loading && barCheckItemEnglish.Checked) {
                    Global.options.language = "en";
                    Global.Info(Properties.Common.Language_changed, Properties.Common.Header_info);
                }
            } catch (Exception) {
            }
        }

        private void barButtonItemHelpShow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Only "de" selects the German handbook; "en" and any other value open
                // manual.html, relative to the startup folder given as working directory.
                if (Global.options.language == "de") {
                    Global.Open(new ProcessStartInfo {
                        WorkingDirectory = Application.StartupPath,
                        FileName = @".\help\handbuch.html"
                    });
                } else {
                    Global.Open(new ProcessStartInfo {
                        WorkingDirectory = Application.StartupPath,
                        FileName = @".\help\manual.html"
                    });
                }
            } catch (Exception ex) {
                // Unlike the other handlers, this one reports the exception message.
                Global.Error(ex.Message, Properties.Common.Header_error);
            }
        }

        private void comboBoxEditNominalReinforcementCalcType_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (!Global.loading) {
                    // The raw index is stored, so the item order in the combo box is the value the
                    // project keeps.
                    Global.project.nominalReinforcementCalcType = comboBoxEditNominalReinforcementCalcType.SelectedIndex;
                    Global.setNeedSave();
                }
            } catch (Exception) {
            }
        }

        private void navBarGroupControlContainerDimensioning_Click(object sender, EventArgs e) { }

        protected override void Dispose(bool disposing) {
            // Components are released only on explicit disposal, before the base form disposes.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
