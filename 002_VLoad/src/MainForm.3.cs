/*
 * Draws the top and bottom pictures, checks the project input, runs the evidence calculation and
 * report generation on worker threads, and shows the results on the main form. DoEvidence checks
 * the input with CheckPlausibility, runs Global.evidence.DoCalc on calcThread while pumping UI
 * messages, and then either calls FillEvidenceResult or ResetEvidenceResult. FillEvidenceResult
 * writes each check as pass or fail, sets Global.evidenceOk and enables the report controls;
 * ResetEvidenceResult undoes all of that. DoReport builds a Report on reportThread through
 * CreateReport, which hands back the report in rep and any failure in reportError. Both workers
 * are polled from the UI thread with DoEvents, so the window keeps responding while they run, and
 * SetImage redraws the pictures to match the selected tab and group.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using DBEdit;
using Newtonsoft.Json.Linq;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.UI;
using System.Linq;
using DevExpress.Data.Utils;
using System.Threading;
using DevExpress.Drawing;
using DevExpress.Utils.Drawing;
using reportGeneration;

namespace VLoad
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        #region Image

        /// <summary>
        /// Chooses the drawing pair from the UI state. The Input tab shows the DrawingType.System*
        /// pair when the load group is collapsed and the Belastung* pair when it is expanded. The
        /// Evidence tab shows the Bewehrung* pair, and any other tab leaves both pictures
        /// unchanged. Any exception ends the method with no message.
        /// </summary>
        public void SetImage()
        {
            try
            {
                // Without a project nothing is redrawn, and the previous images stay.
                if (Global.project == null)
                    return;
                
                // Auswahlliste holds, in entryList order, the names of all database entries whose
                // profileType equals the project's, and project.profileForm indexes this list. For
                // example, with matching entries A and C and a B of another type between them,
                // profileForm 1 selects C. An index outside the list throws, and the catch ends
                // the method before anything is changed.
                List<string> Auswahlliste = new List<string>();
                DBEdit.DbEntry entry = null;


                foreach (DBEdit.DbEntry eintrag in Global.cdb.entryList)
                {
                    if (eintrag.profileType == Global.project.profileType)
                    {
                        Auswahlliste.Add(eintrag.profileName);
                    }
                }

                // The first entry whose name equals the selected one is taken, whatever its type;
                // entry stays null if no name matches.
                foreach (DBEdit.DbEntry eintrag in Global.cdb.entryList)
                {
                    if (eintrag.profileName == Auswahlliste[Global.project.profileForm])
                    {
                        entry = eintrag;
                        break;
                    }
                }

                // Cleared on every call so that a message from an earlier call does not remain.
                pictureEditTop.Properties.NullText = "";
                pictureEditBottom.Properties.NullText = "";

                // The description is reset before the checks below may append the no-profile text,
                // so repeated calls do not append that text twice.
                labelControlBottomDesc.Text = Properties.Common.ImageDesc_TopView;

                DynamicDrawing dd = new DynamicDrawing();
                // Images are rendered at twice the control size, so a 300 by 200 control gets a
                // 600 by 400 image.
                int vergroesserung = 2;

                if (xtraTabControlLeftMenu.SelectedTabPage == xtraTabPageInput)
                {
                    if (!navBarGroupLoad.Expanded)
                    {
                        
                        pictureEditTop.Image = dd.GetImage(DrawingType.SystemQuerschnitt, pictureEditTop.Width * vergroesserung, pictureEditTop.Height * vergroesserung);
                        pictureEditBottom.Image = dd.GetImage(DrawingType.SystemDraufsicht, pictureEditBottom.Width * vergroesserung, pictureEditBottom.Height * vergroesserung);

                        // An entry without profile points only appends the no-profile text to the
                        // description; the images are still requested.
                        if (Global.project != null && entry != null)
                        {
                            if (entry._profileForm.pointList.Count == 0)
                                labelControlBottomDesc.Text = labelControlBottomDesc.Text + Properties.Common.No_profile_data;
                        }

                        // When GetImage returns null, the bottom box shows the no-profile text as
                        // its empty-value text.
                        if (pictureEditBottom.Image == null)
                        {
                            if (Global.project != null)
                            {
                                pictureEditBottom.Properties.NullText = Properties.Common.No_profile_data;
                            }
                        }
                    }
                    else
                    {
                        pictureEditTop.Image = dd.GetImage(DrawingType.BelastungQuerschnitt, pictureEditTop.Width * vergroesserung, pictureEditTop.Height * vergroesserung);
                        pictureEditBottom.Image = dd.GetImage(DrawingType.BelastungDraufsicht, pictureEditBottom.Width * vergroesserung, pictureEditBottom.Height * vergroesserung);

                        if (Global.project != null && entry != null)
                        {
                            if (entry._profileForm.pointList.Count == 0)
                                labelControlBottomDesc.Text = labelControlBottomDesc.Text + Properties.Common.No_profile_data;
                        }

                        if (pictureEditBottom.Image == null)
                        {
                            if (Global.project != null)
                            {
                                pictureEditBottom.Properties.NullText = Properties.Common.No_profile_data;
                            }
                        }
                    }
                }
                else if (xtraTabControlLeftMenu.SelectedTabPage == xtraTabPageEvidence)
                {
                    pictureEditTop.Image = dd.GetImage(DrawingType.BewehrungQuerschnitt, pictureEditTop.Width * vergroesserung, pictureEditTop.Height * vergroesserung);
                    pictureEditBottom.Image = dd.GetImage(DrawingType.BewehrungDraufsicht, pictureEditBottom.Width * vergroesserung, pictureEditBottom.Height * vergroesserung);

                    if (Global.project != null && entry != null)
                    {
                        if (entry._profileForm.pointList.Count == 0)
                            labelControlBottomDesc.Text = labelControlBottomDesc.Text + Properties.Common.No_profile_data;
                    }

                    // On the Evidence tab, the empty-value text appears only when the entry exists
                    // and has no profile points, unlike the two Input branches.
                    if (pictureEditBottom.Image == null)
                    {
                        if (Global.project != null && entry != null)
                        {
                            if (entry._profileForm.pointList.Count == 0)
                            {
                                pictureEditBottom.Properties.NullText = Properties.Common.No_profile_data;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }

        }

        #endregion


        #region Form Events

        /// <summary>
        /// Checks Global.project in a fixed order and stops at the first rule that fails. It shows
        /// that rule's message in an error dialog and returns false; true means every rule passed.
        /// Any exception, such as a null project or a bad profile index, is shown with its own
        /// message and also yields false.
        /// </summary>
        private bool CheckPlausibility()
        {
            try
            {
                // Negative indices are rejected here, before profileForm is used to index
                // Auswahlliste further down.
                if (Global.project.profileForm < 0)
                {
                    Global.ErrorForm(Properties.Common.Plausible_no_profileForm, Properties.Common.Plausible_Header);
                    return false;
                }

                if (Global.project.profileType < 0)
                {
                    Global.ErrorForm(Properties.Common.Plausible_no_profileType, Properties.Common.Plausible_Header);
                    return false;
                }

                // For b, h, Le and cnom only an exact zero is rejected here; the size rules
                // further down compare b, h and Le again.
                if (Global.project.b == 0)
                {
                    Global.ErrorForm(Properties.Common.Plausible_no_b, Properties.Common.Plausible_Header);
                    return false;
                }

                if (Global.project.h == 0)
                {
                    Global.ErrorForm(Properties.Common.Plausible_no_h, Properties.Common.Plausible_Header);
                    return false;
                }

                if (Global.project.Le == 0)
                {
                    Global.ErrorForm(Properties.Common.Plausible_no_Le, Properties.Common.Plausible_Header);
                    return false;
                }

                if (Global.project.concrete < 0)
                {
                    Global.ErrorForm(Properties.Common.Plausible_no_concrete, Properties.Common.Plausible_Header);
                    return false;
                }

                if (Global.project.cnom == 0)
                {
                    Global.ErrorForm(Properties.Common.Plausible_no_cnom, Properties.Common.Plausible_Header);
                    return false;
                }

                // At least one of the four load lists must hold an entry.
                if (Global.project.alwaysHor.Count == 0 &&
                    Global.project.alwaysVert.Count == 0 &&
                    Global.project.variableHor.Count == 0 &&
                    Global.project.variableVert.Count == 0)
                {
                    Global.ErrorForm(Properties.Common.Plausible_no_load, Properties.Common.Plausible_Header);
                    return false;
                }

                // Same profile lookup as in SetImage. If it fails, entry stays null and the width
                // check below throws, so the method returns false with the error's message.
                List<string> Auswahlliste = new List<string>();
                DBEdit.DbEntry entry = null;


                foreach (DBEdit.DbEntry eintrag in Global.cdb.entryList)
                {
                    if (eintrag.profileType == Global.project.profileType)
                    {
                        Auswahlliste.Add(eintrag.profileName);
                    }
                }

                foreach (DBEdit.DbEntry eintrag in Global.cdb.entryList)
                {
                    if (eintrag.profileName == Auswahlliste[Global.project.profileForm])
                    {
                        entry = eintrag;
                        break;
                    }
                }

                // The next loops only record flags. Their messages are shown after the size
                // checks, so a size error is reported first even when a load rule also fails.
                bool alwaysOk = true;
                foreach (AlwaysLoad al in Global.project.alwaysVert)
                {
                    if (al.g < 0)
                    {
                        alwaysOk = false;
                        break;
                    }
                }

                // Fails when q and qNr are both nonzero and of opposite sign; a zero on either
                // side passes. For example, q 3 with qNr -2 fails, while q 0 with qNr -2 passes.
                bool sameSign = true;
                foreach (VariableLoad al in Global.project.variableVert)
                {
                    if ((Math.Sign(al.q) != Math.Sign(al.qNr)) && al.q != 0 && al.qNr != 0)
                    {
                        sameSign = false;
                        break;
                    }
                }

                // One flag covers both lists. A break leaves only the loop it is in, so the
                // vertical list is still scanned, but nothing sets the flag back to true.
                bool psiSign = true;
                foreach (VariableLoad al in Global.project.variableHor)
                {
                    if (al.psi0 < 0 || al.psi1 < 0 || al.psi2 < 0)
                    {
                        psiSign = false;
                        break;
                    }
                }
                foreach (VariableLoad al in Global.project.variableVert)
                {
                    if (al.psi0 < 0 || al.psi1 < 0 || al.psi2 < 0)
                    {
                        psiSign = false;
                        break;
                    }
                }

                // Counts the variable vertical loads with a negative qNr. The rule further down
                // fails only when this count equals the list size, so an empty list (0 of 0)
                // passes.
                int onlyNeg = 0;
                foreach (VariableLoad al in Global.project.variableVert)
                {
                    if (al.qNr < 0)
                    {
                        onlyNeg++;
                    }
                }

                // The width must reach a tenth of the profile's _h plus 44. For entry._h 200 the
                // limit is 64, so b 60 fails and b 64 passes.
                if (Global.project.b < (entry._h / 10.0 + 44))
                {
                    Global.ErrorForm(Properties.Common.Plausible_b_value, Properties.Common.Plausible_Header);
                    return false;
                }

                // The height must reach Le plus 45; for example, Le 20 needs an h of at least 65.
                if (Global.project.h < (Global.project.Le + 45))
                {
                    Global.ErrorForm(Properties.Common.Plausible_h_value, Properties.Common.Plausible_Header);
                    return false;
                }

                // The lower limit on Le depends on fixing: 18 when fixing is set, 5 otherwise.
                if (Global.project.fixing == true && Global.project.Le < 18)
                {
                    Global.ErrorForm(Properties.Common.Plausible_Le_18, Properties.Common.Plausible_Header);
                    return false;
                }

                if (Global.project.fixing == false && Global.project.Le < 5)
                {
                    Global.ErrorForm(Properties.Common.Plausible_Le_5, Properties.Common.Plausible_Header);
                    return false;
                }


                if (alwaysOk == false)
                {
                    Global.ErrorForm(Properties.Common.Plausible_alwaysPos, Properties.Common.Plausible_Header);
                    return false;
                }

                if (sameSign == false)
                {
                    Global.ErrorForm(Properties.Common.Plausible_sameSign, Properties.Common.Plausible_Header);
                    return false;
                }

                if (psiSign == false)
                {
                    Global.ErrorForm(Properties.Common.Plausible_psiPos, Properties.Common.Plausible_Header);
                    return false;
                }

                if (onlyNeg > 0 && onlyNeg == Global.project.variableVert.Count)
                {
                    Global.ErrorForm(Properties.Common.Plausible_onlyNeg, Properties.Common.Plausible_Header);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Global.ErrorForm(ex.Message, Properties.Common.Plausible_Header);
                return false;
            }
        }


        /// <summary>
        /// Runs one calculation: it checks the input, runs DoCalc on calcThread and waits by
        /// pumping messages. It then shows or clears the results depending on newCalcNeeded, and
        /// redraws the images. Exceptions reach the user through Global.Error.
        /// </summary>
        private void DoEvidence()
        {
            try
            {
                // A click while a calculation runs (the wait form does not block the window) is
                // ignored.
                if (calcThread != null)
                    return;
                loadControlMain.UpdateEditors();
                common.ReportWaitForm wait = new common.ReportWaitForm(Properties.Common.WaitText_Evidence, Properties.Common.WaitText_Header);
                // Global.evidence is replaced before the check, so after a failed check it holds a
                // new Evidence that has not been calculated.
                Global.evidence = new Evidence(wait);

                // The wait form was created but never shown, so it is only disposed.
                if (!CheckPlausibility())
                {
                    wait.Dispose();
                    return;
                }

                wait.Show();
                calcThread = new Thread(Global.evidence.DoCalc);
                // A new thread does not take the caller's culture by default. Copying both
                // cultures keeps number formatting and resource lookups on the worker the same as
                // on the UI thread.
                calcThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
                calcThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
                calcThread.Start();

                // DoEvents lets the form and the wait form paint and handle input while the worker
                // runs; the 20 ms sleep spaces out the checks.
                while (calcThread.IsAlive)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }

                // Cleared once the worker has ended, which lets the guard at the top pass on the
                // next run.
                calcThread = null;
                wait.Close();
                wait.Dispose();

                this.BringToFront();

                // When the calculation reports that a new calculation is needed, the previous
                // results are cleared instead of shown.
                if (!Global.evidence.newCalcNeeded)
                {
                    // This first pass sets Global.evidenceOk, which decides whether the
                    // dimensioning group is offered.
                    FillEvidenceResult();

                    if (Global.evidenceOk)
                    {
                        dimensioningControl1.Enabled = true;
                        navBarGroupDimensioning.Visible = true;
                    }
                    else
                    {
                        dimensioningControl1.Enabled = false;
                        navBarGroupDimensioning.Visible = false;
                        statusControl1.SetStatus(Properties.Common.Evidence_failed, System.Drawing.Color.LightCoral);
                    }

                    xtraTabControlLeftMenu.SelectedTabPage = xtraTabPageEvidence;
                    navBarGroupEvidenceResult.Expanded = true;

                    // Dimensioning is calculated automatically only when it is not yet valid and
                    // the evidence passed.
                    CheckDimensioningData();

                    if (!Global.dimensioningOk && Global.evidenceOk)
                    {
                        dimensioningControl1.CalcDimensioning();
                    }

                    // Filled a second time so the fields and the UpdateData refresh reflect the
                    // state after dimensioning.
                    FillEvidenceResult();
                }
                else
                {
                    ResetEvidenceResult();
                    dimensioningControl1.Enabled = false;
                }

                // After a finished run the Evidence tab is selected by this point, so its drawings
                // are used.
                SetImage();
            }
            catch (Exception ex)
            {
                Global.Error(ex.Message, Properties.Common.Header_error);
            }
        }

        /// <summary>
        /// This link and the toolbar button both start the same DoEvidence run.
        /// </summary>
        private void navBarItemStartEvidence_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            DoEvidence();
        }

        /// <summary>
        /// Returns the results panel to its empty state. The fixing-dependent rows are shown or
        /// hidden as in FillEvidenceResult, texts are blanked and colours set back to white. The
        /// report entry points are hidden and Global.evidenceOk is cleared. An exception stops the
        /// reset part-way with no message.
        /// </summary>
        public void ResetEvidenceResult()
        {
            try
            {
                // The Md, Mdfreq, Hd and Dimensioning5 rows appear only when project.fixing is
                // set.
                if (Global.project.fixing)
                {
                    labelControlEvidenceMd.Visible = true;
                    textEditEvidenceMd.Visible = true;
                    labelControlEvidenceMdfreq.Visible = true;
                    textEditEvidenceMdfreq.Visible = true;
                    labelControlEvidenceHd.Visible = true;
                    textEditEvidenceHd.Visible = true;
                    labelControlDimensioning5.Visible = true;
                    textEditDimensioning5.Visible = true;
                }
                else
                {
                    labelControlEvidenceMd.Visible = false;
                    textEditEvidenceMd.Visible = false;
                    labelControlEvidenceMdfreq.Visible = false;
                    textEditEvidenceMdfreq.Visible = false;
                    labelControlEvidenceHd.Visible = false;
                    textEditEvidenceHd.Visible = false;
                    labelControlDimensioning5.Visible = false;
                    textEditDimensioning5.Visible = false;
                }

                dimensioningControl1.Clear();

                textEditEvidenceFd.Text = "";
                textEditEvidenceHd.Text = "";
                textEditEvidenceMd.Text = "";
                textEditEvidenceFdfreq.Text = "";
                textEditEvidenceMdfreq.Text = "";

                textEditEvidenceFd.BackColor = System.Drawing.Color.White;
                textEditEvidenceHd.BackColor = System.Drawing.Color.White;
                textEditEvidenceMd.BackColor = System.Drawing.Color.White;
                textEditEvidenceFdfreq.BackColor = System.Drawing.Color.White;
                textEditEvidenceMdfreq.BackColor = System.Drawing.Color.White;

                // Without results there is nothing to report, so both report buttons are disabled
                // and the report tab is hidden.
                barLargeButtonItemReport.Enabled = false;
                simpleButtonCreateReport.Enabled = false;
                xtraTabPageReport.PageVisible = false;
                memoEditDimensioning1.Text = "";
                textEditDimensioning2.Text = "";
                textEditDimensioning3.Text = "";
                memoEditDimensioning4.Text = "";
                textEditDimensioning5.Text = "";
                Global.evidenceOk = false;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Writes each check from Global.evidence as "value ≤ limit" in green or "value &gt; limit"
        /// in red, and fills the dimensioning texts. With fixing set, the Fd, Hd, Md and both freq
        /// checks apply; without it, only Fd and Fdfreq do. A check reported as not needed keeps
        /// its colour and does not affect the result. Global.evidenceOk is set only after the whole
        /// method finishes without an exception.
        /// </summary>
        private void FillEvidenceResult()
        {
            try
            {
                // Starts as passed; any comparison below that fails sets it to false.
                bool result = true;

                if (Global.project.fixing)
                {
                    labelControlEvidenceMd.Visible = true;
                    textEditEvidenceMd.Visible = true;
                    labelControlEvidenceMdfreq.Visible = true;
                    textEditEvidenceMdfreq.Visible = true;
                    labelControlEvidenceHd.Visible = true;
                    textEditEvidenceHd.Visible = true;
                    labelControlDimensioning5.Visible = true;
                    textEditDimensioning5.Visible = true;


                    // Equality passes. Values use two decimals, so 12.3 against 15 shows "12.30 ≤
                    // 15.00" in green.
                    if (Global.evidence.F_d_max <= Global.evidence.F_Rd_m)
                    {
                        textEditEvidenceFd.Text = string.Format("{0:f2} ≤ {1:f2}", Global.evidence.F_d_max, Global.evidence.F_Rd_m);
                        textEditEvidenceFd.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        textEditEvidenceFd.Text = string.Format("{0:f2} > {1:f2}", Global.evidence.F_d_max, Global.evidence.F_Rd_m);
                        textEditEvidenceFd.BackColor = System.Drawing.Color.LightCoral;
                        result = false;
                    }

                    if (Global.evidence.H_d <= Global.evidence.H_Rdk)
                    {
                        textEditEvidenceHd.Text = string.Format("{0:f2} ≤ {1:f2}", Global.evidence.H_d, Global.evidence.H_Rdk);
                        textEditEvidenceHd.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        textEditEvidenceHd.Text = string.Format("{0:f2} > {1:f2}", Global.evidence.H_d, Global.evidence.H_Rdk);
                        textEditEvidenceHd.BackColor = System.Drawing.Color.LightCoral;
                        result = false;
                    }

                    if (Global.evidence.M_d_max <= Global.evidence.M_Rd_Fd_max)
                    {
                        textEditEvidenceMd.Text = string.Format("{0:f2} ≤ {1:f2}", Global.evidence.M_d_max, Global.evidence.M_Rd_Fd_max);
                        textEditEvidenceMd.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        textEditEvidenceMd.Text = string.Format("{0:f2} > {1:f2}", Global.evidence.M_d_max, Global.evidence.M_Rd_Fd_max);
                        textEditEvidenceMd.BackColor = System.Drawing.Color.LightCoral;
                        result = false;
                    }

                    double iv1 = Global.evidence.F_d_freq_max;

                    // Without braces, the first else belongs to the inner comparison and the
                    // second to the ErmuedungsEvidence check. When that check returns false, only
                    // the not-needed text is written.
                    if(Global.evidence.ErmuedungsEvidence())
                    if (iv1 <= Global.evidence.F_Rd_m_fat)
                    {
                        textEditEvidenceFdfreq.Text = string.Format("{0:f2} ≤ {1:f2}", iv1, Global.evidence.F_Rd_m_fat);
                        textEditEvidenceFdfreq.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        textEditEvidenceFdfreq.Text = string.Format("{0:f2} > {1:f2}", iv1, Global.evidence.F_Rd_m_fat);
                        textEditEvidenceFdfreq.BackColor = System.Drawing.Color.LightCoral;
                        result = false;
                    }
                    else
                    {
                        textEditEvidenceFdfreq.Text = Properties.Common.EvidenceNotNeeded;
                    }

                    // a, w and r track the combination that governs. r starts at the lowest
                    // double, so the first row with a positive capacity is always taken.
                    double a = 0;
                    double w = 0;
                    double r = double.MinValue;

                    // The loop runs only when both lists have the same length, so index i is valid
                    // in each; otherwise a and w stay 0.
                    if(Global.evidence.combListFreq.Count == Global.evidence.M_Rd_fat_Fd_freq.Count)
                    for (int i = 0; i < Global.evidence.combListFreq.Count; i++)
                    {
                       double iv = Math.Abs(Global.evidence.combListFreq[i].M);
                       double iv2 = Global.evidence.M_Rd_fat_Fd_freq[i];

                    // Keeps the combination with the highest ratio |M| / capacity. A zero-capacity
                    // row with a moment has an infinite ratio and wins over every finite one; among
                    // such rows the larger |M| is kept. For example, (|M| 4, cap 10) then (6, 30)
                    // keeps 4/10. A later (3, 0) then replaces it.
                    if ((iv2 == 0 && iv > (double.IsPositiveInfinity(r) ? a : 0)) || ((iv2 > 0) && (iv / iv2 > r)))
                    {
                        r = iv / iv2;
                        a = iv;
                        w = iv2;
                    }
                       }

                    // Same else layout as above. If no row was taken, a and w are both 0 and the
                    // check passes as "0.00 ≤ 0.00". If a zero-capacity row was kept, w is 0 and
                    // any a above 0 fails.
                    if (Global.evidence.ErmuedungsEvidence())

                    if (a <= w)
                    {
                        textEditEvidenceMdfreq.Text = string.Format("{0:f2} ≤ {1:f2}", a, w);
                        textEditEvidenceMdfreq.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        textEditEvidenceMdfreq.Text = string.Format("{0:f2} > {1:f2}", a, w);
                        textEditEvidenceMdfreq.BackColor = System.Drawing.Color.LightCoral;
                        result = false;
                    }
                    else
                    {
                        textEditEvidenceMdfreq.Text = Properties.Common.EvidenceNotNeeded;
                    }

                    // Below 5.24 the no-fixing text is shown. Otherwise the text is formatted with
                    // a_Bue_K and twice its value, for example 6 and 12.
                    if (Global.evidence.a_Bue_K < 5.24)
                        memoEditDimensioning1.Text = Properties.Common.DimensioningPos1_no_fixing;
                    else
                        memoEditDimensioning1.Text = string.Format(Properties.Common.DimensioningPos1_fixing, Global.evidence.a_Bue_K, Global.evidence.a_Bue_K*2);

                    // An a_SpQ above 5.24 is shown with its value, and any value at or below it
                    // uses the minDim text. A_SpL follows the same pattern with 2.36.
                    if (Global.evidence.a_SpQ > 5.24)
                        textEditDimensioning2.Text = string.Format(Properties.Common.DimensioningPos2, Global.evidence.a_SpQ);
                    else
                        textEditDimensioning2.Text = Properties.Common.DimensioningPos2_minDim;

                    if (Global.evidence.A_SpL > 2.36)
                        textEditDimensioning3.Text = string.Format(Properties.Common.DimensioningPos3, Global.evidence.A_SpL);
                    else
                        textEditDimensioning3.Text = Properties.Common.DimensioningPos3_minDim;

                    // Only types 0 and 1 write these three fields; any other value leaves their
                    // earlier text in place.
                    if (Global.project.nominalReinforcementCalcType == 0)
                    {
                        memoEditDimensioning4.Text = Properties.Common.NominalReinforcementCalcType_none;
                        textEditBuegelEc2.Text = Properties.Common.NominalReinforcementCalcType_none;
                        textEditLaengesEc2.Text = Properties.Common.NominalReinforcementCalcType_none;

                    }
                    else if(Global.project.nominalReinforcementCalcType == 1)
                    {
                        int nr = 0;
                        double dia = 0;
                        // GetPos4Info fills both arguments by reference, and dia goes into the
                        // Pos4 text.
                        Global.GetPos4Info(ref nr, ref dia);
                        memoEditDimensioning4.Text = string.Format(Properties.Common.DimensioningPos4, dia);
                        textEditBuegelEc2.Text = string.Format(Properties.Common.DimensioningPos2, Global.evidence.A_konstr_buegel_ec2);
                        textEditLaengesEc2.Text = string.Format(Properties.Common.DimensioningPos3, Global.evidence.A_konstr_laengs_ec2);
                    }

                    textEditDimensioning5.Text = Properties.Common.DimensioningPos5;
                }
                else
                {
                    // Without fixing, the Md, Mdfreq, Hd and Dimensioning5 rows are hidden, and
                    // only the two force checks decide the result.
                    labelControlEvidenceMd.Visible = false;
                    textEditEvidenceMd.Visible = false;
                    labelControlEvidenceMdfreq.Visible = false;
                    textEditEvidenceMdfreq.Visible = false;
                    labelControlEvidenceHd.Visible = false;
                    textEditEvidenceHd.Visible = false;
                    labelControlDimensioning5.Visible = false;
                    textEditDimensioning5.Visible = false;

                    if (Global.evidence.F_d_max <= Global.evidence.F_Rd_m)
                    {
                        textEditEvidenceFd.Text = string.Format("{0:f2} ≤ {1:f2}", Global.evidence.F_d_max, Global.evidence.F_Rd_m);
                        textEditEvidenceFd.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        textEditEvidenceFd.Text = string.Format("{0:f2} > {1:f2}", Global.evidence.F_d_max, Global.evidence.F_Rd_m);
                        textEditEvidenceFd.BackColor = System.Drawing.Color.LightCoral;
                        result = false;
                    }

                    if (Global.evidence.ErmuedungsEvidence())
                    if (Global.evidence.F_d_freq_max <= Global.evidence.F_Rd_m_fat)
                    {
                        textEditEvidenceFdfreq.Text = string.Format("{0:f2} ≤ {1:f2}", Global.evidence.F_d_freq_max, Global.evidence.F_Rd_m_fat);
                        textEditEvidenceFdfreq.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        textEditEvidenceFdfreq.Text = string.Format("{0:f2} > {1:f2}", Global.evidence.F_d_freq_max, Global.evidence.F_Rd_m_fat);
                        textEditEvidenceFdfreq.BackColor = System.Drawing.Color.LightCoral;
                        result = false;
                    }
                    else
                    {
                        textEditEvidenceFdfreq.Text = Properties.Common.EvidenceNotNeeded;
                    }

                    // Here the first text is always the no-fixing one. The second shows a_SpQ
                    // minus 5.24, never below zero: 7.00 gives "1.76" and 4.00 gives "0.00".
                    memoEditDimensioning1.Text = Properties.Common.DimensioningPos1_no_fixing;
                    textEditDimensioning2.Text = string.Format("{0:f2}",Math.Max(Global.evidence.a_SpQ - 5.24, 0));

                    if (Global.evidence.A_SpL > 2.36)
                        textEditDimensioning3.Text = string.Format(Properties.Common.DimensioningPos3, Global.evidence.A_SpL);
                    else
                        textEditDimensioning3.Text = Properties.Common.DimensioningPos3_minDim;

                    if (Global.project.nominalReinforcementCalcType == 0)
                    {
                        memoEditDimensioning4.Text = Properties.Common.NominalReinforcementCalcType_none;
                        textEditBuegelEc2.Text = Properties.Common.NominalReinforcementCalcType_none;
                        textEditLaengesEc2.Text = Properties.Common.NominalReinforcementCalcType_none;
                    }
                    else if (Global.project.nominalReinforcementCalcType == 1)
                    {
                        int nr = 0;
                        double dia = 0;
                        Global.GetPos4Info(ref nr, ref dia);
                        memoEditDimensioning4.Text = string.Format(Properties.Common.DimensioningPos4,dia);
                        textEditBuegelEc2.Text = string.Format(Properties.Common.DimensioningPos2, Global.evidence.A_konstr_buegel_ec2);
                        textEditLaengesEc2.Text = string.Format(Properties.Common.DimensioningPos3, Global.evidence.A_konstr_laengs_ec2);
                    }

                    textEditDimensioning5.Text = Properties.Common.DimensioningPos5;
                }

                Global.evidenceOk = result;
                dimensioningControl1.UpdateData();
                reportContentControl.UpdateControls();

                // Results exist at this point, so the report can be created.
                barLargeButtonItemReport.Enabled = true;
                simpleButtonCreateReport.Enabled = true;
                xtraTabPageReport.PageVisible = true;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Runs on reportThread. rep is assigned before CreateDocument so the UI thread can show
        /// the growing page count and stop the page building. An exception is kept in reportError
        /// for the UI thread, because one left unhandled on a worker thread would end the process.
        /// </summary>
        private void CreateReport()
        {
            try
            {
                rep = new Report();
                reportContentControl.CreateCustomSubReports(rep);
                rep.CreateDocument();
            }
            catch (Exception ex)
            {
                reportError = ex;
            }
        }

        /// <summary>
        /// Both report buttons share DoReport.
        /// </summary>
        private void simpleButtonCreateReport_Click(object sender, EventArgs e)
        {            
            DoReport();
        }

        private void barButtonItemHelpAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The About text joins the program name, a ® mark wrapped in size and superscript
                // tags, and the version.
                AboutForm af = new AboutForm(Global.programName + "<size=-7><sup>®</sup></size>" + " " + Global.version);
                // ShowDialog blocks until the form closes. A form shown this way is not disposed
                // by closing, so it is disposed explicitly.
                af.ShowDialog();
                af.Dispose();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Builds the report on reportThread while pumping messages, lets the wait form cancel the
        /// page building, and previews the finished report. A build error is rethrown here and
        /// shown through Global.Error.
        /// </summary>
        private void DoReport()
        {
            try
            {
                // If dimensioning is not valid, the user must answer Yes to continue.
                if (!Global.dimensioningOk)
                {
                    if (Global.Question(Properties.Common.DimensioningErrorQuestion, Properties.Common.DimensioningErrorQuestionheader) != DialogResult.Yes)
                        return;
                }

            // The previous report is dropped first, so the loop below only reads the new one.
            rep = null;
            reportError = null;
            reportThread = new Thread(CreateReport);
            reportThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
            reportThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;

            common.ReportWaitForm wait = new common.ReportWaitForm(Properties.Common.WaitText_Report, Properties.Common.WaitText_Header);
            wait.simpleButtonCancel.Text = Properties.Common.WaitText_Cancel;
            wait.Show();

            // Only the cancel path inside the loop sets abort.
            bool abort = false;

            reportThread.Start();            

            // Ends when the worker finishes or after a cancel. On cancel it does not wait for the
            // worker to stop.
            while (reportThread.IsAlive && !abort)
            {
                Application.DoEvents();
                Thread.Sleep(20);

                // rep stays null until the worker assigns it. The cancel flag is only looked at
                // once Pages exists.
                if (rep != null)
                    if (rep.Pages != null)
                    {
                        wait.labelControlCreatedPages.Text = string.Format(Properties.Common.WaitText_PagesCreated, rep.Pages.Count);

                        if (wait.cancel)
                        {
                            rep.StopPageBuilding();
                            abort = true;
                            break;
                        }
                    }
            }

            reportThread = null;

            wait.Close();
            wait.Dispose();

            // A failed build is reported instead of previewed.
            if (reportError != null && !abort)
                throw reportError;
            // After a cancel nothing is previewed.
            if(!abort)
                rep.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                Global.Error(ex.Message, Properties.Common.Header_error);
            }
        }

        private void barLargeButtonItemReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoReport();
        }

        private void barLargeButtonItemEvidence_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoEvidence();
        }

        /// <summary>
        /// Reuses the tab-change handler to refresh the view after a group change. That handler
        /// receives a null sender and null arguments, so it must not rely on them.
        /// </summary>
        private void navBarControlInput_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
        {
            xtraTabControlLeftMenu_SelectedPageChanged(null, null);
        }
        #endregion
        /// <summary>
        /// Opens Bauartgenehmigung.pdf from the program folder. Any failure is ignored, so if the
        /// file cannot be opened, nothing is shown.
        /// </summary>
        private void barButtonItemZulassung_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Global.Open(Application.StartupPath + "\\Bauartgenehmigung.pdf");
            }
            catch (Exception)
            {  }
        }

        /// <summary>
        /// Same action as the menu item above, used by the toolbar button.
        /// </summary>
        private void barLargeButtonItemZulassung_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Global.Open(Application.StartupPath + "\\Bauartgenehmigung.pdf");
            }
            catch (Exception)
            {  }
        }

    }
}
