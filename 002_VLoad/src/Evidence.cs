/*
 * Builds load combinations from the project's permanent and variable loads and derives resistance
 * values, utilisations and reinforcement quantities from them. DoCalc does all the work. It fills
 * combList with factored design combinations. When some vertical variable load has a nonzero qNr,
 * it also builds the index-paired lists combListFreq and combListFreqNr. It then looks up the
 * selected profile entry in Global.cdb and writes its results into the public fields, along one
 * branch when Global.project.fixing is set and a shorter one otherwise. Hide closes the wait form
 * given to the constructor before every error dialog, and ErmuedungsEvidence repeats the qNr test
 * that decides whether the paired lists are built.
 */
using System;
using System.Collections.Generic;

namespace VLoad
{
    /// <summary>
    /// Result holder whose public fields are overwritten by DoCalc and read directly; nothing is
    /// computed on access, so values are only current after a successful DoCalc.
    /// </summary>
    public class Evidence
    {
        /// <summary>
        /// Design combinations, one per bit pattern and leading variable load; each desc starts
        /// with a five-digit running number, and M_Rd_m_Fd is filled in the same order.
        /// </summary>
        public List<LoadCase> combList = new List<LoadCase>();
        public List<LoadCase> combListZus = new List<LoadCase>();
        /// <summary>
        /// Frequent combinations built from the permanent loads plus psi1/psi2-scaled variable
        /// loads; entry i pairs with combListFreqNr entry i because both are filled by the same
        /// enumeration with the same discard rule.
        /// </summary>
        public List<LoadCase> combListFreq = new List<LoadCase>();
        /// <summary>
        /// Holds only the qNr parts of the same combinations, without permanent loads; the ratio
        /// computations in DoCalc read it by the index of the matching combListFreq entry.
        /// </summary>
        public List<LoadCase> combListFreqNr = new List<LoadCase>();
        /// <summary>
        /// Maxima over combListFreqNr: the largest force and the largest signed moment, not its
        /// absolute value. Both stay at double.MinValue when no paired lists are built.
        /// </summary>
        public double          F_d_freq_NR_max = double.MinValue, M_d_freq_NR_max = double.MinValue;
        /// <summary>
        /// F_d_freq_max first holds the largest force in combListFreq, but the force-ratio loops
        /// overwrite it with the force of the governing entry, which need not be the largest;
        /// M_d_freq_max is the largest absolute moment.
        /// </summary>
        public double          F_d_freq_max = double.MinValue, M_d_freq_max = double.MinValue;
        /// <summary>
        /// Force resistance from the profile entry, scaled by fck/30 for concrete index below 2.
        /// </summary>
        public double F_Rd_m;
        public double M_Rd_K;
        public double M_Rd_S;
        public double F_d_max;
        public double M_d_max;
        /// <summary>
        /// Total resistance at the governing design combination; M_d_max holds that combination's
        /// absolute moment.
        /// </summary>
        public double M_Rd_Fd_max;
        public double fck;
        public double M_Rd_m_Fd_min;
        public double H_Rdk;
        public double k_c;
        public double n_NR_FM;
        public double r_fat_FM;
        public double F_Rd_m_fat;
        public double F_d_stern2;
        public double F_d_stern3;
        public double M_d_stern;
        /// <summary>
        /// Steel share of the resistance at the governing design combination.
        /// </summary>
        public double M_Rd_S_Fd_min;
        public double M_d_K1;
        public double M_d_K2;
        public double M_d_S1;
        public double M_d_S2;
        public double M_d_S_stern1, M_d_S_stern2, M_d_K_stern1, M_d_K_stern2;
        public double F_d2, F_d3;
        /// <summary>
        /// Total resistance per design combination in combList order; replaced on each run that
        /// takes the fixing branch.
        /// </summary>
        public List<double> M_Rd_m_Fd = new List<double>();
        /// <summary>
        /// Reduced resistance per combListFreq entry in the same order as that list.
        /// </summary>
        public List<double> M_Rd_fat_Fd_freq = new List<double>();
        public double M_Rd_S_fat_Fd_freq_min;
        /// <summary>
        /// In the fixing branch, the larger of the design-based maximum and the scaled qNr-based
        /// maximum; in the other branch, the fixed value 5.24.
        /// </summary>
        public double a_Bue_K;
        /// <summary>
        /// Weights set only in the fixing branch, used to rank the design and scaled qNr cases.
        /// </summary>
        public double k_BM, k_BH;
        public double H_d;
        public double H_d1;
        public double H_d2;
        /// <summary>
        /// In the fixing branch, the larger of the design sum and the scaled qNr sum. Otherwise,
        /// k_QF times the larger force divided by 1000, not below zero.
        /// </summary>
        public double a_SpQ;
        public double k_QF;
        public double k_QM;
        public double delta_a_SpQ;
        public double k_QK, k_QH;
        public double A_SpL, k_LF;
        public double A_konstr_buegel_ec2;
        public double A_konstr_laengs_ec2;
        /// <summary>
        /// desc of the combination that gives F_d_max, and of the one that gives H_d.
        /// </summary>
        public string F_d_max_LC = "";
        public string H_d_LC = "";
        /// <summary>
        /// Starts true and is cleared only at the very end of DoCalc; an early return or a caught
        /// exception leaves it unchanged.
        /// </summary>
        public bool newCalcNeeded = true;
        /// <summary>
        /// Wait form hidden before each error dialog; it may be null, and Hide checks for that.
        /// </summary>
        private common.ReportWaitForm wf;

        /// <summary>
        /// Only stores the wait form; no calculation runs until DoCalc is called.
        /// </summary>
        public Evidence(common.ReportWaitForm wf)
        {
            try
            {
                this.wf = wf;
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Hides the wait form on its own thread. When called from another thread, it re-enters
        /// itself through Invoke, so the second call takes the else path. Exceptions are swallowed,
        /// so the caller still goes on to show its error dialog.
        /// </summary>
        private void Hide()
        {
            try
            {
                if (wf != null)
                {
                    if (wf.InvokeRequired)
                    {
                        wf.Invoke(new System.Windows.Forms.MethodInvoker(Hide));
                    }
                    else
                    {
                        wf.Hide();
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Recomputes every result from Global.project and Global.cdb. The order matters: combList
        /// must exist before H_d and F_d_max are found, the paired lists before the ratio loops,
        /// and dbe before any resistance is used. A negative force or an exception ends the run
        /// with an error dialog, and fields already written keep their new values.
        /// </summary>
        public void DoCalc()
        {
            try
            {
                // Base load fg has force b/100*h/100*25 and no horizontal force or moment. The
                // LoadCase arguments in this method are used as desc, F, H, M.
                LoadCase fg = new LoadCase("EG", Global.project.b / 100 * Global.project.h / 100 * 25, 0, 0);
                // The lists are replaced by new ones, not cleared, so a caller that holds a
                // reference to an old list still sees the old contents.
                combList = new List<LoadCase>();
                combListZus = new List<LoadCase>();
                combListFreq = new List<LoadCase>();
                combListFreqNr = new List<LoadCase>();

                int iS, iLK, iZK, iB, iR;

                // Each load gets one bit of the pattern counter, so each group contributes 2^count
                // patterns.
                iS = (int)Math.Pow(2, Global.project.alwaysVert.Count);
                iLK = (int)Math.Pow(2, Global.project.alwaysHor.Count);
                iZK = (int)Math.Pow(2, Global.project.variableVert.Count);
                iB = (int)Math.Pow(2, Global.project.variableHor.Count);

                iR = Global.project.variableHor.Count + Global.project.variableVert.Count;
                // The total is 2^(1 + number of loads). Bit 0 picks the factor for fg, then there
                // is one bit per load in the order alwaysVert, alwaysHor, variableVert,
                // variableHor. Example: one alwaysVert and one variableVert give 2*1*2*1*2 = 8
                // patterns, with bit 1 for the permanent load and bit 2 for the variable one.
                int ncomb = iS * iLK * iZK * iB * 2;
                // With no variable loads iR is raised to 1, so the outer loop still runs once and
                // produces the permanent-only combinations.
                if (iR == 0)
                {
                    iR = 1;
                }

                string desc = "";
                int nc = 0;

                // r is the index of the leading variable load: vertical loads use their own index,
                // horizontal ones their index plus variableVert.Count. Every bit pattern is
                // produced once for each r.
                for (int r = 0; r < iR; r++) // Veraenderliche Lastenummer
                {
                    for (int c = 0; c < ncomb; c++)
                    {
                        // Eigengewicht
                        LoadCase lcTemp = new LoadCase();
                        desc = "";
                        // Bit 0 clear gives factor 1.0 for fg; bit 0 set gives 1.35.
                        if ((c & 1) == 0)
                        {
                            lcTemp += 1.0 * fg;
                            desc += " 1.0 * " + VLoad.Properties.Common.LC_EG + " ";
                        }
                        else
                        {
                            lcTemp += 1.35 * fg;
                            desc += " 1.35 * " + VLoad.Properties.Common.LC_EG + " ";
                        }
                        // Immer wirkende Lasten in Z, LOP
                        for (int i = 0; i < Global.project.alwaysVert.Count; i++)
                        {
                            // Math.Pow(2, 2+i-1) is 2^(i+1), so alwaysVert[i] reads bit i+1.
                            // Permanent loads are always added, with 1.0 for a clear bit and 1.35
                            // for a set one.
                            int iTemp = c & (int)(Math.Pow(2, 2 + i - 1));
                            LoadCase lcTemp2 = new LoadCase("", Global.project.alwaysVert[i].g, 0, 0);
                            if (Global.project.fixing)
                            {
                                // With fixing, the moment is the force times e/100; without it,
                                // this load adds no moment to the combination.
                                lcTemp2.M = lcTemp2.F * Global.project.alwaysVert[i].e / 100;
                            }
                            if (iTemp == 0)
                            {
                                lcTemp += 1.0 * lcTemp2;
                                desc += " + 1.0 * " + Global.project.alwaysVert[i].desc;
                            }
                            else
                            {
                                lcTemp += 1.35 * lcTemp2;
                                desc += " + 1.35 * " + Global.project.alwaysVert[i].desc;
                            }
                        }
                        // Immer wirkende Lasten in Hor,LOP
                        int iP = Global.project.alwaysVert.Count;
                        for (int i = 0; i < Global.project.alwaysHor.Count; i++)
                        {
                            // alwaysHor[i] reads bit i+iP+1, directly after the bits of the
                            // vertical permanent loads, and acts as a horizontal force.
                            int iTemp = c & (int)(Math.Pow(2, 2 + i + iP - 1));
                            LoadCase lcTemp2 = new LoadCase("", 0, Global.project.alwaysHor[i].g, 0);
                            if (Global.project.fixing)
                            {
                                lcTemp2.M = lcTemp2.H * Global.project.alwaysHor[i].e / 100;
                            }
                            if (iTemp == 0)
                            {
                                lcTemp += 1.0 * lcTemp2;
                                desc += " + 1.0 * " + Global.project.alwaysHor[i].desc;
                            }
                            else
                            {
                                lcTemp += 1.35 * lcTemp2;
                                desc += " + 1.35 * " + Global.project.alwaysHor[i].desc;
                            }
                        }
                        // Veraenderliche Lasten in Z, LOP
                        int iQ = Global.project.alwaysHor.Count;
                        for (int i = 0; i < Global.project.variableVert.Count; i++)
                        {
                            // variableVert[i] reads bit i+iP+iQ+1, and its force is q plus qNr.
                            int iTemp = c & (int)(Math.Pow(2, 2 + i + iP + iQ - 1));
                            LoadCase lcTemp2 = new LoadCase("", Global.project.variableVert[i].q + Global.project.variableVert[i].qNr, 0, 0);
                            if (Global.project.fixing)
                            {
                                lcTemp2.M = lcTemp2.F * Global.project.variableVert[i].e / 100;
                            }
                            double rdTemp = 1.5;
                            string desc2 = " + 1.5 * ";
                            // The leading load keeps the factor 1.5, and every other variable load
                            // gets 1.5*psi0. Example: psi0 = 0.7 gives 1.05.
                            if (i != r)
                            {
                                rdTemp *= Global.project.variableVert[i].psi0;
                                desc2 += string.Format("{0:f2} * ", Global.project.variableVert[i].psi0);
                            }
                            // A variable load enters only when its bit is set; a clear bit leaves
                            // it out entirely instead of applying a smaller factor.
                            if (iTemp != 0)
                            {
                                lcTemp += rdTemp * lcTemp2;
                                desc += desc2 + Global.project.variableVert[i].desc;
                            }
                        }
                        // Veraenderliche Lasten in Hor, LOP
                        int iV = Global.project.variableVert.Count;
                        for (int i = 0; i < Global.project.variableHor.Count; i++)
                        {
                            // variableHor[i] reads the bit after all vertical variable loads and
                            // acts as a horizontal force.
                            int iTemp = c & (int)(Math.Pow(2, 2 + i + iP + iQ + iV - 1));
                            LoadCase lcTemp2 = new LoadCase("", 0, Global.project.variableHor[i].q, 0);
                            if (Global.project.fixing)
                            {
                                lcTemp2.M = lcTemp2.H * Global.project.variableHor[i].e / 100;
                            }
                            double rdTemp = 1.5;
                            string desc2 = " + 1.5 * ";
                            // The index is offset by variableVert.Count before it is compared with
                            // r, matching the numbering used by the outer loop.
                            if (i + Global.project.variableVert.Count != r)
                            {
                                rdTemp *= Global.project.variableHor[i].psi0;
                                desc2 += string.Format("{0:f2} * ", Global.project.variableHor[i].psi0);
                            }
                            if (iTemp != 0)
                            {
                                lcTemp += rdTemp * lcTemp2;
                                desc += desc2 + Global.project.variableHor[i].desc;
                            }
                        }
                        // nc counts every stored entry across all lists, so each desc begins with
                        // a distinct five-digit number, and the numbering continues into the
                        // frequent lists.
                        lcTemp.desc = (++nc).ToString("d5");
                        lcTemp.desc += desc;
                        combList.Add(lcTemp);
                    }
                }
                foreach (LoadCase l in combList)
                {
                    // A single design combination with negative force stops the run before any
                    // resistance is computed.
                    if (l.F < 0)
                    {
                        Hide();
                        Global.ErrorForm(VLoad.Properties.Common.EvidenceError_Fd_neg, VLoad.Properties.Common.EvidenceError_Header);
                        return;
                    }
                }

                // H_d is the largest absolute horizontal force. combList holds at least two
                // entries here, so H_d never keeps double.MinValue.
                H_d = double.MinValue;
                foreach (LoadCase l in combList)
                {
                    if (Math.Abs(l.H) > H_d)
                    {
                        H_d = Math.Abs(l.H);
                        H_d_LC = l.desc;
                    }
                }

                // Zunaechst Haeufig-Lastfall
                bool bFreq = false;
                // The paired lists are built only when some vertical variable load has a nonzero
                // qNr; ErmuedungsEvidence applies the same test.
                foreach (VariableLoad vl in Global.project.variableVert)
                {
                    if (vl.qNr != 0)
                    {
                        bFreq = true;
                        break;
                    }
                }

                // Reset before the branch, so a run without paired lists does not keep maxima from
                // an earlier run.
                F_d_freq_NR_max = double.MinValue;
                M_d_freq_NR_max = double.MinValue;
                F_d_freq_max = double.MinValue;
                M_d_freq_max = double.MinValue;
                if (bFreq)
                {
                    // lcBasic is fg plus every permanent load at factor 1.0; here the moment
                    // g*e/100 is added whether or not fixing is set.
                    LoadCase lcBasic = new LoadCase(fg);
                    foreach (AlwaysLoad al in Global.project.alwaysVert)
                    {
                        LoadCase lctemp = new LoadCase("", al.g, 0, al.g * al.e / 100);
                        lcBasic += lctemp;
                    }
                    foreach (AlwaysLoad al in Global.project.alwaysHor)
                    {
                        LoadCase lctemp = new LoadCase("", 0, al.g, al.g * al.e / 100);
                        lcBasic += lctemp;
                    }
                    int iA1, iZK1;
                    // One bit per variable load: variableVert[i] uses bit i and variableHor[i]
                    // uses bit i+variableVert.Count, giving 2^iA1 patterns for each leading load
                    // r.
                    iA1 = Global.project.variableVert.Count + Global.project.variableHor.Count;
                    iZK1 = (int)Math.Pow(2, iA1);
                    for (int r = 0; r < iA1; r++)
                    {
                        for (int c = 0; c < iZK1; c++)
                        {
                            LoadCase lc = new LoadCase(lcBasic);
                            desc = (nc + 1).ToString("d5") + " " + VLoad.Properties.Common.LC_GK;
                            // bR marks patterns in which the leading load r is absent, and those
                            // patterns are dropped, so every stored entry contains its leading
                            // load. Example with two variable loads: r=0 keeps c=1 and c=3, r=1
                            // keeps c=2 and c=3, giving four entries.
                            bool bR = false;
                            for (int i = 0; i < Global.project.variableVert.Count; i++)
                            {
                                int iTemp = c & (int)(Math.Pow(2, 1 + i - 1));
                                LoadCase lcTemp2 = new LoadCase("", Global.project.variableVert[i].q + Global.project.variableVert[i].qNr, 0, 0);
                                if (Global.project.fixing)
                                {
                                    lcTemp2.M = lcTemp2.F * Global.project.variableVert[i].e / 100;
                                }
                                double rdTemp = 1.0;
                                string desc2 = " + 1.0 * ";
                                // The leading load is scaled by psi1 and all other variable loads
                                // by psi2.
                                if (i == r)
                                {
                                    rdTemp *= Global.project.variableVert[i].psi1;
                                    desc2 += string.Format("{0:f2} * ", Global.project.variableVert[i].psi1);
                                }
                                else
                                {
                                    rdTemp *= Global.project.variableVert[i].psi2;
                                    desc2 += string.Format("{0:f2} * ", Global.project.variableVert[i].psi2);
                                }
                                if (iTemp == 0)
                                {
                                    if (i == r)
                                    {
                                        bR = true;
                                    }
                                }
                                else
                                {
                                    lc += rdTemp * lcTemp2;
                                    desc += desc2 + Global.project.variableVert[i].desc;
                                }
                            }
                            for (int i = 0; i < Global.project.variableHor.Count; i++)
                            {
                                int iTemp = c & (int)(Math.Pow(2, 1 + i + Global.project.variableVert.Count - 1));
                                // Horizontal variable loads add no force or horizontal component
                                // here, only the moment q*e/100 when fixing is set.
                                LoadCase lcTemp2 = new LoadCase("", 0, 0, 0);
                                if (Global.project.fixing)
                                {
                                    lcTemp2.M = Global.project.variableHor[i].q * Global.project.variableHor[i].e / 100;
                                }
                                double rdTemp = 1.0;
                                string desc2 = " + 1.0 * ";
                                if (i + Global.project.variableVert.Count == r)
                                {
                                    rdTemp *= Global.project.variableHor[i].psi1;
                                    desc2 += string.Format("{0:f2} * ", Global.project.variableHor[i].psi1);
                                }
                                else
                                {
                                    rdTemp *= Global.project.variableHor[i].psi2;
                                    desc2 += string.Format("{0:f2} * ", Global.project.variableHor[i].psi2);
                                }
                                if (iTemp == 0)
                                {
                                    if (i + Global.project.variableVert.Count == r)
                                    {
                                        bR = true;
                                    }
                                }
                                else
                                {
                                    lc += rdTemp * lcTemp2;
                                    desc += desc2 + Global.project.variableHor[i].desc;
                                }
                            }
                            // An entry is kept only when its leading load is present; nc is
                            // advanced only then, matching the nc+1 already written into desc.
                            if (bR == false)
                            {
                                nc++;
                                lc.desc = desc;
                                combListFreq.Add(lc);
                                if (lc.F > F_d_freq_max)
                                {
                                    F_d_freq_max = lc.F;
                                }
                                // The moment maximum uses the absolute moment, while the force
                                // maximum uses the signed force.
                                if (Math.Abs(lc.M) > M_d_freq_max)
                                {
                                    M_d_freq_max = Math.Abs(lc.M);
                                }
                            }
                        }
                    }
                    // Checked after all frequent combinations exist; a negative force aborts
                    // before combListFreqNr is built.
                    foreach (LoadCase l in combListFreq)
                    {
                        if (l.F < 0)
                        {
                            Hide();
                            Global.ErrorForm(VLoad.Properties.Common.EvidenceError_Fd_freq_neg, VLoad.Properties.Common.EvidenceError_Header);
                            return;
                        }
                    }
                    // Repeats exactly the same r/c enumeration and bR rule, so entry i of this
                    // list belongs to combListFreq entry i.
                    for (int r = 0; r < iA1; r++)
                    {
                        for (int c = 0; c < iZK1; c++)
                        {
                            // Starts from an empty load, with no permanent part, and collects only
                            // the qNr parts of the vertical variable loads, using the same
                            // psi1/psi2 factors.
                            LoadCase lc = new LoadCase();
                            desc = (nc + 1).ToString("d5");
                            bool bR = false;
                            for (int i = 0; i < Global.project.variableVert.Count; i++)
                            {
                                int iTemp = c & (int)(Math.Pow(2, 1 + i - 1));
                                LoadCase lcTemp2 = new LoadCase("", Global.project.variableVert[i].qNr, 0, 0);
                                if (Global.project.fixing)
                                {
                                    lcTemp2.M = lcTemp2.F * Global.project.variableVert[i].e / 100;
                                }
                                double rdTemp = 1.0;
                                string desc2 = " 1.0 * ";
                                if (i == r)
                                {
                                    desc2 += string.Format("{0:f2} * ", Global.project.variableVert[i].psi1);
                                    rdTemp *= Global.project.variableVert[i].psi1;
                                }
                                else
                                {
                                    desc2 += string.Format("{0:f2} * ", Global.project.variableVert[i].psi2);
                                    rdTemp *= Global.project.variableVert[i].psi2;
                                }
                                if (iTemp == 0)
                                {
                                    if (i == r)
                                    {
                                        bR = true;
                                    }
                                }
                                else
                                {
                                    lc += rdTemp * lcTemp2;
                                    if (desc.Length > 4)
                                    {
                                        desc += " +" + desc2 + Global.project.variableVert[i].desc;
                                    }
                                    else
                                    {
                                        desc += desc2 + Global.project.variableVert[i].desc;
                                    }
                                }
                            }
                            for (int i = 0; i < Global.project.variableHor.Count; i++)
                            {
                                int iTemp = c & (int)(Math.Pow(2, 1 + i + Global.project.variableVert.Count - 1));
                                LoadCase lcTemp2 = new LoadCase("", 0, 0, 0);
                                double rdTemp = 1.0;
                                string desc2 = " 1.0 * ";
                                if (i + Global.project.variableVert.Count == r)
                                {
                                    desc2 += string.Format("{0:f2} * ", Global.project.variableHor[i].psi1);
                                    rdTemp *= Global.project.variableHor[i].psi1;
                                }
                                else
                                {
                                    desc2 += string.Format("{0:f2} * ", Global.project.variableHor[i].psi2);
                                    rdTemp *= Global.project.variableHor[i].psi2;
                                }
                                if (iTemp == 0)
                                {
                                    if (i + Global.project.variableVert.Count == r)
                                    {
                                        bR = true;
                                    }
                                }
                                else
                                {
                                    lc += rdTemp * lcTemp2;
                                    if (desc.Length > 4)
                                    {
                                        desc += " +" + desc2 + Global.project.variableHor[i].desc;
                                    }
                                    else
                                    {
                                        desc += desc2 + Global.project.variableHor[i].desc;
                                    }
                                    // A present horizontal variable load sets ignore on the entry,
                                    // while its own contribution to the load values is zero.
                                    lc.ignore = true;
                                }
                            }
                            if (bR == false)
                            {
                                nc++;
                                lc.desc = desc;
                                combListFreqNr.Add(lc);
                                if (lc.F > F_d_freq_NR_max)
                                {
                                    F_d_freq_NR_max = lc.F;
                                }
                                // Tracks the signed moment here, not the absolute moment used for
                                // combListFreq.
                                if (lc.M > M_d_freq_NR_max)
                                {
                                    M_d_freq_NR_max = lc.M;
                                }
                            }
                        }
                    }
                }

                DBEdit.DbEntry dbe;
                List<string> profNames = new List<string>();
                // profileForm is an index into the names of entries with the project's profile
                // type, in database order; the first entry with that name is then taken as dbe.
                foreach (DBEdit.DbEntry e in Global.cdb.entryList)
                {
                    if (e.profileType == Global.project.profileType)
                    {
                        profNames.Add(e.profileName);
                    }
                }

                // If profileForm lies outside profNames, the indexer throws. If no entry matches,
                // dbe stays null and the first member access throws. Both cases end in the outer
                // catch.
                dbe = null;
                foreach (DBEdit.DbEntry e in Global.cdb.entryList)
                {
                    if (e.profileName == profNames[Global.project.profileForm])
                    {
                        dbe = e;
                        break;
                    }
                }

                // The largest design force and the desc of its combination; both branches use
                // F_d_max for the force-based values.
                F_d_max = double.MinValue;
                foreach (LoadCase lc in combList)
                {
                    if (lc.F > F_d_max)
                    {
                        F_d_max = lc.F;
                        F_d_max_LC = lc.desc;
                    }
                }
                // With fixing, the moment-based checks run. Otherwise only the force-based values
                // are set, and the fields written only in this branch keep their earlier values.
                if (Global.project.fixing)
                {
                    // Kraeftegleichgewicht mit Momentenerhoehung n.EC2
                    F_Rd_m = dbe._F_Rdm;
                    M_Rd_K = dbe._M_RdK;
                    M_Rd_S = dbe._M_RdS;
                    k_LF = dbe._k_LF;
                    k_QF = dbe._k_QF;
                    k_QM = dbe._k_QM;

                    // fck is capped at 30, so the scale factors never exceed 1. For concrete index
                    // below 2, the force and steel moment scale linearly and the concrete moment
                    // with the 2/3 power; for fck = 20 the factors are 0.667 and about 0.763.
                    fck = Concrete.GetFckVal(Global.project.concrete);
                    if (fck > 30)
                    {
                        fck = 30;
                    }
                    if (Global.project.concrete < 2)
                    {
                        F_Rd_m *= fck / 30;
                        M_Rd_S *= fck / 30;
                        M_Rd_K *= Math.Pow(fck / 30, 2.0 / 3.0);
                    }
                    // The concrete moment scales by (Le-3)/15, reaching 2 at Le = 33, where both
                    // branches give the same value. Example: Le = 18 gives 1 and Le = 3 gives 0.
                    if (Global.project.Le > 33)
                    {
                        M_Rd_K *= 2;
                    }
                    else
                    {
                        M_Rd_K *= ((Global.project.Le - 3) / 15.0);
                    }

                    // M_d_exedNr_max starts at double.MinValue, so the first combination with
                    // positive resistance wins even when its moment is zero.
                    M_Rd_S_Fd_min = double.MaxValue;
                    M_Rd_m_Fd = new List<double>();
                    M_d_max = 0;
                    M_Rd_Fd_max = 0;
                    double M_d_exedNr_max = double.MinValue;
                    double rdTemp;
                    double M_Rd_s_temp;
                    double a_Bue_K_temp_stern;
                    foreach (LoadCase lc in combList)
                    {
                        // Steel moment capacity forms a triangle in F: it rises from 0 at F = 0 to
                        // M_Rd_S at F_Rd_m/2, falls back to 0 at F_Rd_m, and is clamped at 0
                        // beyond that. Example with F_Rd_m = 100 and M_Rd_S = 10: F = 25 gives 5,
                        // F = 50 gives 10, F = 120 gives 0.
                        double m_rd_s_TempK = 0;
                        if (lc.F <= F_Rd_m / 2)
                        {
                            m_rd_s_TempK = 2 * M_Rd_S * lc.F / F_Rd_m;
                        }
                        else
                        {
                            m_rd_s_TempK = 2 * M_Rd_S * (1 - lc.F / F_Rd_m);
                        }
                        m_rd_s_TempK = Math.Max(m_rd_s_TempK, 0);
                        // Total resistance is the concrete part M_Rd_K*(1 - F/F_Rd_m), clamped at
                        // 0, plus the steel part; exedNr is the utilisation |M|/M_Rd_Fd.
                        // Continuing the example with M_Rd_K = 20 and F = 25: 15 + 5 = 20.
                        double M_Rd_Fd = Math.Max(rdTemp = M_Rd_K * (1 - lc.F / F_Rd_m), 0) + (M_Rd_s_temp = m_rd_s_TempK);
                        double exedNr = Math.Abs(lc.M) / M_Rd_Fd;
                        // The governing combination is the one with the highest utilisation. A zero
                        // resistance with a moment is an infinite utilisation that wins over every
                        // finite one; among those the largest moment governs. The stored
                        // utilisation then becomes infinite so that no finite case can replace it.
                        if ((M_Rd_Fd == 0 && Math.Abs(lc.M) > (double.IsPositiveInfinity(M_d_exedNr_max) ? M_d_max : 0)) ||
                            (M_Rd_Fd > 0 && exedNr > M_d_exedNr_max))
                        {
                            M_d_max = Math.Abs(lc.M);
                            M_Rd_Fd_max = M_Rd_Fd;
                            M_Rd_S_Fd_min = M_Rd_s_temp;
                            if (M_Rd_Fd > 0)
                            {
                                M_d_exedNr_max = exedNr;
                            }
                            else
                            {
                                M_d_exedNr_max = double.PositiveInfinity;
                            }
                        }
                        // Added for every combination, governing or not, so M_Rd_m_Fd stays
                        // aligned with combList.
                        M_Rd_m_Fd.Add(M_Rd_Fd);
                    }
                    // Base value 222, scaled by (fck/30)^(2/3) for concrete index below 2 in the
                    // same way as M_Rd_K.
                    H_Rdk = 222;
                    if (Global.project.concrete < 2)
                    {
                        H_Rdk *= Math.Pow(fck / 30, 2.0 / 3.0);
                    }

                    F_d_stern2 = double.MinValue;
                    k_c = 0.98;
                    double currValue = double.MinValue;
                    // The two lists have equal length by construction. Without paired lists both
                    // are empty, and n_NR_FM, F_Rd_m_fat and r_fat_FM keep their previous values.
                    if (combListFreq.Count == combListFreqNr.Count)
                    {
                        for (int i = 0; i < combListFreq.Count; i++)
                        {
                            // n_NR is the ratio of the qNr-part stress to the frequent stress,
                            // each computed as F/A plus |M*100|/W. The factor k_c/(1.22+n_NR) is
                            // capped at 0.80328; n_NR = 0.5 gives 0.98/1.72 ≈ 0.570, so F_Rd_m_fat
                            // is about 57% of F_Rd_m.
                            double n_NR = (combListFreqNr[i].F / dbe.A + Math.Abs(combListFreqNr[i].M * 100) / dbe.W) / (combListFreq[i].F / dbe.A + Math.Abs(combListFreq[i].M * 100) / dbe.W);
                            double r_i_Daggar = k_c / (1.22 + n_NR);
                            r_i_Daggar = Math.Min(r_i_Daggar, 0.80328);
                            double F_Rd_m_fat_temp = r_i_Daggar * F_Rd_m;
                            // Keeps the entry with the highest utilisation F/F_Rd_m_fat and
                            // overwrites F_d_freq_max with that entry's force.
                            if (combListFreq[i].F / F_Rd_m_fat_temp > currValue)
                            {
                                currValue = combListFreq[i].F / F_Rd_m_fat_temp;
                                n_NR_FM = n_NR;
                                r_fat_FM = r_i_Daggar;
                                F_Rd_m_fat = F_Rd_m_fat_temp;
                                F_d_freq_max = combListFreq[i].F;
                            }
                        }
                    }
                    // Applies the cap once more, which also covers a value left over when the loop
                    // did not run.
                    r_fat_FM = Math.Min(r_fat_FM, 0.80328);

                    // Momentengleichgewicht mit Momentenerhoehung n.EC2, Regelverfahren
                    M_d_stern = double.MinValue;
                    M_Rd_fat_Fd_freq = new List<double>();
                    M_Rd_S_fat_Fd_freq_min = double.MaxValue;
                    currValue = double.MinValue;
                    double M_d_exedNr_max_temp = 0;
                    foreach (LoadCase lc in combListFreq)
                    {
                        // IndexOf gives the position of lc, which is used to read the matching
                        // combListFreqNr entry.
                        int iIndex = combListFreq.IndexOf(lc);
                        double n_NR = (combListFreqNr[iIndex].F / dbe.A + Math.Abs(combListFreqNr[iIndex].M * 100) / dbe.W) / (combListFreq[iIndex].F / dbe.A + Math.Abs(combListFreq[iIndex].M * 100) / dbe.W);
                        double r_i_Daggar = k_c / (1.22 + n_NR);
                        r_i_Daggar = Math.Min(r_i_Daggar, 0.80328);
                        double F_Rd_m_fat_temp = r_i_Daggar * F_Rd_m;
                        // Quotient umformen n.EC2, NA(D), Gl. 2.7b
                        double n_M = Math.Abs(combListFreqNr[iIndex].M) / Math.Abs(combListFreq[iIndex].M);
                        // n_M is NaN only when both moments are zero, and is then set to 0. A zero
                        // frequent moment with a nonzero qNr moment gives infinity and therefore a
                        // zero M_Rd_K_fat.
                        if (double.IsNaN(n_M))
                        {
                            n_M = 0;
                        }
                        // The concrete moment is reduced using the moment ratio n_M without a cap,
                        // while the steel moment uses the capped force-based factor.
                        double M_Rd_K_fat = (k_c / (1.22 + n_M)) * M_Rd_K;
                        double M_Rd_S_fat = r_i_Daggar * M_Rd_S;
                        double M_Rd_S_fat_temp = 0;
                        // Uses the same triangle and clamping as the design loop, but against the
                        // reduced force capacity F_Rd_m_fat_temp.
                        double M_Rd_K_fat_Fd_temp = Math.Max(M_Rd_K_fat * (1 - lc.F / F_Rd_m_fat_temp), 0);
                        if (lc.F <= F_Rd_m_fat_temp / 2)
                        {
                            M_Rd_S_fat_temp = 2 * M_Rd_S_fat * lc.F / F_Rd_m_fat_temp;
                        }
                        else
                        {
                            M_Rd_S_fat_temp = 2 * M_Rd_S_fat * (1 - lc.F / F_Rd_m_fat_temp);
                        }
                        M_Rd_S_fat_temp = Math.Max(M_Rd_S_fat_temp, 0);
                        double M_Rd_fat_Fd_temp = M_Rd_K_fat_Fd_temp + M_Rd_S_fat_temp;
                        double exedNr = Math.Abs(lc.M) / M_Rd_fat_Fd_temp;
                        // Same selection rule as for the design combinations, but the stored
                        // utilisation starts at 0. A case with zero moment therefore never
                        // governs, and M_Rd_S_fat_Fd_freq_min can stay at double.MaxValue.
                        if ((M_Rd_fat_Fd_temp == 0 && Math.Abs(lc.M) > (double.IsPositiveInfinity(M_d_exedNr_max_temp) ? currValue : 0)) ||
                            (M_Rd_fat_Fd_temp > 0 && exedNr > M_d_exedNr_max_temp))
                        {
                            currValue = Math.Abs(lc.M);
                            M_Rd_S_fat_Fd_freq_min = M_Rd_S_fat_temp;
                            if (M_Rd_fat_Fd_temp > 0)
                            {
                                M_d_exedNr_max_temp = exedNr;
                            }
                            else
                            {
                                M_d_exedNr_max_temp = double.PositiveInfinity;
                            }
                        }
                        M_Rd_fat_Fd_freq.Add(M_Rd_fat_Fd_temp);
                    }

                    // zusaetzlich UK: Konsolhebel als Bueg aufgrund Knickgefahr, Knickfall "Bueg"
                    k_BM = 0.275;
                    // Le is capped at 33 for both k_BM and k_QK. Example: Le = 18 gives k_BM =
                    // 0.275*(1.1 - 0.1) = 0.275.
                    double lp = Math.Min(Global.project.Le, 33);
                    k_BM *= (1.1 - lp / 180.0);
                    k_BH = 0.013;
                    // zuerst Regelverfahren Zug im Beton --> unguenstigster 1.5 * QK-LF*Fd f. M
                    currValue = double.MinValue;
                    foreach (LoadCase lc in combList)
                    {
                        // Je nach Beanspruchung wird M_Rd_S rekalkuliert, wie oben bei M_Rd_max
                        double m_rd_s_TempK = 0;
                        if (lc.F <= F_Rd_m / 2)
                        {
                            m_rd_s_TempK = 2 * M_Rd_S * lc.F / F_Rd_m;
                        }
                        else
                        {
                            m_rd_s_TempK = 2 * M_Rd_S * (1 - lc.F / F_Rd_m);
                        }
                        // Eventuelle Aufteilung M_Ed in beton- und staehlernen Anteil
                        double M_d_S = 0;
                        double M_d_K = 0;
                        // This local H_d hides the field H_d, so the field keeps the maximum found
                        // earlier.
                        double H_d = 0;
                        // The absolute moment goes to the steel share up to its capacity, and only
                        // the remainder is assigned to concrete. Example: capacity 5 and |M| = 8
                        // give M_d_S = 5 and M_d_K = 3.
                        if (Math.Abs(lc.M) <= m_rd_s_TempK)
                        {
                            M_d_S = Math.Abs(lc.M);
                            M_d_K = 0;
                        }
                        else
                        {
                            M_d_S = m_rd_s_TempK;
                            M_d_K = Math.Abs(lc.M) - M_d_S;
                        }
                        H_d = Math.Abs(lc.H);
                        // The governing case maximises k_BM*M_d_K + k_BH*H_d, and its split is
                        // kept in M_d_S1, M_d_K1 and H_d1.
                        if (k_BM * M_d_K + k_BH * H_d > currValue)
                        {
                            currValue = k_BM * M_d_K + k_BH * H_d;
                            M_d_S1 = M_d_S;
                            M_d_K1 = M_d_K;
                            H_d1 = H_d;
                        }
                    }
                    // Ermuedung
                    a_Bue_K_temp_stern = double.MinValue;
                    // Maximalmoment im Stahl, L Gl
                    for (int i = 0; i < combListFreqNr.Count; i++)
                    {
                        // In these loops, the qNr moments and forces are multiplied by the
                        // constant 6.21 and compared with the steel capacity multiplied by the
                        // same constant.
                        double M_d_stern_temp = Math.Abs(combListFreqNr[i].M) * 6.21;
                        double n_NR = (combListFreqNr[i].F / dbe.A + Math.Abs(combListFreqNr[i].M * 100) / dbe.W) / (combListFreq[i].F / dbe.A + Math.Abs(combListFreq[i].M * 100) / dbe.W);
                        double r_i_Daggar = k_c / (1.22 + n_NR);
                        r_i_Daggar = Math.Min(r_i_Daggar, 0.80328);
                        double F_Rd_m_fat_temp = r_i_Daggar * F_Rd_m;
                        // Quotient umformen n.EC2, NA(D), Gl. 2.7b
                        double n_M = Math.Abs(combListFreqNr[i].M) / Math.Abs(combListFreq[i].M);
                        if (double.IsNaN(n_M))
                        {
                            n_M = 0;
                        }
                        double M_Rd_K_fat = (k_c / (1.22 + n_M)) * M_Rd_K;
                        double M_Rd_S_fat = r_i_Daggar * M_Rd_S;
                        double M_Rd_S_fat_temp = 0;
                        double lp1 = combListFreq[i].F / F_Rd_m_fat_temp;
                        if (combListFreq[i].F <= F_Rd_m_fat_temp / 2)
                        {
                            M_Rd_S_fat_temp = 2 * M_Rd_S_fat * combListFreq[i].F / F_Rd_m_fat_temp;
                        }
                        else
                        {
                            M_Rd_S_fat_temp = 2 * M_Rd_S_fat * (1 - combListFreq[i].F / F_Rd_m_fat_temp);
                        }
                        double M_d_S_stern = 0;
                        double M_Rd_S_fat_temp2 = 0;
                        M_Rd_S_fat_temp2 = 6.21 * M_Rd_S_fat_temp;
                        // Only the part above the scaled steel capacity counts. M_d_S_stern1
                        // stores the scaled capacity itself, not the steel share.
                        if (M_d_stern_temp <= 6.21 * M_Rd_S_fat_temp)
                        {
                            M_d_S_stern = 0;

                        }
                        else
                        {
                            M_d_S_stern = M_d_stern_temp - M_Rd_S_fat_temp2;
                        }
                        // Because the start value is double.MinValue, the first entry is taken
                        // even when its excess is 0.
                        if (k_BM * M_d_S_stern > a_Bue_K_temp_stern)
                        {
                            a_Bue_K_temp_stern = k_BM * M_d_S_stern;
                            M_d_K_stern1 = M_d_S_stern;
                            M_d_S_stern1 = M_Rd_S_fat_temp2;
                            M_d_stern = M_d_stern_temp;
                        }
                    }
                    // If combListFreqNr is empty, a_Bue_K_temp_stern stays at double.MinValue and
                    // the design value is used.
                    a_Bue_K = Math.Max(currValue, a_Bue_K_temp_stern);
                    k_QK = 0.23;
                    // k_QK = 0.23*15/(lp-3). Example: Le = 18 gives 0.23 and Le = 33 gives 0.115.
                    k_QK *= 15.0 / (lp - 3);
                    double k_QK_stern;
                    // The start values are halved so that adding two of them stays finite at
                    // double.MinValue instead of overflowing to negative infinity.
                    double k_QM_stern = double.MinValue / 2;
                    // zuerst Regelverfahren Zug im Beton --> unguenstigster 1.5 * QK-LF*Fd f. M
                    a_SpQ = double.MinValue / 2;
                    k_QH = 0.023;
                    double tempValue = double.MinValue / 2;
                    foreach (LoadCase lc in combList)
                    {
                        double m_rd_s_TempK = 0;
                        if (lc.F <= F_Rd_m / 2)
                        {
                            m_rd_s_TempK = 2 * M_Rd_S * lc.F / F_Rd_m;
                        }
                        else
                        {
                            m_rd_s_TempK = 2 * M_Rd_S * (1 - lc.F / F_Rd_m);
                        }
                        double M_d_S = 0;
                        double M_d_K = 0;
                        double H_d = 0;
                        if (Math.Abs(lc.M) <= m_rd_s_TempK)
                        {
                            M_d_S = Math.Abs(lc.M);
                            M_d_K = 0;
                        }
                        else
                        {
                            M_d_S = m_rd_s_TempK;
                            M_d_K = Math.Abs(lc.M) - M_d_S;
                        }
                        H_d = Math.Abs(lc.H);
                        // The governing case maximises the sum of both parts. tempValue keeps the
                        // first part and a_SpQ temporarily holds the second, until the two are
                        // combined after the next loop.
                        double auxValue = k_QK * M_d_K + k_QH * H_d;
                        double auxValue2 = k_QF * lc.F / 1000 + k_QM * M_d_S;
                        if (auxValue + auxValue2 > tempValue + a_SpQ)
                        {
                            M_d_K2 = M_d_K;
                            H_d2 = H_d;
                            tempValue = auxValue;
                            a_SpQ = auxValue2;
                            M_d_S2 = M_d_S;
                            F_d2 = lc.F;
                        }
                    }

                    // Ermuedung
                    a_Bue_K_temp_stern = double.MinValue / 2;
                    // Maximalmoment im Stahl, L Gl
                    for (int i = 0; i < combListFreqNr.Count; i++)
                    {
                        // Recomputes the same reduction factors and scaled steel capacity per
                        // entry as the previous loop.
                        double M_d_stern_temp = Math.Abs(combListFreqNr[i].M) * 6.21;
                        double n_NR = (combListFreqNr[i].F / dbe.A + Math.Abs(combListFreqNr[i].M * 100) / dbe.W) / (combListFreq[i].F / dbe.A + Math.Abs(combListFreq[i].M * 100) / dbe.W);
                        double r_i_Daggar = k_c / (1.22 + n_NR);
                        r_i_Daggar = Math.Min(r_i_Daggar, 0.80328);
                        double F_Rd_m_fat_temp = r_i_Daggar * F_Rd_m;
                        // Quotient umformen n.EC2, NA(D), Gl. 2.7b
                        double n_M = Math.Abs(combListFreqNr[i].M) / Math.Abs(combListFreq[i].M);
                        if (double.IsNaN(n_M))
                        {
                            n_M = 0;
                        }
                        double M_Rd_K_fat = (k_c / (1.22 + n_M)) * M_Rd_K;
                        double M_Rd_S_fat = r_i_Daggar * M_Rd_S;
                        double M_Rd_S_fat_temp = 0;
                        double lp1 = combListFreq[i].F / F_Rd_m_fat_temp;
                        if (combListFreq[i].F <= F_Rd_m_fat_temp / 2)
                        {
                            M_Rd_S_fat_temp = 2 * M_Rd_S_fat * combListFreq[i].F / F_Rd_m_fat_temp;
                        }
                        else
                        {
                            M_Rd_S_fat_temp = 2 * M_Rd_S_fat * (1 - combListFreq[i].F / F_Rd_m_fat_temp);
                        }
                        double M_d_S_stern = 0;
                        double M_Rd_S_fat_temp2 = 0;
                        M_Rd_S_fat_temp2 = 6.21 * M_Rd_S_fat_temp;
                        // Below the scaled capacity, the whole scaled moment counts as the steel
                        // share, whereas the earlier loop stored the capacity in that case.
                        if (M_d_stern_temp <= 6.21 * M_Rd_S_fat_temp)
                        {
                            M_d_S_stern = 0;
                            M_Rd_S_fat_temp2 = M_d_stern_temp;
                        }
                        else
                        {
                            M_d_S_stern = M_d_stern_temp - M_Rd_S_fat_temp2;
                        }
                        // Scaled force of the qNr part. The governing entry maximises k_QK times
                        // the excess, plus k_QF*F/1000, plus k_QM times the steel share.
                        double F_d_stern = combListFreqNr[i].F * 6.21;
                        double k_QK_stern_temp = k_QK * M_d_S_stern;
                        double k_QM_stern_temp = k_QF * F_d_stern / 1000 + k_QM * M_Rd_S_fat_temp2;
                        if (k_QK_stern_temp + k_QM_stern_temp > a_Bue_K_temp_stern + k_QM_stern)
                        {
                            a_Bue_K_temp_stern = k_QK_stern_temp;
                            M_d_K_stern2 = M_d_S_stern;
                            M_d_S_stern2 = M_Rd_S_fat_temp2;
                            k_QM_stern = k_QM_stern_temp;
                            F_d_stern2 = F_d_stern;
                        }
                    }
                    k_QK_stern = a_Bue_K_temp_stern;
                    // a_SpQ becomes the larger of the design sum and the scaled qNr sum.
                    a_SpQ = Math.Max(tempValue + a_SpQ, k_QK_stern + k_QM_stern);
                    F_d_stern3 = double.MinValue;
                    for (int i = 0; i < combListFreqNr.Count; i++)
                    {
                        F_d_stern3 = Math.Max(F_d_stern3, combListFreqNr[i].F * 6.21);
                    }
                    // A_SpL is k_LF/1000 times the larger of the largest design force and the
                    // largest scaled qNr force.
                    A_SpL = Math.Max(k_LF * F_d_max / 1000, k_LF * F_d_stern3 / 1000);
                }
                else
                {
                    // Same profile values and fck scaling as in the fixing branch, but without the
                    // length factor on M_Rd_K.
                    F_Rd_m = dbe._F_Rdm;
                    M_Rd_K = dbe._M_RdK;
                    M_Rd_S = dbe._M_RdS;

                    fck = Concrete.GetFckVal(Global.project.concrete);
                    if (fck > 30)
                    {
                        fck = 30;
                    }
                    if (Global.project.concrete < 2)
                    {
                        F_Rd_m *= fck / 30;
                        M_Rd_S *= fck / 30;
                        M_Rd_K *= Math.Pow(fck / 30, 2.0 / 3.0);
                    }

                    k_c = 0.98;
                    double currValue = double.MinValue;
                    if (combListFreq.Count == combListFreqNr.Count)
                    {
                        for (int i = 0; i < combListFreq.Count; i++)
                        {
                            // Here n_NR is the plain force ratio, with no moments or section
                            // values. Example: 20/80 gives 0.25, and r = 0.98/1.47 ≈ 0.667.
                            double n_NR = combListFreqNr[i].F / combListFreq[i].F;
                            double r_i_Daggar = k_c / (1.22 + n_NR);
                            r_i_Daggar = Math.Min(r_i_Daggar, 0.80328);
                            double F_Rd_m_fat_temp = r_i_Daggar * F_Rd_m;
                            if (combListFreq[i].F / F_Rd_m_fat_temp > currValue)
                            {
                                currValue = combListFreq[i].F / F_Rd_m_fat_temp;
                                n_NR_FM = n_NR;
                                r_fat_FM = r_i_Daggar;
                                F_Rd_m_fat = F_Rd_m_fat_temp;
                                F_d_freq_max = combListFreq[i].F;
                            }
                        }
                    }
                    r_fat_FM = Math.Min(r_fat_FM, 0.80328);
                    a_Bue_K = 5.24;
                    // Maximalmoment im Stahl, L Gl
                    F_d_stern2 = double.MinValue;

                    foreach (LoadCase l in combListFreqNr)
                    {
                        F_d_stern2 = Math.Max(F_d_stern2, l.F * 6.21);
                    }
                    k_QF = dbe._k_QF;
                    // Force-based only: k_QF/1000 times the larger of F_d_max and the scaled qNr
                    // maximum, clamped at 0. With no paired lists, F_d_stern2 stays at
                    // double.MinValue.
                    a_SpQ = Math.Max(k_QF * F_d_max / 1000, k_QF * F_d_stern2 / 1000);
                    if (a_SpQ < 0)
                    {
                        a_SpQ = 0;
                    }
                    k_LF = dbe._k_LF;
                    A_SpL = Math.Max(k_LF * F_d_max / 1000, k_LF * F_d_stern2 / 1000);
                }

                // Type 0 clears both values, type 1 computes them, and any other value leaves them
                // as they were.
                if (Global.project.nominalReinforcementCalcType == 0)
                {
                    A_konstr_buegel_ec2 = 0;
                    A_konstr_laengs_ec2 = 0;
                }
                else if (Global.project.nominalReinforcementCalcType == 1)
                {
                    // The dimensions are multiplied by 10. lpAn_temp divides b back out, so the
                    // stirrup value comes to rho*100*b/1000.
                    double lph = Global.project.h * 10;
                    double lpb = Global.project.b * 10;
                    double lpA = lph * lpb;

                    double lpfck = Concrete.GetFckVal(Global.project.concrete);
                    if (lpfck > 30)
                    {
                        lpfck = 30;
                    }
                    double fyk = 500;
                    double lprho_s_minSl = Concrete.GetRhoMinVal(Global.project.concrete) * 100;
                    double lpAn_temp = lpb / 10;
                    double kc = 1;
                    double lpAn_min_temp = lprho_s_minSl * lpAn_temp / 1000 * kc;
                    // fctm = 0.3*fck^(2/3) using the capped fck. lpI is b*h^3/12 divided by h/2,
                    // which equals b*h^2/6.
                    double fctm = 0.3 * Math.Pow(lpfck, 2.0 / 3.0);
                    double lpx = lph / 2;
                    double lpI = lpb * Math.Pow(lph, 3) / 12 / lpx;
                    // lpd2 is the scaled height minus cnom plus 15.
                    double lpd1 = Global.project.cnom + 10 + 5;
                    double lpd2 = lph - lpd1;
                    // Minimum longitudinal area is lpI*fctm/(0.9*lpd2*fyk). Example with b = 30, h
                    // = 40, fck = 30, cnom = 30: lpI = 8,000,000, fctm ≈ 2.896 and lpd2 = 355,
                    // giving about 145.0, or 1.45 after dividing by 100.
                    double lpAs_min = lpI * fctm / (0.9 * lpd2 * fyk);
                    //Umrechnung von mm2 auf cm2
                    lpAs_min = lpAs_min / 100;
                    A_konstr_buegel_ec2 = lpAn_min_temp;
                    A_konstr_laengs_ec2 = lpAs_min;
                }

                // Reached only when every step above has completed without an early return or
                // exception.
                newCalcNeeded = false;

                return;
            }
            catch (Exception e)
            {
                // Any exception, including a failed profile lookup, hides the wait form and shows
                // the exception's message; fields written before the failure keep their new
                // values.
                Hide();
                Global.ErrorForm(e.Message, VLoad.Properties.Common.EvidenceError_Header);
            }
        }

        /// <summary>
        /// Returns true when at least one vertical variable load has a nonzero qNr, which is the
        /// same condition under which DoCalc fills combListFreq and combListFreqNr. Returns false
        /// for an empty list or on any exception.
        /// </summary>
        public bool ErmuedungsEvidence()
        {
            try
            {
                bool bRet = false;
                if (Global.project.variableVert.Count == 0)
                {
                    return false;
                }
                foreach (VariableLoad vl in Global.project.variableVert)
                {
                    if (vl.qNr != 0)
                    {
                        bRet = true;
                        break;
                    }
                }
                if (bRet)
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }
    }
}
