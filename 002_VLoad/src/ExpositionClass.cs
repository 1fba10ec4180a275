/*
 * Builds a shared, fixed catalogue of exposure classes, with one ExpositionInfo record per class.
 * FillList must run before expositionList is read, because the field stays null until then. Every
 * call replaces the list with new objects, so Selected flags set on earlier entries are dropped.
 * Entries carry a group number from 0 to 4, one per block of classes (XC, XD, XS, XF, XA), and
 * their list positions follow the numbering in the trailing comments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VLoad.Properties;

namespace VLoad
{
	public static class ExpositionClass
    {
        /// <summary>
        /// Null until FillList runs, and replaced by a new list, not emptied, on each later call.
        /// </summary>
        public static List<ExpositionInfo> expositionList;

		#region ############## FillList ########################
		public static void FillList()
		{
			// Any exception is swallowed without a message, which leaves expositionList holding
			// whatever entries were added before the failure.
			try
			{
                expositionList = new List<ExpositionInfo>();
				expositionList.Clear();

				// Normale Umweltbedingungen
				expositionList.Add(new ExpositionInfo(0, MaterialDesc.XC_desc, "XC1", MaterialDesc.XC1_desc, 10, 10, 20, 0, "C16/20")); // 0
				// For the group 0 to 2 rows the seventh argument equals the fifth plus the sixth:
				// here 20 + 15 = 35, and for XD1 40 + 15 = 55.
				expositionList.Add(new ExpositionInfo(0, MaterialDesc.XC_desc, "XC2", MaterialDesc.XC2_desc, 20, 15, 35, 0, "C16/20")); // 1
				expositionList.Add(new ExpositionInfo(0, MaterialDesc.XC_desc, "XC3", MaterialDesc.XC3_desc, 20, 15, 35, 0, "C20/25")); // 2
				expositionList.Add(new ExpositionInfo(0, MaterialDesc.XC_desc, "XC4", MaterialDesc.XC4_desc, 25, 15, 40, 1, "C25/30")); // 3

				// XD - Chloride
				expositionList.Add(new ExpositionInfo(1, MaterialDesc.XD_desc, "XD1", MaterialDesc.XD1_desc, 40, 15, 55, 2, "C30/37 a)")); // 4
				expositionList.Add(new ExpositionInfo(1, MaterialDesc.XD_desc, "XD2", MaterialDesc.XD2_desc, 40, 15, 55, 3, "C35/45 a)")); // 5
				expositionList.Add(new ExpositionInfo(1, MaterialDesc.XD_desc, "XD3", MaterialDesc.XD3_desc, 40, 15, 55, 3, "C35/45 a)")); // 6

				// XS - Meerwasser
				expositionList.Add(new ExpositionInfo(2, MaterialDesc.XS_desc, "XS1", MaterialDesc.XS1_desc, 40, 15, 55, 2, "C30/37 a)")); // 7
				expositionList.Add(new ExpositionInfo(2, MaterialDesc.XS_desc, "XS2", MaterialDesc.XS2_desc, 40, 15, 55, 3, "C35/45 a)")); // 8
				expositionList.Add(new ExpositionInfo(2, MaterialDesc.XS_desc, "XS3", MaterialDesc.XS3_desc, 40, 15, 55, 3, "C35/45 a)")); // 9

				// XF - Frost
				expositionList.Add(new ExpositionInfo(3, MaterialDesc.XF_desc, "XF1", MaterialDesc.XF1_desc, 0, 0, 0, 1, "C25/30")); // 10
				// The frost and chemical-attack rows (groups 3 and 4) pass 0 for minDoubling,
				// holdDimension and cnom, so only minConcrete and minDesc carry values for them.
				expositionList.Add(new ExpositionInfo(3, MaterialDesc.XF_desc, "XF2", MaterialDesc.XF2_desc, 0, 0, 0, 3, "C25/30 b) C35/45")); // 11
				expositionList.Add(new ExpositionInfo(3, MaterialDesc.XF_desc, "XF3", MaterialDesc.XF3_desc, 0, 0, 0, 3, "C25/30 b) C35/45")); // 12
				expositionList.Add(new ExpositionInfo(3, MaterialDesc.XF_desc, "XF4", MaterialDesc.XF4_desc, 0, 0, 0, 4, "C30/37 b) c) C40/50d)")); // 13

				// XA - chemischer Angriff
				expositionList.Add(new ExpositionInfo(4, MaterialDesc.XA_desc, "XA1", MaterialDesc.XA1_desc, 0, 0, 0, 1, "C25/30")); // 14
				expositionList.Add(new ExpositionInfo(4, MaterialDesc.XA_desc, "XA2", MaterialDesc.XA2_desc, 0, 0, 0, 3, "C35/45 a)")); // 15
				expositionList.Add(new ExpositionInfo(4, MaterialDesc.XA_desc, "XA3", MaterialDesc.XA3_desc, 0, 0, 0, 3, "C35/45 a)")); // 16
			}
			catch (Exception ex)
			{

			}
		}
		#endregion
	}

    #region #################################################### Klasse ExpositionInfo ###################################################
    /// <summary>
    /// A read-only view of one exposure class row, where Selected is the only settable property;
    /// group and minConcrete are reachable only through their public fields.
    /// </summary>
    public class ExpositionInfo
    {
        public int minDoubling;
        public int holdDimension;
        public int cnom;
        public int minConcrete;
        public bool selected;
        /// <summary>
        /// In the list FillList builds this is 0 to 4, one value per block of classes.
        /// </summary>
        public int group;

        public string desc = "";
        public string expClass = "";
        public string influence = "";
        public string minDesc = "";

        #region ############### Konstruktor ######################
        /// <summary>
        /// Leaves the numbers at 0, the strings empty and selected false.
        /// </summary>
        public ExpositionInfo()
        {
        }

        /// <summary>
        /// Sets every field except selected, which stays false until it is set through Selected.
        /// </summary>
        public ExpositionInfo(int group, string desc, string expClass, string influence, int minDoubling, int holdDimension, int cnom, int minConcrete, string minDesc)
        {
            this.group = group;
            this.desc = desc;
            this.expClass = expClass;
            this.influence = influence;
            this.minDoubling = minDoubling;
            this.holdDimension = holdDimension;
            this.cnom = cnom;
            this.minConcrete = minConcrete;
            this.minDesc = minDesc;
        }
        #endregion
        #region ############## Properties ##########################
        public string Desc
        {
            get
            {
                return desc;
            }
        }
        public string ExpClass
        {
            get
            {
                return expClass;
            }
        }
        public string Influence
        {
            get
            {
                return influence;
            }
        }
        public int MinDoubling
        {
            get
            {
                return minDoubling;
            }
        }
        public int HoldDimension
        {
            get
            {
                return holdDimension;
            }
        }
        public int Cnom
        {
            get
            {
                return cnom;
            }
        }
        public string MinDesc
        {
            get
            {
                return minDesc;
            }
        }
        public bool Selected
        {
            get
            {
                return selected;
            }
            set
            {
                selected = value;
            }
        }
        #endregion
    }
    #endregion
}
