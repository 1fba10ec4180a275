/*
 * Lets the user pick diameters, a spacing, a bar count and an item of a two-entry box for numbered
 * positions, through combo boxes whose items mirror Global.d_list, Global.s_list or s_list2, and
 * Global.n_list. Because the items mirror those lists, a selected index doubles as an index into
 * the matching list. The constructor fills the boxes, and UpdateData pushes the indices stored in
 * Global.project into them. Each change handler writes the new index back to Global.project and
 * flags the project for saving, unless Global.loading is set. CalcDimensioning derives a set of
 * indices from Global.evidence and the chosen profile's height, and applies them through those
 * same handlers. Most methods catch and drop every exception.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace VLoad
{
    /// <summary>
    /// Positions 1 to 5 each have a diameter box. Position 1 also has a spacing box, position 2 an
    /// item box with two entries, and position 3 a bar-count box. UpdateData shows the position 5
    /// box only when Global.project.fixing is set.
    /// </summary>
    public class DimensioningControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// InitializeComponent never assigns this container, and Dispose checks it for null before
        /// use.
        /// </summary>
        private IContainer components;

        private LabelControl labelControlCaption_n;

        private ComboBoxEdit comboBoxEditPos1d;

        /// <summary>
        /// Holds s_list or s_list2, depending on which list UpdateData last loaded, so its index
        /// must be read against that list.
        /// </summary>
        private ComboBoxEdit comboBoxEditPos1s;

        private LabelControl labelControlCaption_s;

        private LabelControl labelControlCaption_d;

        private LabelControl labelControlPos1;

        private LabelControl labelControlPos2;

        private ComboBoxEdit comboBoxEditPos2d;

        private LabelControl labelControlPos3;

        private ComboBoxEdit comboBoxEditPos3n;

        private ComboBoxEdit comboBoxEditPos3d;

        private LabelControl labelControlPos4;

        private ComboBoxEdit comboBoxEditPos4d;

        private LabelControl labelControlPos5;

        private ComboBoxEdit comboBoxEditPos5d;

        /// <summary>
        /// While checked, its handler disables both Pos2 boxes.
        /// </summary>
        private CheckEdit checkEditNoPos2;

        private SimpleButton simpleButtonDimensioningAuto;

        private LabelControl labelControlManualSelection;

        /// <summary>
        /// These three labels are public, unlike the other children, so code outside this control
        /// can reach them.
        /// </summary>
        public LabelControl labelControlPos1selected;

        public LabelControl labelControlPos2selected;

        public LabelControl labelControlPos3selected;

        /// <summary>
        /// Has exactly two items, added in the constructor; CalcDimensioning writes only index 0 or
        /// 1 here, or -1 to clear it.
        /// </summary>
        private ComboBoxEdit comboBoxEditPos2n;

        public DimensioningControl()
        {
            // Must come first, because the boxes filled below are created there.
            this.InitializeComponent();
            // Items are the list values themselves, in list order, so SelectedIndex i stands for
            // d_list[i], s_list[i] or n_list[i]. Global.project stores these indices, not the
            // values.
            try
            {
                this.comboBoxEditPos2n.Properties.Items.Clear();
                // Item 0 is dimensioning_1lagig and item 1 is dimensioning_2lagig;
                // Global.project.pos2n holds 0 or 1 to refer to them.
                this.comboBoxEditPos2n.Properties.Items.Add(VLoad.Properties.Common.dimensioning_1lagig);
                this.comboBoxEditPos2n.Properties.Items.Add(VLoad.Properties.Common.dimensioning_2lagig);
                this.comboBoxEditPos1d.Properties.Items.Clear();
                this.comboBoxEditPos2d.Properties.Items.Clear();
                this.comboBoxEditPos3d.Properties.Items.Clear();
                this.comboBoxEditPos4d.Properties.Items.Clear();
                this.comboBoxEditPos5d.Properties.Items.Clear();
                foreach (double d in Global.d_list)
                {
                    this.comboBoxEditPos1d.Properties.Items.Add(d);
                    this.comboBoxEditPos2d.Properties.Items.Add(d);
                    this.comboBoxEditPos3d.Properties.Items.Add(d);
                    this.comboBoxEditPos4d.Properties.Items.Add(d);
                    this.comboBoxEditPos5d.Properties.Items.Add(d);
                }
                this.comboBoxEditPos1s.Properties.Items.Clear();
                foreach (double s in Global.s_list)
                {
                    this.comboBoxEditPos1s.Properties.Items.Add(s);
                }
                this.comboBoxEditPos3n.Properties.Items.Clear();
                foreach (int n in Global.n_list)
                {
                    this.comboBoxEditPos3n.Properties.Items.Add(n);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the listed boxes to no selection; Pos2n keeps its index. Each index that actually
        /// changes raises its handler, which writes -1 into Global.project unless Global.loading is
        /// set. Unchecking a checked box also re-enables the Pos2 boxes. Finally marks dimensioning
        /// as not OK.
        /// </summary>
        public void Clear()
        {
            try
            {
                this.comboBoxEditPos1d.SelectedIndex = -1;
                this.comboBoxEditPos2d.SelectedIndex = -1;
                this.comboBoxEditPos3d.SelectedIndex = -1;
                this.comboBoxEditPos4d.SelectedIndex = -1;
                this.comboBoxEditPos5d.SelectedIndex = -1;
                this.comboBoxEditPos1s.SelectedIndex = -1;
                this.comboBoxEditPos3n.SelectedIndex = -1;
                this.checkEditNoPos2.Checked = false;
                Global.dimensioningOk = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies the stored indices into the boxes, where a stored -1 leaves a box empty. While
        /// Global.loading is true, the handlers raised here neither write back nor flag the project
        /// for saving.
        /// </summary>
        public void UpdateData()
        {
            try
            {
                this.comboBoxEditPos1d.SelectedIndex = Global.project.pos1d;
                this.comboBoxEditPos2d.SelectedIndex = Global.project.pos2d;
                this.comboBoxEditPos3d.SelectedIndex = Global.project.pos3d;
                this.comboBoxEditPos4d.SelectedIndex = Global.project.pos4d;
                this.comboBoxEditPos5d.SelectedIndex = Global.project.pos5d;
                this.comboBoxEditPos2n.SelectedIndex = Global.project.pos2n;
                this.comboBoxEditPos3n.SelectedIndex = Global.project.pos3n;
                // The spacing box is refilled from s_list2 with fixing and from s_list without it,
                // and only then gets its index, which points into that list.
                if (Global.project.fixing)
                {
                    // With fixing, the checkbox is forced off and locked, so Pos2 is always
                    // offered, and the position 5 box is shown.
                    this.checkEditNoPos2.Checked = false;
                    this.checkEditNoPos2.Enabled = false;
                    this.comboBoxEditPos1s.Properties.Items.Clear();
                    foreach (double s in Global.s_list2)
                    {
                        this.comboBoxEditPos1s.Properties.Items.Add(s);
                    }
                    this.labelControlPos5.Visible = true;
                    this.comboBoxEditPos5d.Visible = true;
                }
                else
                {
                    // Without fixing, the stored noPos2 choice is restored and can be changed, and
                    // position 5 is hidden.
                    this.checkEditNoPos2.Checked = Global.project.noPos2;
                    this.checkEditNoPos2.Enabled = true;
                    this.comboBoxEditPos1s.Properties.Items.Clear();
                    foreach (double s in Global.s_list)
                    {
                        this.comboBoxEditPos1s.Properties.Items.Add(s);
                    }
                    this.labelControlPos5.Visible = false;
                    this.comboBoxEditPos5d.Visible = false;
                }
                this.comboBoxEditPos1s.SelectedIndex = Global.project.pos1s;
                // Called directly because setting Checked to its current value may raise no event,
                // yet the Pos2 boxes' Enabled state must still match the checkbox.
                this.checkEditNoPos2_CheckedChanged(null, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Pattern shared by every position handler: store the index in Global.project, then flag
        /// unsaved changes. Both steps are skipped while Global.loading is true, so fills made
        /// during loading leave the project unchanged.
        /// </summary>
        private void comboBoxEditPos1d_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos1d = this.comboBoxEditPos1d.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the Pos2 diameter index; CalcDimensioning sets it to -1 when it chooses no Pos2.
        /// </summary>
        private void comboBoxEditPos2d_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos2d = this.comboBoxEditPos2d.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the Pos3 diameter index, always equal to the Pos1 diameter index after
        /// CalcDimensioning.
        /// </summary>
        private void comboBoxEditPos3d_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos3d = this.comboBoxEditPos3d.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the Pos4 diameter index.
        /// </summary>
        private void comboBoxEditPos4d_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos4d = this.comboBoxEditPos4d.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the Pos5 diameter index; the box is visible only with fixing.
        /// </summary>
        private void comboBoxEditPos5d_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos5d = this.comboBoxEditPos5d.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores an index into whichever spacing list the box currently holds, not the spacing
        /// value.
        /// </summary>
        private void comboBoxEditPos1s_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos1s = this.comboBoxEditPos1s.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores an index into n_list, not the bar count itself.
        /// </summary>
        private void comboBoxEditPos3n_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos3n = this.comboBoxEditPos3n.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike the store and the save flag, the enabling of Pos2d and Pos2n also runs while
        /// loading, so UpdateData's direct call still updates the screen.
        /// </summary>
        private void checkEditNoPos2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.noPos2 = this.checkEditNoPos2.Checked;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
                if (this.checkEditNoPos2.Checked)
                {
                    this.comboBoxEditPos2d.Enabled = false;
                    this.comboBoxEditPos2n.Enabled = false;
                }
                else
                {
                    this.comboBoxEditPos2d.Enabled = true;
                    this.comboBoxEditPos2n.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Has no try block of its own; CalcDimensioning catches its own exceptions.
        /// </summary>
        private void simpleButtonDimensioningAuto_Click(object sender, EventArgs e)
        {
            this.CalcDimensioning();
        }

        /// <summary>
        /// Walks d_list from index 0 and stops at the first diameter that passes every check, so
        /// the lowest usable index wins. The result is applied by setting box indices, and the
        /// handlers then store those indices in Global.project when Global.loading is false.
        /// Without fixing, Pos1s is indexed in s_list; with fixing, in s_list2, matching what
        /// UpdateData loaded.
        /// </summary>
        public void CalcDimensioning()
        {
            try
            {
                // Global.project.profileForm is an index into the names of the profiles of the
                // project's profileType, in entryList order.
                List<string> profileNames = new List<string>();
                foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
                {
                    if (entry.profileType != Global.project.profileType)
                    {
                        continue;
                    }
                    profileNames.Add(entry.profileName);
                }
                DBEdit.DbEntry profile = null;
                // Takes the first entry with that name, of any type. A profileForm outside the
                // filtered list throws, and the catch ends the method without the error message.
                foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
                {
                    if (entry.profileName != profileNames[Global.project.profileForm])
                    {
                        continue;
                    }
                    profile = entry;
                    break;
                }
                bool found = false;
                if (!Global.project.fixing)
                {
                    double a_SpL = Global.evidence.A_SpL;
                    // The needed bar area is never taken below 2.36.
                    a_SpL = Math.Max(a_SpL, 2.36);
                    for (int dIndex = 0; dIndex < Global.d_list.Count; dIndex++)
                    {
                        // Cross-section of one bar of radius d/10/2; for d = 10 that is π·0.25 ≈
                        // 0.785.
                        double barArea = Math.Pow(Global.d_list[dIndex] / 10 / 2, 2) * 3.1415926535897931;
                        // Truncate, then add one, so the bars exceed the need: 2.36 / 0.785 ≈
                        // 3.005 → 3 → 4 bars, with at least 3 bars in every case.
                        int barCount = (int)(a_SpL / barArea);
                        barCount++;
                        if (barCount < 3)
                        {
                            barCount = 3;
                        }
                        // A diameter whose count is not an n_list entry is skipped.
                        if (!Global.n_list.Contains(barCount))
                        {
                            continue;
                        }
                        // Gap between bars over h/10; with h = 600 and 4 bars, that is 60 / 3 =
                        // 20.
                        double spacing = profile.h / 10 / (barCount - 1);
                        if (spacing < 4.5)
                        {
                            continue;
                        }
                        // Adds bars until the gap is at most 15, or until the count reaches the
                        // value of n_list's last entry. For the example, 5 bars give 60 / 4 = 15,
                        // which stops the loop.
                        while (spacing > 15 && barCount < Global.n_list[Global.n_list.Count - 1])
                        {
                            barCount++;
                            spacing = profile.h / 10 / (barCount - 1);
                        }
                        // With calc type 1, the need is raised to at least A_konstr_buegel_ec2.
                        double a_SpQ = Global.evidence.a_SpQ;
                        if (Global.project.nominalReinforcementCalcType == 1)
                        {
                            a_SpQ = Math.Max(a_SpQ, Global.evidence.A_konstr_buegel_ec2);
                        }
                        // Below 5.24, no Pos2 is chosen. The checkbox is checked first, and its
                        // handler disables the Pos2 boxes. Pos1 gets the s_list index of 15, which
                        // is -1 if 15 is absent. The steps after this if/else still set Pos3 and
                        // Pos4.
                        if (a_SpQ < 5.24)
                        {
                            this.checkEditNoPos2.Checked = true;
                            this.comboBoxEditPos2d.SelectedIndex = -1;
                            this.comboBoxEditPos2n.SelectedIndex = 0;
                            this.comboBoxEditPos1d.SelectedIndex = dIndex;
                            this.comboBoxEditPos1s.SelectedIndex = Global.s_list.IndexOf(15d);
                            this.comboBoxEditPos3d.SelectedIndex = dIndex;
                            this.comboBoxEditPos3n.SelectedIndex = Global.n_list.IndexOf(barCount);
                        }
                        else
                        {
                            int spacingIndex = -1;
                            // Walks s_list (the box holds it without fixing) from the end and keeps the first spacing whose area
                            // per metre (bar area / (s / 100)) reaches a_SpQ. If the list is
                            // ascending, this is the widest spacing that still suffices.
                            for (int i = Global.s_list.Count - 1; i >= 0; i--)
                            {
                                if (barArea / (Global.s_list[i] / 100) < a_SpQ)
                                {
                                    continue;
                                }
                                spacingIndex = i;
                                break;
                            }
                            // No spacing suffices for this diameter, so the next one is tried.
                            if (spacingIndex == -1)
                            {
                                continue;
                            }
                            // Spacing derived from the need: area·100 / a_SpQ, doubled, truncated
                            // and capped at 15. With d = 10 and a_SpQ = 6: 78.5 / 6 ≈ 13.09 →
                            // 26.18 → 26 → 15.
                            double pos2Spacing = Math.Pow(Global.d_list[dIndex] / 10 / 2, 2) * 3.1415926535897931 * 100 / a_SpQ;
                            pos2Spacing = pos2Spacing * 2;
                            pos2Spacing = Math.Truncate(pos2Spacing);
                            pos2Spacing = Math.Min(pos2Spacing, 15);
                            // The derived value must equal an s_list entry, or the diameter is
                            // dropped. No box receives this spacing; it only decides the Pos2
                            // case.
                            if (!Global.s_list.Contains(pos2Spacing))
                            {
                                continue;
                            }
                            // Area per metre at that spacing, and what remains of the need: 0.785
                            // / 0.15 ≈ 5.24, so 6 − 5.24 ≈ 0.76 remains.
                            double providedArea = Math.Pow(Global.d_list[dIndex] / 10 / 2, 2) * 3.1415926535897931 / (pos2Spacing / 100);
                            double remainingArea = a_SpQ - providedArea;
                            // For a remainder up to 10: a negative remainder means no Pos2
                            // (checkbox on, both Pos2 boxes cleared); otherwise Pos2 uses the same
                            // diameter and item 0. The 0.76 from the example falls into the second
                            // case.
                            if (remainingArea <= 10)
                            {
                                if (remainingArea < 0)
                                {
                                    this.checkEditNoPos2.Checked = true;
                                    this.comboBoxEditPos2d.SelectedIndex = -1;
                                    this.comboBoxEditPos2n.SelectedIndex = -1;
                                }
                                else
                                {
                                    this.checkEditNoPos2.Checked = false;
                                    this.comboBoxEditPos2d.SelectedIndex = dIndex;
                                    this.comboBoxEditPos2n.SelectedIndex = 0;
                                }
                                this.comboBoxEditPos1d.SelectedIndex = dIndex;
                                this.comboBoxEditPos1s.SelectedIndex = spacingIndex;
                            }
                            else
                            {
                                // Above 10, the derived spacing is widened by 1.5 before the same
                                // doubling, truncation and cap, and Pos2n gets item 1.
                                pos2Spacing = Math.Pow(Global.d_list[dIndex] / 10 / 2, 2) * 3.1415926535897931 * 100 / a_SpQ;
                                pos2Spacing = pos2Spacing * 1.5;
                                pos2Spacing = pos2Spacing * 2;
                                pos2Spacing = Math.Truncate(pos2Spacing);
                                pos2Spacing = Math.Min(pos2Spacing, 15);
                                if (!Global.s_list.Contains(pos2Spacing))
                                {
                                    continue;
                                }
                                providedArea = Math.Pow(Global.d_list[dIndex] / 10 / 2, 2) * 3.1415926535897931 / (pos2Spacing / 100);
                                remainingArea = a_SpQ - providedArea;
                                this.checkEditNoPos2.Checked = false;
                                this.comboBoxEditPos2d.SelectedIndex = dIndex;
                                this.comboBoxEditPos2n.SelectedIndex = 1;
                                this.comboBoxEditPos1d.SelectedIndex = dIndex;
                                this.comboBoxEditPos1s.SelectedIndex = spacingIndex;
                            }
                        }
                        // Runs for every case that got this far in this branch, including the
                        // below-5.24 case.
                        this.comboBoxEditPos3d.SelectedIndex = dIndex;
                        this.comboBoxEditPos3n.SelectedIndex = Global.n_list.IndexOf(barCount);
                        // Pos4 takes the next lower d_list index, or index 0 itself when dIndex is
                        // 0.
                        if (dIndex <= 0)
                        {
                            this.comboBoxEditPos4d.SelectedIndex = dIndex;
                        }
                        else
                        {
                            this.comboBoxEditPos4d.SelectedIndex = dIndex - 1;
                        }
                        found = true;
                        break;
                    }
                }
                else
                {
                    // Three needs, each with a floor: A_SpL at least 2.36, a_Bue_K at least 5.24
                    // (raised further for calc type 1), and the sum a_SpQ + delta_a_SpQ at least
                    // 5.24.
                    double a_SpLMin = Global.evidence.A_SpL;
                    a_SpLMin = Math.Max(a_SpLMin, 2.36);
                    double a_Bue_K = Global.evidence.a_Bue_K;
                    a_Bue_K = Math.Max(a_Bue_K, 5.24);
                    if (Global.project.nominalReinforcementCalcType == 1)
                    {
                        a_Bue_K = Math.Max(a_Bue_K, Global.evidence.A_konstr_buegel_ec2);
                    }
                    double a_SpQTotal = Global.evidence.a_SpQ + Global.evidence.delta_a_SpQ;
                    a_SpQTotal = Math.Max(a_SpQTotal, 5.24);
                    for (int j = 0; j < Global.d_list.Count; j++)
                    {
                        double barArea = Math.Pow(Global.d_list[j] / 10 / 2, 2) * 3.1415926535897931;
                        int stirrupSpacingIndex = -1;
                        // Scans s_list2 from its end for the first spacing whose area per metre
                        // reaches a_Bue_K. That index becomes Pos1s and is read against s_list2,
                        // the list UpdateData loads under fixing.
                        for (int k = Global.s_list2.Count - 1; k >= 0; k--)
                        {
                            if (barArea / (Global.s_list2[k] / 100) < a_Bue_K)
                            {
                                continue;
                            }
                            stirrupSpacingIndex = k;
                            break;
                        }
                        if (stirrupSpacingIndex == -1)
                        {
                            continue;
                        }
                        int transverseSpacingIndex = -1;
                        int layerIndex = 0;
                        // Up to 10, one set of bars must reach the total. Above 10, twice the area
                        // counts and Pos2n gets item 1. For d = 10 and a total of 12, a spacing s
                        // passes when 157.08 / s ≥ 12, that is s ≤ 13.09.
                        if (a_SpQTotal <= 10)
                        {
                            for (int l = Global.s_list2.Count - 1; l >= 0; l--)
                            {
                                if (barArea / (Global.s_list2[l] / 100) < a_SpQTotal)
                                {
                                    continue;
                                }
                                transverseSpacingIndex = l;
                                break;
                            }
                            layerIndex = 0;
                        }
                        else
                        {
                            for (int m = Global.s_list2.Count - 1; m >= 0; m--)
                            {
                                if (2 * (barArea / (Global.s_list2[m] / 100)) < a_SpQTotal)
                                {
                                    continue;
                                }
                                transverseSpacingIndex = m;
                                break;
                            }
                            layerIndex = 1;
                        }
                        // The found spacing only gates the diameter; no box receives
                        // transverseSpacingIndex.
                        if (transverseSpacingIndex == -1)
                        {
                            continue;
                        }
                        // Same bar-count and gap rules as in the branch without fixing.
                        int barCount = (int)(a_SpLMin / barArea);
                        barCount++;
                        if (barCount < 3)
                        {
                            barCount = 3;
                        }
                        if (!Global.n_list.Contains(barCount))
                        {
                            continue;
                        }
                        double spacing = profile.h / 10 / (barCount - 1);
                        if (spacing < 4.5)
                        {
                            continue;
                        }
                        while (spacing > 15 && barCount < Global.n_list[Global.n_list.Count - 1])
                        {
                            barCount++;
                            spacing = profile.h / 10 / (barCount - 1);
                        }
                        // The checkbox is left alone here; under fixing UpdateData keeps it
                        // unchecked and disabled, so Pos2 is always filled.
                        this.comboBoxEditPos1d.SelectedIndex = j;
                        this.comboBoxEditPos1s.SelectedIndex = stirrupSpacingIndex;
                        this.comboBoxEditPos2d.SelectedIndex = j;
                        this.comboBoxEditPos2n.SelectedIndex = layerIndex;
                        this.comboBoxEditPos3d.SelectedIndex = j;
                        this.comboBoxEditPos3n.SelectedIndex = Global.n_list.IndexOf(barCount);
                        if (j <= 0)
                        {
                            this.comboBoxEditPos4d.SelectedIndex = j;
                        }
                        else
                        {
                            this.comboBoxEditPos4d.SelectedIndex = j - 1;
                        }
                        // Pos5 follows the same one-step-lower rule as Pos4.
                        if (j <= 0)
                        {
                            this.comboBoxEditPos5d.SelectedIndex = j;
                        }
                        else
                        {
                            this.comboBoxEditPos5d.SelectedIndex = j - 1;
                        }
                        found = true;
                        break;
                    }
                }
                // Reached only when no diameter passed every check; an exception thrown above
                // skips this message.
                if (!found)
                {
                    Global.Error("Automatische Wahl nicht möglich", VLoad.Properties.Common.Header_error);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores item index 0 or 1, or -1 after a clear.
        /// </summary>
        private void comboBoxEditPos2n_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos2n = this.comboBoxEditPos2n.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Releases the designer container, when present, along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the children, applies their resources, disables typing in every combo box so
        /// that values come only from the item lists, and wires the change, check and click
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DimensioningControl));
            this.labelControlCaption_n = new LabelControl();
            this.comboBoxEditPos1d = new ComboBoxEdit();
            this.comboBoxEditPos1s = new ComboBoxEdit();
            this.labelControlCaption_s = new LabelControl();
            this.labelControlCaption_d = new LabelControl();
            this.labelControlPos1 = new LabelControl();
            this.labelControlPos2 = new LabelControl();
            this.comboBoxEditPos2d = new ComboBoxEdit();
            this.labelControlPos3 = new LabelControl();
            this.comboBoxEditPos3n = new ComboBoxEdit();
            this.comboBoxEditPos3d = new ComboBoxEdit();
            this.labelControlPos4 = new LabelControl();
            this.comboBoxEditPos4d = new ComboBoxEdit();
            this.labelControlPos5 = new LabelControl();
            this.comboBoxEditPos5d = new ComboBoxEdit();
            this.checkEditNoPos2 = new CheckEdit();
            this.simpleButtonDimensioningAuto = new SimpleButton();
            this.labelControlManualSelection = new LabelControl();
            this.labelControlPos1selected = new LabelControl();
            this.labelControlPos2selected = new LabelControl();
            this.labelControlPos3selected = new LabelControl();
            this.comboBoxEditPos2n = new ComboBoxEdit();
            this.comboBoxEditPos1d.Properties.BeginInit();
            this.comboBoxEditPos1s.Properties.BeginInit();
            this.comboBoxEditPos2d.Properties.BeginInit();
            this.comboBoxEditPos3n.Properties.BeginInit();
            this.comboBoxEditPos3d.Properties.BeginInit();
            this.comboBoxEditPos4d.Properties.BeginInit();
            this.comboBoxEditPos5d.Properties.BeginInit();
            this.checkEditNoPos2.Properties.BeginInit();
            this.comboBoxEditPos2n.Properties.BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.labelControlCaption_n, "labelControlCaption_n");
            this.labelControlCaption_n.Name = "labelControlCaption_n";
            resources.ApplyResources(this.comboBoxEditPos1d, "comboBoxEditPos1d");
            this.comboBoxEditPos1d.Name = "comboBoxEditPos1d";
            this.comboBoxEditPos1d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditPos1d.Properties.Buttons")) });
            this.comboBoxEditPos1d.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos1d.SelectedIndexChanged += new EventHandler(this.comboBoxEditPos1d_SelectedIndexChanged);
            resources.ApplyResources(this.comboBoxEditPos1s, "comboBoxEditPos1s");
            this.comboBoxEditPos1s.Name = "comboBoxEditPos1s";
            this.comboBoxEditPos1s.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditPos1s.Properties.Buttons")) });
            this.comboBoxEditPos1s.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos1s.SelectedIndexChanged += new EventHandler(this.comboBoxEditPos1s_SelectedIndexChanged);
            resources.ApplyResources(this.labelControlCaption_s, "labelControlCaption_s");
            this.labelControlCaption_s.Name = "labelControlCaption_s";
            resources.ApplyResources(this.labelControlCaption_d, "labelControlCaption_d");
            this.labelControlCaption_d.Name = "labelControlCaption_d";
            resources.ApplyResources(this.labelControlPos1, "labelControlPos1");
            this.labelControlPos1.Name = "labelControlPos1";
            resources.ApplyResources(this.labelControlPos2, "labelControlPos2");
            this.labelControlPos2.Name = "labelControlPos2";
            resources.ApplyResources(this.comboBoxEditPos2d, "comboBoxEditPos2d");
            this.comboBoxEditPos2d.Name = "comboBoxEditPos2d";
            this.comboBoxEditPos2d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditPos2d.Properties.Buttons")) });
            this.comboBoxEditPos2d.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos2d.SelectedIndexChanged += new EventHandler(this.comboBoxEditPos2d_SelectedIndexChanged);
            resources.ApplyResources(this.labelControlPos3, "labelControlPos3");
            this.labelControlPos3.Name = "labelControlPos3";
            resources.ApplyResources(this.comboBoxEditPos3n, "comboBoxEditPos3n");
            this.comboBoxEditPos3n.Name = "comboBoxEditPos3n";
            this.comboBoxEditPos3n.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditPos3n.Properties.Buttons")) });
            this.comboBoxEditPos3n.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos3n.SelectedIndexChanged += new EventHandler(this.comboBoxEditPos3n_SelectedIndexChanged);
            resources.ApplyResources(this.comboBoxEditPos3d, "comboBoxEditPos3d");
            this.comboBoxEditPos3d.Name = "comboBoxEditPos3d";
            this.comboBoxEditPos3d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditPos3d.Properties.Buttons")) });
            this.comboBoxEditPos3d.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos3d.SelectedIndexChanged += new EventHandler(this.comboBoxEditPos3d_SelectedIndexChanged);
            resources.ApplyResources(this.labelControlPos4, "labelControlPos4");
            this.labelControlPos4.Name = "labelControlPos4";
            resources.ApplyResources(this.comboBoxEditPos4d, "comboBoxEditPos4d");
            this.comboBoxEditPos4d.Name = "comboBoxEditPos4d";
            this.comboBoxEditPos4d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditPos4d.Properties.Buttons")) });
            this.comboBoxEditPos4d.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos4d.SelectedIndexChanged += new EventHandler(this.comboBoxEditPos4d_SelectedIndexChanged);
            resources.ApplyResources(this.labelControlPos5, "labelControlPos5");
            this.labelControlPos5.Name = "labelControlPos5";
            resources.ApplyResources(this.comboBoxEditPos5d, "comboBoxEditPos5d");
            this.comboBoxEditPos5d.Name = "comboBoxEditPos5d";
            this.comboBoxEditPos5d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditPos5d.Properties.Buttons")) });
            this.comboBoxEditPos5d.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos5d.SelectedIndexChanged += new EventHandler(this.comboBoxEditPos5d_SelectedIndexChanged);
            resources.ApplyResources(this.checkEditNoPos2, "checkEditNoPos2");
            this.checkEditNoPos2.Name = "checkEditNoPos2";
            this.checkEditNoPos2.Properties.Caption = resources.GetString("checkEditNoPos2.Properties.Caption");
            this.checkEditNoPos2.CheckedChanged += new EventHandler(this.checkEditNoPos2_CheckedChanged);
            resources.ApplyResources(this.simpleButtonDimensioningAuto, "simpleButtonDimensioningAuto");
            this.simpleButtonDimensioningAuto.Name = "simpleButtonDimensioningAuto";
            this.simpleButtonDimensioningAuto.Click += new EventHandler(this.simpleButtonDimensioningAuto_Click);
            this.labelControlManualSelection.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlManualSelection.Appearance.Font")));
            this.labelControlManualSelection.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlManualSelection, "labelControlManualSelection");
            this.labelControlManualSelection.Name = "labelControlManualSelection";
            resources.ApplyResources(this.labelControlPos1selected, "labelControlPos1selected");
            this.labelControlPos1selected.Name = "labelControlPos1selected";
            resources.ApplyResources(this.labelControlPos2selected, "labelControlPos2selected");
            this.labelControlPos2selected.Name = "labelControlPos2selected";
            resources.ApplyResources(this.labelControlPos3selected, "labelControlPos3selected");
            this.labelControlPos3selected.Name = "labelControlPos3selected";
            resources.ApplyResources(this.comboBoxEditPos2n, "comboBoxEditPos2n");
            this.comboBoxEditPos2n.Name = "comboBoxEditPos2n";
            this.comboBoxEditPos2n.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditPos2n.Properties.Buttons")) });
            this.comboBoxEditPos2n.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPos2n.SelectedIndexChanged += new EventHandler(this.comboBoxEditPos2n_SelectedIndexChanged);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEditPos2n);
            this.Controls.Add(this.labelControlPos3selected);
            this.Controls.Add(this.labelControlPos2selected);
            this.Controls.Add(this.labelControlPos1selected);
            this.Controls.Add(this.labelControlManualSelection);
            this.Controls.Add(this.simpleButtonDimensioningAuto);
            this.Controls.Add(this.checkEditNoPos2);
            this.Controls.Add(this.labelControlPos5);
            this.Controls.Add(this.comboBoxEditPos5d);
            this.Controls.Add(this.labelControlPos4);
            this.Controls.Add(this.comboBoxEditPos4d);
            this.Controls.Add(this.labelControlPos3);
            this.Controls.Add(this.comboBoxEditPos3n);
            this.Controls.Add(this.comboBoxEditPos3d);
            this.Controls.Add(this.labelControlPos2);
            this.Controls.Add(this.comboBoxEditPos2d);
            this.Controls.Add(this.labelControlPos1);
            this.Controls.Add(this.labelControlCaption_d);
            this.Controls.Add(this.labelControlCaption_s);
            this.Controls.Add(this.comboBoxEditPos1s);
            this.Controls.Add(this.comboBoxEditPos1d);
            this.Controls.Add(this.labelControlCaption_n);
            this.Name = "DimensioningControl";
            this.comboBoxEditPos1d.Properties.EndInit();
            this.comboBoxEditPos1s.Properties.EndInit();
            this.comboBoxEditPos2d.Properties.EndInit();
            this.comboBoxEditPos3n.Properties.EndInit();
            this.comboBoxEditPos3d.Properties.EndInit();
            this.comboBoxEditPos4d.Properties.EndInit();
            this.comboBoxEditPos5d.Properties.EndInit();
            this.checkEditNoPos2.Properties.EndInit();
            this.comboBoxEditPos2n.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
