/*
 * Handles the input page of the main form and the checks that follow from it. Each editor's change
 * handler writes its value into Global.project and marks the project as needing a save; the
 * geometry editors skip the write while Global.loading is set. CheckInputData walks the project
 * values in a fixed order, shows the first problem in the status control, and sets Global.dataOk
 * only when every check passes. UpdateSelectedDimensioningData and CheckDimensioningData compare
 * the bar areas required by Global.evidence with the areas given by the chosen diameter, spacing
 * and count indices, then set Global.dimensioningOk. Switching left tab pages refreshes the image
 * and the description text, and starts a new evidence calculation when one is needed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Newtonsoft.Json;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;
using DevExpress.Skins;
using DevExpress.LookAndFeel;

using DBEdit;


namespace VLoad
{
    public partial class MainForm : XtraForm
    {
        // Leftcontrol page 1 (input)
        private void comboBoxEditProfileForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception inside the handler is caught and ignored, so fields already assigned
            // before the failure keep their new values.
            try
            {
                int i = comboBoxEditProfileForm.SelectedIndex;

                // The index is stored and the project marked for saving even when it is -1
                // (nothing selected); only the lookup and the display update below depend on a
                // valid index.
                Global.project.profileForm = i;
                Global.setNeedSave();

                if (i > -1)
                {
                    DbEntry selected = null;
                    // Finds the database entry whose profileName equals the text of the selected
                    // item; the first match wins, and if none matches the info button is disabled
                    // below.
                    foreach (DbEntry entry in Global.cdb.entryList)
                    {
                        if (entry.profileName == comboBoxEditProfileForm.SelectedItem.ToString())
                        {
                            selected = entry;
                            break;
                        }
                    }
                    if (selected != null)
                    {
                        Global.project.profileName = selected.profileName;
                        Global.UpdateProfile_s_list(selected);

                        simpleButtonPropertiesInfo.Enabled = true;
                        textEditA.Text = selected.A.ToString("f1");
                        textEditB.Text = selected.B.ToString("f0");
                        textEdith.Text = selected.h.ToString("f1");
                        textEditW.Text = selected.W.ToString("f0");
                        textEditt_F.Text = selected.t_F.ToString("f1");
                        textEditt_W.Text = selected.t_W.ToString("f1");
                        pictureEditWallPicture.Image = selected.Image;

                        // Falls back to the generic image of the project's profile type when the
                        // entry has no picture of its own; the entry's null image is assigned
                        // first and then replaced here.
                        if (selected.Image == null)
                        {
                            pictureEditWallPicture.Image = Global.cdb.typeDesc[Global.project.profileType].image;
                        }

                        // The minimum width is 44 + h/10 rounded up: truncating, then adding one
                        // whenever the value has a fraction, acts as a ceiling at one decimal. For
                        // h = 125 the value is 56.5, truncation gives 56, 56 differs from 56.5, so
                        // the minimum becomes 57; for h = 160 the value is exactly 60 and stays
                        // 60. CheckInputData applies the same 44 plus a tenth rule, reading the
                        // entry's _h.
                        spinEditGeometry_b.Properties.MinValue = (decimal)Math.Truncate(44 + selected.h / 10);
                        if (spinEditGeometry_b.Properties.MinValue != (decimal)Math.Round(44 + selected.h / 10, 1))
                        {
                            spinEditGeometry_b.Properties.MinValue += 1;
                        }
                    }
                    else
                    {
                        simpleButtonPropertiesInfo.Enabled = false;
                    }
                }
                else
                {
                    simpleButtonPropertiesInfo.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void radioGroupFixing_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The radio items carry bool values; a null or non-bool EditValue makes the cast
                // throw, which ends the handler before anything else changes.
                Global.project.fixing = (bool)radioGroupFixing.EditValue;
                dimensioningControl1.UpdateData();
                if (Global.project.fixing)
                {
                    // With fixing, Le must be at least 18: the value is raised first and then the
                    // minimum is set. Assigning Value fires spinEditGeometry_Le_EditValueChanged,
                    // which copies it into project.Le unless a project is loading.
                    if (Global.project.Le < 18)
                    {
                        spinEditGeometry_Le.Value = 18;
                    }
                    spinEditGeometry_Le.Properties.MinValue = 18;
                }
                else
                {
                    // Without fixing the lower limit drops to 5, all horizontal loads are removed
                    // and the e of every vertical load is reset to 0. These values are not
                    // restored if fixing is switched on again.
                    spinEditGeometry_Le.Properties.MinValue = 5;
                    Global.project.alwaysHor.Clear();
                    Global.project.variableHor.Clear();
                    foreach (AlwaysLoad ve in Global.project.alwaysVert)
                    {
                        ve.e = 0;
                    }
                    foreach (VariableLoad ve in Global.project.variableVert)
                    {
                        ve.e = 0;
                    }
                }
                Global.setNeedSave();
                loadControlMain.UpdateAusmitte();
                // Calling the page-changed handler with null arguments refreshes the image and the
                // top description for the new fixing state without changing the page.
                xtraTabControlLeftMenu_SelectedPageChanged(null, null);
            }
            catch (Exception)
            {
            }
        }

        private void spinEditGeometry_b_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Global.loading suppresses the write while a project is being loaded, so values
                // pushed into the editors during loading neither overwrite the project nor mark it
                // as needing a save; the h and Le handlers below follow the same rule.
                if (Global.loading == false)
                {
                    Global.project.b = Convert.ToDouble(spinEditGeometry_b.EditValue);
                    Global.setNeedSave();
                }
            }
            catch (Exception)
            {
            }
        }

        private void spinEditGeometry_h_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Global.loading == false)
                {
                    Global.project.h = Convert.ToDouble(spinEditGeometry_h.EditValue);
                    Global.setNeedSave();
                }
            }
            catch (Exception)
            {
            }
        }

        private void spinEditGeometry_Le_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Global.loading == false)
                {
                    Global.project.Le = Convert.ToDouble(spinEditGeometry_Le.EditValue);
                    Global.setNeedSave();
                }
            }
            catch (Exception)
            {
            }
        }

        private void comboBoxEditConcrete_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The previous index is read from the project before it is overwritten, so a
                // rejected choice can be restored.
                int oldValue = Global.project.concrete;
                int newValue = comboBoxEditConcrete.SelectedIndex;

                // The check applies only during interactive use and only when the exposition
                // classes set a minimum (minConcrete > 0). An index below that minimum shows an
                // info message and the combo box returns to the old index. For example, with
                // minConcrete 4, choosing index 2 restores the previous index. Setting
                // SelectedIndex raises this handler again with the old index.
                if (Global.loading == false && minConcrete > 0 && newValue < minConcrete)
                {
                    Global.Info(Properties.Common.Info_concrete_not_allowed, Properties.Common.Header_info);
                    comboBoxEditConcrete.SelectedIndex = oldValue;
                    return;
                }

                // Reaching this line the index is accepted, including -1 when the box is cleared;
                // UpdateFck then refreshes the displayed strength.
                Global.project.concrete = comboBoxEditConcrete.SelectedIndex;
                Global.setNeedSave();
                UpdateFck();
            }
            catch (Exception)
            {
            }
        }

        private void UpdateFck()
        {
            try
            {
                // Concrete index -1 means none is selected and gives an empty field; otherwise the
                // value from Concrete.GetFckVal is shown without decimals. An exception from the
                // lookup also clears the field.
                if (Global.project.concrete > -1)
                {                                   
                    textEditfck.Text = Concrete.GetFckVal(Global.project.concrete).ToString("f0");
                }
                else
                {
                    textEditfck.Text = "";
                }
             }
            catch (Exception)
            {
                textEditfck.Text = "";
            }
        }

        private void simpleButtonExpClass_Click(object sender, EventArgs e)
        {
            // The dialog starts from the project's current class list; on OK the new selection
            // replaces it and the derived limits are recomputed before being applied.
            ExpositionClassForm exc = new ExpositionClassForm(Global.project.expClass);
            if (exc.ShowDialog() == DialogResult.OK)
            {
                Global.project.expClass = exc.SelectedIndex();
                Global.setNeedSave();
                UpdateExpClass();
                // After UpdateExpClass, cnom is set to exactly the largest required cover, even if
                // a larger value was entered before; 0 means no class demands a cover and leaves
                // cnom alone.
                if (maxCnom > 0)
                {
                    spinEditCnom.EditValue = maxCnom;
                }
                // The concrete combo is moved to the minimum index only when that index exists in
                // its list. The change goes through comboBoxEditConcrete_SelectedIndexChanged,
                // where an index equal to minConcrete passes the check.
                if (minConcrete > 0 && minConcrete < comboBoxEditConcrete.Properties.Items.Count)
                {
                    comboBoxEditConcrete.SelectedIndex = minConcrete;
                }
            }
        }

        private void UpdateExpClass()
        {
            try
            {
                // Joins the class names with " / " and keeps the largest minConcrete and cnom over
                // all selected classes. For example, classes with (minConcrete 3, cnom 25) and (5,
                // 35) give mc = 5 and mcn = 35. An empty list leaves the text empty and both
                // limits at 0.
                int mc = 0, mcn = 0;
                string txt = "";
                foreach (int i in Global.project.expClass)
                {
                    if (txt != "")
                    {
                        txt += " / ";
                    }
                    // An index outside expositionList throws; the catch then leaves the text
                    // field, minConcrete and maxCnom at their earlier values.
                    txt += ExpositionClass.expositionList[i].ExpClass;
                    mc = Math.Max(mc, ExpositionClass.expositionList[i].minConcrete);
                    mcn = Math.Max(mcn, ExpositionClass.expositionList[i].cnom);
                }
                textEditExpClass.Text = txt;
                // These fields are read by the concrete handler and the exposition-class button,
                // so they must be refreshed before those run.
                minConcrete = mc;
                maxCnom = mcn;
                if (mcn > 0)
                {
                    // The current cover is raised to the required value before the minimum is set,
                    // so the shown value already meets the new limit; a larger cover is kept.
                    // Without a requirement the range falls back to 20 to 60.
                    if (Convert.ToDouble(spinEditCnom.EditValue) < mcn)
                    {
                        spinEditCnom.EditValue = mcn;
                    }
                    spinEditCnom.Properties.MinValue = mcn;
                    spinEditCnom.Properties.MaxValue = 60;
                }
                else
                {
                    spinEditCnom.Properties.MinValue = 20;
                    spinEditCnom.Properties.MaxValue = 60;
                }
            }
            catch (Exception)
            {
            }
        }

        private void spinEditCnom_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // This handler writes on every change, including changes made while Global.loading
                // is set, and each one marks the project for saving.
                Global.project.cnom = Convert.ToDouble(spinEditCnom.EditValue);
                Global.setNeedSave();
            }
            catch (Exception)
            {
            }
        }

        // public since loadControl has to call it
        public void CheckInputData()
        {
            // Runs a chain of checks in fixed order and shows only the first one that fails.
            // Missing data is shown in coral and wrong values in yellow; Global.dataOk becomes
            // true only in the final branch, when everything passes.
            try
            {
                // Uses the same profile lookup as the selection handler. The result is null when
                // nothing is selected or no name matches, and either case counts as missing input
                // below.
                DbEntry selected = null;
                if (comboBoxEditProfileForm.SelectedIndex > -1)
                {
                    foreach (DbEntry entry in Global.cdb.entryList)
                    {
                        if (entry.profileName == comboBoxEditProfileForm.SelectedItem.ToString())
                        {
                            selected = entry;
                            break;
                        }
                    }
                }
                // Every permanent vertical load must have g >= 0; a single negative value fails
                // this check.
                bool isGpos = true;
                foreach (AlwaysLoad l in Global.project.alwaysVert)
                {
                    if (l.g < 0)
                    {
                        isGpos = false;
                        break;
                    }
                }

                bool isSign = true;   // vert variable loads with / without Nr same sign
                // A vertical variable load fails only when q and qNr are both nonzero and of
                // opposite sign; a zero on either side is accepted. For example, q = 3 with qNr =
                // -2 fails, while q = 3 with qNr = 0 passes.
                foreach (VariableLoad l in Global.project.variableVert)
                {
                    if (Math.Sign(l.q) != Math.Sign(l.qNr) && l.q != 0 && l.qNr != 0)
                    {
                        isSign = false;
                        break;
                    }
                }

                bool isQpos = true;   // psi pos
                int onlyNegCount = 0;   // only neg vert variable loads -> check can be done here
                foreach (VariableLoad l in Global.project.variableVert)
                {
                    if (l.qNr < 0) { onlyNegCount++; }
                }
                // All three psi factors of every horizontal and vertical variable load must be
                // non-negative. Once one fails, the flag stays false even though the vertical loop
                // still runs.
                foreach (VariableLoad l in Global.project.variableHor)
                {
                    if (l.psi0 < 0 || l.psi1 < 0 || l.psi2 < 0)
                    {
                        isQpos = false;
                        break;
                    }
                }
                foreach (VariableLoad l in Global.project.variableVert)
                {
                    if (l.psi0 < 0 || l.psi1 < 0 || l.psi2 < 0)
                    {
                        isQpos = false;
                        break;
                    }
                }
                  
                // Reset first, so that a failing check or an exception leaves dataOk false.
                Global.dataOk = false;
                // Zero or -1 counts as missing for these project values; selected == null also
                // covers a profile name that is not found in the database.
                if (Global.project.profileForm == -1 || Global.project.profileType == -1 ||
                    Global.project.h == 0 || Global.project.Le == 0 || 
                    Global.project.b == 0 || Global.project.cnom == 0 ||
                    Global.project.concrete == -1 || selected == null)
                {
                    statusControl1.SetStatus(Properties.Common.InputCheck_Missing, Color.LightCoral);
                }
                else if (Global.project.b < (selected._h / 10) + 44)
                {
                    // The width must be at least 44 plus a tenth of the entry's _h. For example,
                    // _h = 160 requires b >= 60, so b = 55 gives this warning.
                    statusControl1.SetStatus(
                        String.Format(Properties.Common.InputCheck_Wrong, Properties.Common.InputCheck_b_value), 
                        Color.LightYellow);
                }
                else if (Global.project.h < Global.project.Le + 45)
                {
                    // The height must exceed Le by at least 45; with Le = 20, h = 60 warns while h
                    // = 65 passes.
                    statusControl1.SetStatus(
                        String.Format(Properties.Common.InputCheck_Wrong, Properties.Common.InputCheck_h_value),
                        Color.LightYellow);
                }
                else if (Global.project.fixing && Global.project.Le < 18)
                {
                    // The Le limits match those set on the spin editor in
                    // radioGroupFixing_SelectedIndexChanged: 18 with fixing, 5 without.
                    statusControl1.SetStatus(
                        String.Format(Properties.Common.InputCheck_Wrong, Properties.Common.InputCheck_Le_18),
                        Color.LightYellow);
                }
                else if (!Global.project.fixing && Global.project.Le < 5)
                {
                    statusControl1.SetStatus(
                        String.Format(Properties.Common.InputCheck_Wrong, Properties.Common.InputCheck_Le_5),
                        Color.LightYellow);
                }
                else if (!isGpos)
                {
                    statusControl1.SetStatus(
                        String.Format(Properties.Common.InputCheck_Wrong, Properties.Common.InputCheck_alwaysPos),
                        Color.LightYellow);
                }
                else if (!isSign)
                {
                    statusControl1.SetStatus(
                        String.Format(Properties.Common.InputCheck_Wrong, Properties.Common.InputCheck_sameSign),
                        Color.LightYellow);
                }
                else if (!isQpos)
                {
                    statusControl1.SetStatus(
                        String.Format(Properties.Common.InputCheck_Wrong, Properties.Common.InputCheck_psiPos),
                        Color.LightYellow);
                }
                else if (onlyNegCount > 0 && onlyNegCount == Global.project.variableVert.Count)
                {
                    // Fails only when there is at least one vertical variable load and every one
                    // has a negative qNr. An empty list gives a count of 0 and passes, and one
                    // non-negative load among negative ones also passes.
                    statusControl1.SetStatus(
                        String.Format(Properties.Common.InputCheck_Wrong, Properties.Common.InputCheck_onlyNeg),
                        Color.LightYellow);
                }
                else
                {
                    statusControl1.SetStatus(Properties.Common.InputCheck_OK, Color.LightGreen);
                    Global.dataOk = true;
                }
                // The image is refreshed after every run. If the evidence exists but dimensioning
                // failed with a message, that message replaces the input status text, while dataOk
                // keeps the value set above.
                SetImage();
                if (Global.evidenceOk && !Global.dimensioningOk && Global.dimensioningErrorText != "")
                {
                    statusControl1.SetStatus(
                        Properties.Common.DimensioningErrorInit + Global.dimensioningErrorText,
                        Color.LightYellow);
                }
            }
            catch (Exception)
            {
            }
        }

        // Rechtscontrol second tab page
        public void UpdateSelectedDimensioningData()
        {
            // Shows, for positions 1 to 3, the required area from Global.evidence (with fixed
            // lower bounds) next to the area given by the chosen bars. It uses the same formulas
            // as CheckDimensioningData but only displays the values. A -1 index makes a list
            // lookup throw; the catch then leaves the labels with their previous text.
            try
            {
                if (Global.project.fixing)
                {
                    // Pos1
                    double as_Pos1_calc = Global.evidence.a_Bue_K;
                    // Position 1 requires at least 5.24 and at least a_Bue_K; with
                    // nominalReinforcementCalcType 1, A_konstr_buegel_ec2 is a further lower
                    // bound.
                    as_Pos1_calc = Math.Max(as_Pos1_calc, 5.24);
                    if (Global.project.nominalReinforcementCalcType == 1)
                    {
                        // user Req. C.2.2_2
                        as_Pos1_calc = Math.Max(as_Pos1_calc, Global.evidence.A_konstr_buegel_ec2);
                    }
                    // Pos2                    
                    double as_Pos2_calc = Global.evidence.a_SpQ + Global.evidence.delta_a_SpQ;
                    // With fixing, position 2 requires a_SpQ plus delta_a_SpQ, at least 5.24;
                    // position 3 requires A_SpL, at least 2.36.
                    as_Pos2_calc = Math.Max(as_Pos2_calc, 5.24);
                    // Pos3
                    double as_Pos3_calc = Global.evidence.A_SpL;
                    as_Pos3_calc = Math.Max(as_Pos3_calc, 2.36);

                    // The area of one bar is π (d/20)² from the d_list value. It is divided by the
                    // spacing value / 100 for the spaced positions, or multiplied by the bar count
                    // for position 3. For example, d = 10 at spacing 15 gives 0.785 / 0.15 ≈
                    // 5.236, and d = 8 with 5 bars gives 0.503 × 5 ≈ 2.51. Position 2 takes its
                    // spacing from pos1s, and with fixing the spacings come from s_list2 rather
                    // than s_list.
                    double as_pos1 = Math.Pow(Global.d_list[Global.project.pos1d] / 10 / 2, 2) * Math.PI / (Global.s_list2[Global.project.pos1s] / 100);
                    double as_pos2 = Math.Pow(Global.d_list[Global.project.pos2d] / 10 / 2, 2) * Math.PI / (Global.s_list2[Global.project.pos1s] / 100);
                    double as_pos3 = Math.Pow(Global.d_list[Global.project.pos3d] / 10 / 2, 2) * Math.PI * Global.n_list[Global.project.pos3n];
                    // Index 1 of pos2n doubles the area given by position 2.
                    if (Global.project.pos2n == 1)
                    {
                        as_pos2 *= 2;
                    }
                    dimensioningControl1.labelControlPos1selected.Text = String.Format(Properties.Common.Dimensioining_selected_format, as_Pos1_calc, as_pos1);
                    dimensioningControl1.labelControlPos2selected.Text = String.Format(Properties.Common.Dimensioining_selected_format, as_Pos2_calc, as_pos2);
                    dimensioningControl1.labelControlPos3selected.Text = String.Format(Properties.Common.Dimensioining_selected_format, as_Pos3_calc, as_pos3);        // Bemessung see UpdateSelectedDimensioningData in DimensioningControl
                }
                else
                {
                    // Pos1
                    double as_Pos1_calc = 5.24;
                    // Without fixing, position 1 requires only 5.24 (plus the ec2 value with calc
                    // type 1), and position 2 requires a_SpQ with neither delta_a_SpQ nor a lower
                    // bound.
                    if (Global.project.nominalReinforcementCalcType == 1)
                    {
                        as_Pos1_calc = Math.Max(as_Pos1_calc, Global.evidence.A_konstr_buegel_ec2);
                    }
                    // Pos2
                    double as_Pos2_calc = Global.evidence.a_SpQ;
                    // Pos3
                    double as_Pos3_calc = Global.evidence.A_SpL;
                    as_Pos3_calc = Math.Max(as_Pos3_calc, 2.36);

                    double as_pos1 = Math.Pow(Global.d_list[Global.project.pos1d] / 10 / 2, 2) * Math.PI / (Global.s_list[Global.project.pos1s] / 100);
                    double as_pos2 = 0;
                    double as_pos3 = Math.Pow(Global.d_list[Global.project.pos3d] / 10 / 2, 2) * Math.PI * Global.n_list[Global.project.pos3n];
                    // Pos2 is optional
                    if (Global.project.noPos2)
                    {
                        // With noPos2 the position 2 label is cleared. Otherwise it shows only
                        // what position 1 leaves uncovered, never below 0; for example, a_SpQ = 8
                        // and as_pos1 = 5.24 show 2.76 as required.
                        dimensioningControl1.labelControlPos2selected.Text = "";
                    }
                    else
                    {
                        as_pos2 = Math.Pow(Global.d_list[Global.project.pos2d] / 10 / 2, 2) * Math.PI / (Global.s_list[Global.project.pos1s] / 100);
                        if (Global.project.pos2n == 1)
                        {
                            as_pos2 *= 2;
                        }
                        dimensioningControl1.labelControlPos2selected.Text = String.Format(Properties.Common.Dimensioining_selected_format, Math.Max(as_Pos2_calc - as_pos1, 0), as_pos2);                        // Bemessung see UpdateSelectedDimensioningData in DimensioningControl
                    }
                    dimensioningControl1.labelControlPos1selected.Text = String.Format(Properties.Common.Dimensioining_selected_format, as_Pos1_calc, as_pos1);
                    dimensioningControl1.labelControlPos3selected.Text = String.Format(Properties.Common.Dimensioining_selected_format, as_Pos3_calc, as_pos3);        // Bemessung see UpdateSelectedDimensioningData in DimensioningControl            
                }
            }
            catch (Exception)
            {
            }
        }

        public void CheckDimensioningData()
        {
            // error starts false and is set on every failing path; the finally block turns it into
            // Global.dimensioningOk.
            bool error = false;
            try
            {
                // Cleared first, so a passing run leaves no stale message. Paths that fail without
                // setting a text, such as missing evidence or no profile selected, leave it empty,
                // and CheckInputData then adds no dimensioning message.
                Global.dimensioningErrorText = "";
                if (!Global.evidenceOk)
                {
                    // Without evidence, nothing else is checked.
                    error = true;
                }
                else if (Global.project.fixing)
                {
                    // With fixing, position 2 cannot be left out, so its bars are always needed.
                    if (Global.project.pos1d == -1 || Global.project.pos1s == -1 ||
                        Global.project.pos2d == -1 || Global.project.pos2n == -1 ||
                        Global.project.pos3d == -1 || Global.project.pos3n == -1 ||
                        Global.project.pos4d == -1 || Global.project.pos5d == -1)
                    {
                        Global.dimensioningErrorText = Properties.Common.DimensioningError_missing;
                        error = true;
                        return;
                    }
                    // pos1s must also fall inside s_list2, which this branch uses for spacing; an
                    // index beyond it is reported as missing input.
                    if (Global.project.pos1s >= Global.s_list2.Count)
                    {
                        Global.dimensioningErrorText = Properties.Common.DimensioningError_missing;
                        error = true;
                        return;
                    }

                    // Profile lookup: with no selection the check fails here with an empty error
                    // text. When the name matches nothing, selected stays null and is first read
                    // at the bar-distance check.
                    DbEntry selected = null;
                    if (comboBoxEditProfileForm.SelectedIndex > -1)
                    {
                        foreach (DbEntry entry in Global.cdb.entryList)
                        {
                            if (entry.profileName == comboBoxEditProfileForm.SelectedItem.ToString())
                            {
                                selected = entry;
                                break;
                            }
                        }
                    }
                    else
                    {
                        error = true;
                        return;
                    }

                    // Pos1
                    double as_Pos1_calc = Global.evidence.a_Bue_K;
                    as_Pos1_calc = Math.Max(as_Pos1_calc, 5.24);
                    if (Global.project.nominalReinforcementCalcType == 1)
                    {
                        as_Pos1_calc = Math.Max(as_Pos1_calc, Global.evidence.A_konstr_buegel_ec2);
                    }
                    // Pos2
                    double as_Pos2_calc = Global.evidence.a_SpQ + Global.evidence.delta_a_SpQ;
                    as_Pos2_calc = Math.Max(as_Pos2_calc, 5.24);
                    // Pos3
                    double as_Pos3_calc = Global.evidence.A_SpL;
                    as_Pos3_calc = Math.Max(as_Pos3_calc, 2.36);

                    double as_pos1 = Math.Pow(Global.d_list[Global.project.pos1d] / 10 / 2, 2) * Math.PI / (Global.s_list2[Global.project.pos1s] / 100);
                    double as_pos2 = Math.Pow(Global.d_list[Global.project.pos2d] / 10 / 2, 2) * Math.PI / (Global.s_list2[Global.project.pos1s] / 100);
                    double as_pos3 = Math.Pow(Global.d_list[Global.project.pos3d] / 10 / 2, 2) * Math.PI * Global.n_list[Global.project.pos3n];

                    // Areas are rounded to two decimals before comparing. So d = 10 at spacing 15
                    // (5.236, rounded to 5.24) meets the 5.24 minimum that the unrounded value
                    // would miss.
                    if (Math.Round(as_pos1, 2) < as_Pos1_calc)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_too_small, 1);
                        error = true;
                        return;
                    }
                    // This check looks only at the requirement: a value above 10 with pos2n index
                    // 0 fails, whatever area the bars give. It runs before the doubling below.
                    if (as_Pos2_calc > 10 && Global.project.pos2n == 0)
                    {
                        Global.dimensioningErrorText = Properties.Common.DimensioningError_pos2_2_layer;
                        error = true;
                        return;
                    }
                    if (Global.project.pos2n == 1)
                    {
                        as_pos2 *= 2;
                    }
                    if (Math.Round(as_pos2, 2) < as_Pos2_calc)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_too_small, 2);
                        error = true;
                        return;
                    }

                    // The diameter rules compare list indices, not diameters: positions 1, 2 and 3
                    // may differ by at most one step in d_list, so indices 3 and 5, for example,
                    // fail.
                    if (Math.Abs(Global.project.pos1d - Global.project.pos2d) > 1)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_durchmesser, 1, 2);
                        error = true;
                        return;
                    }
                    if (Math.Abs(Global.project.pos3d - Global.project.pos2d) > 1)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_durchmesser, 3, 2);
                        error = true;
                        return;
                    }
                    if (Math.Abs(Global.project.pos1d - Global.project.pos3d) > 1)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_durchmesser, 1, 3);
                        error = true;
                        return;
                    }
                    // The position 3 area is checked after the diameter rules, so a diameter
                    // mismatch is reported first even when position 3 is also too small.
                    if (Math.Round(as_pos3, 2) < as_Pos3_calc)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_too_small, 3);
                        error = true;
                        return;
                    }

                    // check pos3 bar distance (4.5 cm .. 15 cm)
                    double dist_pos3 = selected.h / 10 / (Global.n_list[Global.project.pos3n] - 1);
                    // The bar distance is the profile's h / 10 divided by the gaps between n bars.
                    // For example, h = 200 with n = 5 gives 20 / 4 = 5, which is inside the range.
                    // A null selected makes this read throw, and the catch marks the check as
                    // failed.
                    if (dist_pos3 < 4.5)
                    {
                        Global.dimensioningErrorText = Properties.Common.DimensioningError_pos3_dist_small;
                        error = true;
                        return;
                    }
                    if (dist_pos3 > 15)
                    {
                        Global.dimensioningErrorText = Properties.Common.DimensioningError_pos3_dist_big;
                        error = true;
                        return;
                    }

                    // check diameters of neighbouring positions (max. 2 steps apart)
                    if (Math.Abs(Global.project.pos4d - Global.project.pos1d) > 2)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_durchmesser_neben, 4, 1);
                        error = true;
                        return;
                    }
                    if (Math.Abs(Global.project.pos4d - Global.project.pos2d) > 2)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_durchmesser_neben, 4, 2);
                        error = true;
                        return;
                    }
                    if (Math.Abs(Global.project.pos4d - Global.project.pos3d) > 2)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_durchmesser_neben, 4, 3);
                        error = true;
                        return;
                    }
                    if (Math.Abs(Global.project.pos5d - Global.project.pos1d) > 2)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_durchmesser_neben, 5, 1);
                        error = true;
                        return;
                    }
                    if (Math.Abs(Global.project.pos5d - Global.project.pos2d) > 2)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_durchmesser_neben, 5, 2);
                        error = true;
                        return;
                    }
                    if (Math.Abs(Global.project.pos5d - Global.project.pos3d) > 2)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_durchmesser_neben, 5, 3);
                        error = true;
                        return;
                    }
                }
                else
                {
                    // In this branch, position 2 indices are required only when noPos2 is off, and
                    // position 5 is not checked at all; the spacing index must fit s_list.
                    if (Global.project.pos1d == -1 || Global.project.pos1s == -1 ||
                        (!Global.project.noPos2 && (Global.project.pos2d == -1 || Global.project.pos2n == -1)) ||
                        Global.project.pos3d == -1 || Global.project.pos3n == -1 || Global.project.pos4d == -1)
                    {
                        Global.dimensioningErrorText = Properties.Common.DimensioningError_missing;
                        error = true;
                        return;
                    }
                    if (Global.project.pos1s >= Global.s_list.Count)
                    {
                        Global.dimensioningErrorText = Properties.Common.DimensioningError_missing;
                        error = true;
                        return;
                    }

                    // Unlike the fixing branch, a missing selection does not stop here. selected
                    // stays null, and reading h at the bar-distance check throws, which the catch
                    // records as a failure with empty text.
                    DbEntry selected = null;
                    if (comboBoxEditProfileForm.SelectedIndex > -1)
                    {
                        foreach (DbEntry entry in Global.cdb.entryList)
                        {
                            if (entry.profileName == comboBoxEditProfileForm.SelectedItem.ToString())
                            {
                                selected = entry;
                                break;
                            }
                        }
                    }

                    // Pos1
                    double as_Pos1_calc = 5.24;
                    if (Global.project.nominalReinforcementCalcType == 1)
                    {
                        as_Pos1_calc = Math.Max(as_Pos1_calc, Global.evidence.A_konstr_buegel_ec2);
                    }
                    // Pos2
                    double as_Pos2_calc = Global.evidence.a_SpQ;
                    // Pos3
                    double as_Pos3_calc = Global.evidence.A_SpL;
                    as_Pos3_calc = Math.Max(as_Pos3_calc, 2.36);

                    double as_pos1 = Math.Pow(Global.d_list[Global.project.pos1d] / 10 / 2, 2) * Math.PI / (Global.s_list[Global.project.pos1s] / 100);
                    double as_pos2 = 0;
                    double as_pos3 = Math.Pow(Global.d_list[Global.project.pos3d] / 10 / 2, 2) * Math.PI * Global.n_list[Global.project.pos3n];
                    // Here the labels are written before any check, so they show this run's values
                    // whatever the outcome; position 2 appears with its full requirement and a
                    // given area of 0.
                    dimensioningControl1.labelControlPos1selected.Text = String.Format(Properties.Common.Dimensioining_selected_format, as_Pos1_calc, as_pos1);
                    dimensioningControl1.labelControlPos2selected.Text = String.Format(Properties.Common.Dimensioining_selected_format, as_Pos2_calc, as_pos2);
                    dimensioningControl1.labelControlPos3selected.Text = String.Format(Properties.Common.Dimensioining_selected_format, as_Pos3_calc, as_pos3);

                    if (Math.Round(as_pos1, 2) < as_Pos1_calc)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_too_small, 1);
                        error = true;
                        return;
                    }
                    // Position 2 is needed only when position 1 alone falls short of a_SpQ; it
                    // must then be present and supply at least the difference. For example, a_SpQ
                    // = 8 with as_pos1 = 5.24 needs at least 2.76 from position 2, while with
                    // a_SpQ = 5 position 2 is not needed and its area is not checked.
                    if (as_Pos2_calc - as_pos1 > 0)
                    {
                        // Pos2 required
                        if (Global.project.noPos2)
                        {
                            Global.dimensioningErrorText = Properties.Common.DimensioningError_pos2_required;
                            error = true;
                            return;
                        }
                        as_pos2 = Math.Pow(Global.d_list[Global.project.pos2d] / 10 / 2, 2) * Math.PI / (Global.s_list[Global.project.pos1s] / 100);
                        if (Global.project.pos2n == 1)
                        {
                            as_pos2 *= 2;
                        }
                        if (Math.Round(as_pos2, 2) < as_Pos2_calc - as_pos1)
                        {
                            Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_too_small, 2);
                            error = true;
                            return;
                        }
                    }
                    // Diameter comparisons that involve position 2 are skipped when noPos2 is set,
                    // even if its indices still hold values.
                    if (!Global.project.noPos2)
                    {
                        if (Math.Abs(Global.project.pos1d - Global.project.pos2d) > 1)
                        {
                            Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_durchmesser, 1, 2);
                            error = true;
                            return;
                        }
                        if (Math.Abs(Global.project.pos3d - Global.project.pos2d) > 1)
                        {
                            Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_durchmesser, 3, 2);
                            error = true;
                            return;
                        }
                    }
                    if (Math.Abs(Global.project.pos1d - Global.project.pos3d) > 1)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_durchmesser, 1, 3);
                        error = true;
                        return;
                    }
                    if (Math.Round(as_pos3, 2) < as_Pos3_calc)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_too_small, 3);
                        error = true;
                        return;
                    }

                    // check pos3 bar distance (4.5 cm .. 15 cm)
                    double dist_pos3 = selected.h / 10 / (Global.n_list[Global.project.pos3n] - 1);
                    if (dist_pos3 < 4.5)
                    {
                        Global.dimensioningErrorText = Properties.Common.DimensioningError_pos3_dist_small;
                        error = true;
                        return;
                    }
                    if (dist_pos3 > 15)
                    {
                        Global.dimensioningErrorText = Properties.Common.DimensioningError_pos3_dist_big;
                        error = true;
                        return;
                    }

                    // check diameters of neighbouring positions (max. 2 steps apart)
                    if (Math.Abs(Global.project.pos4d - Global.project.pos1d) > 2)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_durchmesser_neben, 4, 1);
                        error = true;
                        return;
                    }
                    if (!Global.project.noPos2)
                    {
                        if (Math.Abs(Global.project.pos4d - Global.project.pos2d) > 2)
                        {
                            Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_durchmesser_neben, 4, 2);
                            error = true;
                            return;
                        }
                    }
                    if (Math.Abs(Global.project.pos4d - Global.project.pos3d) > 2)
                    {
                        Global.dimensioningErrorText = String.Format(Properties.Common.DimensioningError_durchmesser_neben, 4, 3);
                        error = true;
                        return;
                    }
                }
            }
            catch (Exception)
            {
                error = true;
            }
            finally
            {
                // Every early return above passes through here, so dimensioningOk always reflects
                // the last exit and the image is refreshed whichever check failed. An exception
                // counts as a failed check.
                if (error == false)
                {
                    // keine Fehler
                    Global.dimensioningOk = true;
                }
                else
                {
                    Global.dimensioningOk = false;
                }
                SetImage();
            }
        }

        // general - when page changed
        private void xtraTabControlLeftMenu_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // Returns at once when no project is open, since every branch reads
                // Global.project.
                if (Global.project == null)
                {
                    return;
                }
                DynamicDrawing dync = new DynamicDrawing();
                // On the input page the right side shows the image, and the description depends on
                // whether the load group in the nav bar is expanded and on fixing.
                if (xtraTabControlLeftMenu.SelectedTabPage == xtraTabPageInput)  // 1
                {
                    SetImage();
                    xtraTabControlRight.SelectedTabPage = xtraTabPageImage;
                    if (navBarGroupLoad.Expanded == false)
                    {
                        if (Global.project.fixing)
                        {
                            labelControlTopDesc.Text = Properties.Common.ImageDesc_System_fixing;
                        }
                        else
                        {
                            labelControlTopDesc.Text = Properties.Common.ImageDesc_System_no_fixing;
                        }
                    }
                    else
                    {
                        if (Global.project.fixing)
                        {
                            labelControlTopDesc.Text = Properties.Common.ImageDesc_Load_fixing;
                        }
                        else
                        {
                            labelControlTopDesc.Text = Properties.Common.ImageDesc_Load_no_fixing;
                        }
                    }
                }
                else if (xtraTabControlLeftMenu.SelectedTabPage == xtraTabPageEvidence)   // 2
                {
                    SetImage();
                    xtraTabControlRight.SelectedTabPage = xtraTabPageImage;
                    if (Global.project.fixing)
                    {
                        labelControlTopDesc.Text = Properties.Common.ImageDesc_Dimensioning_fixing;
                    }
                    else
                    {
                        labelControlTopDesc.Text = Properties.Common.ImageDesc_Dimensioning_no_fixing;
                    }
                    // Opening the evidence page with valid input and evidence flagged
                    // newCalcNeeded clicks the evidence button in code, running its handler as if
                    // the user had pressed it. Without an evidence object, nothing is started.
                    if (Global.dataOk && Global.evidence != null && Global.evidence.newCalcNeeded)
                    {
                        barLargeButtonItemEvidence.PerformClick();
                    }
                }
                else if (xtraTabControlLeftMenu.SelectedTabPage == xtraTabPageReport)       // 3
                {
                    // The report page only switches the right side to the report control; the
                    // image is not refreshed.
                    xtraTabControlRight.SelectedTabPage = xtraTabPageReportControl;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
