/*
 * Builds a table report whose columns come from a list of column parameters. SetData stores the
 * rows and the column list and binds the rows as the data source. CreateLabelTable then reads that
 * list to lay out a header row, an optional unit row and one detail label per column, side by
 * side. The captionOnEveryPage flag decides which band gets filled: the panel pair in the page
 * header band, which repeats on each page, or the pair in the report header band. The other band
 * is hidden. After printing, a handler sets every header and unit cell to the height of the
 * tallest one in its row. SetData must run before CreateLabelTable, because the layout reads
 * reportColumnParams.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Drawing;

namespace reportGeneration
{
    public class LargeTableReport_oldStyle : ReportDinA4
    {
        /// <summary>
        /// Set by CreateLabelTable and read again in the AfterPrint handler, so both choose the
        /// same panel pair.
        /// </summary>
        protected bool captionOnEveryPage;
        /// <summary>
        /// True only when the first column's _secondRow flag was set. It tells the AfterPrint
        /// handler whether the unit panel has cells to level.
        /// </summary>
        protected bool unitRow;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// PageHeader holds xrPanelHeader and xrPanelUnit, and ReportHeader holds the two *Single
        /// panels. Only one pair is filled per report.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPanel xrPanelHeader;
        private DevExpress.XtraReports.UI.XRPanel xrPanelUnit;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRPanel xrPanelUnitSingle;
        private DevExpress.XtraReports.UI.XRPanel xrPanelHeaderSingle;

        protected List<LargeTableData> largeData = new List<LargeTableData>();
        /// <summary>
        /// One entry per column, in left-to-right order. The entry at index i also fixes the detail
        /// binding to field "Val" + (i + 1).
        /// </summary>
        protected List<ReportColumnParams> reportColumnParams = new List<ReportColumnParams>();

        public LargeTableReport_oldStyle()
        {
            InitializeComponent();
        }  // LargeTableReport_oldStyle

        /// <summary>
        /// Keeps references to the caller's lists, so later changes to those lists show through in
        /// the report.
        /// </summary>
        public void SetData(List<LargeTableData> data, List<ReportColumnParams> reportColumnParams)
        {
            try {
                largeData = data;
                this.reportColumnParams = reportColumnParams;
                DataSource = data;
            } // try
            catch (Exception e) { }
        }   // SetData

        /// <summary>
        /// Turns plain text with markers into RTF: {^..^} becomes superscript, {_.._} subscript and
        /// {%..%} bold. Text that contains "{\rtf1" anywhere is taken as ready-made RTF. The
        /// alignment code is "c" for center, "r" for right, and anything else gives left.
        /// </summary>
        private static void SetRichText(string text, XRRichText label, string alignment)
        {
            if (!text.Contains("{\\rtf1"))
            {
                RichTextBox hlp = new RichTextBox();
                hlp.Font = (Font)label.Font;
                hlp.ForeColor = label.ForeColor;

                if (alignment == "c") hlp.SelectionAlignment = HorizontalAlignment.Center;
                else if (alignment == "r") hlp.SelectionAlignment = HorizontalAlignment.Right;
                else hlp.SelectionAlignment = HorizontalAlignment.Left;
                
                // Inserting through SelectedText after SelectionAlignment is set makes the
                // alignment and font apply to the new text.
                hlp.SelectedText = text;

                string rtfText = hlp.Rtf;
                // Mono's RichTextBox leaves the text's last closing brace unescaped; escape each brace that closes a marker, as .NET does.
                rtfText = System.Text.RegularExpressions.Regex.Replace(rtfText, @"(?<=[\^_%])\}", @"\}");

                // The RichTextBox writes literal braces as \{ and \}, so the markers appear
                // escaped. The replacements only match after the regex above. Example: "m{^2^}"
                // becomes "m\{^2^\}" and then "m\super 2\nosupersub ".
                rtfText = rtfText.Replace(@"\{^", @"\super ");
                rtfText = rtfText.Replace(@"^\}", @"\nosupersub ");
                rtfText = rtfText.Replace(@"\{_", @"\sub ");
                rtfText = rtfText.Replace(@"_\}", @"\nosupersub ");
                rtfText = rtfText.Replace(@"\{%", @"\b ");
                rtfText = rtfText.Replace(@"%\}", @"\b0 ");
                label.Rtf = rtfText;
                hlp.Dispose();
            }
            else label.Rtf = text;

            // Vertical centering and the horizontal alignment are set the same way in both
            // branches.
            if (alignment == "c") label.TextAlignment = TextAlignment.MiddleCenter;
            else if (alignment == "r") label.TextAlignment = TextAlignment.MiddleRight;
            else label.TextAlignment = TextAlignment.MiddleLeft;
        }

        /// <summary>
        /// Builds the whole table layout from reportColumnParams. headerStyle formats the header
        /// and unit cells, while the even and odd styles color alternating detail rows.
        /// </summary>
        public void CreateLabelTable(ReportStyle headerStyle, ReportStyle evenTextStyle, ReportStyle oddTextStyle, bool captionOnEveryPage = false)
        {
            try
            {
                XRPanel header;
                XRPanel unit;
                float leftOffset;
                XRControlStyle evenStyle = new XRControlStyle();
                XRControlStyle oddStyle = new XRControlStyle();

                bool border = false;
				this.captionOnEveryPage = captionOnEveryPage;

                evenStyle.Name = "even";
                oddStyle.Name = "odd";
                oddStyle.BackColor = oddTextStyle.backcolor;
                oddStyle.ForeColor = oddTextStyle.textcolor;
                oddStyle.Font = (DXFont)oddTextStyle.font;
                evenStyle.BackColor = evenTextStyle.backcolor;
                evenStyle.ForeColor = evenTextStyle.textcolor;
                evenStyle.Font = (DXFont)evenTextStyle.font;
                // Clearing first means a second call replaces the "even" and "odd" styles instead
                // of adding duplicates.
                StyleSheet.Clear();
                StyleSheet.Add(evenStyle);
                StyleSheet.Add(oddStyle);

                header = xrPanelHeader;
                unit = xrPanelUnit;

                // Without a repeating caption, the cells go into the report header band, so they
                // print once at the start.
                if (!captionOnEveryPage)
                {
                    header = xrPanelHeaderSingle;
                    unit = xrPanelUnitSingle;
                    PageHeader.Visible = false;
                    ReportHeader.Visible = true;
                }
                else
                {
                    PageHeader.Visible = true;
                    ReportHeader.Visible = false;
                }               

                // leftOffset is the running x position. With widths 300, 500 and 400, the columns
                // start at 0, 300 and 800.
                leftOffset = 0;
                for (int i = 0; i < reportColumnParams.Count; i++)
                {
                    XRRichText hdlb = new XRRichText();
                    header.Controls.Add(hdlb);

                    hdlb.LeftF = leftOffset;
                    hdlb.WidthF = reportColumnParams[i].Width;
                    
                    SetRichText(reportColumnParams[i].Header, hdlb, reportColumnParams[i].Alignment);

                    hdlb.CanGrow = true;
                    hdlb.Font = (DXFont)headerStyle.font;
                    hdlb.Height = headerStyle.height;
                    hdlb.BackColor = headerStyle.backcolor;
                    hdlb.ForeColor = headerStyle.textcolor;

                    if (border)
                        if (i == 0)
                            hdlb.Borders = BorderSide.All;
                        else if (i == reportColumnParams.Count - 1)
                            hdlb.Borders = BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
                        else
                            hdlb.Borders = BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
                    leftOffset += reportColumnParams[i].Width;
                }



                leftOffset = 0;
                unitRow = false;
                // The first column's flag alone decides whether any column gets a unit row.
                if (reportColumnParams[0]._secondRow)
                {
                    unitRow = true;
                    for (int i = 0; i < reportColumnParams.Count; i++)
                    {
                        XRRichText unitlb = new XRRichText();
                        unit.Controls.Add(unitlb);

                        unitlb.LeftF = leftOffset;
                        unitlb.WidthF = reportColumnParams[i].Width;

                        SetRichText(reportColumnParams[i].Unit, unitlb, reportColumnParams[i].Alignment);

                        unitlb.CanGrow = true;
                        unitlb.Font = (DXFont)headerStyle.font;
                        unitlb.Height = headerStyle.height;
                        unitlb.BackColor = headerStyle.backcolor;
                        unitlb.ForeColor = headerStyle.textcolor;
                        if (border)
                            if (i == 0)
                                unitlb.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                            else if (i == reportColumnParams.Count - 1)
                                unitlb.Borders = BorderSide.Right | BorderSide.Bottom;
                            else
                                unitlb.Borders = BorderSide.Right | BorderSide.Bottom;
                        leftOffset += reportColumnParams[i].Width;
                    }
                    // The unit panel is moved directly under the header panel, and the band is
                    // sized to end at the unit panel's bottom. Example: a header 40 high at y 0
                    // puts the unit top at 40, so the band height is 80.
                    unit.TopF = header.BottomF;
                    if (captionOnEveryPage)
                    {
                        PageHeader.HeightF = xrPanelUnit.BottomF;
                    }
                    else
                    {
                        ReportHeader.HeightF = xrPanelUnitSingle.BottomF;
                    }

                }
                else
                {
                    // With no unit row, the unit panel is hidden and the band is only as tall as
                    // the header panel.
                    unit.Visible = false;
                    if (captionOnEveryPage)
                    {
                        PageHeader.HeightF = xrPanelHeader.Height;
                    }
                    else
                    {
                        ReportHeader.HeightF = xrPanelHeaderSingle.Height;
                    }
                }

                // The detail labels use the same offsets and widths as the header cells, so the
                // columns line up under their captions.
                leftOffset = 0;
                for (int i = 0; i < reportColumnParams.Count; i++)
                {
                    XRLabel lbl = new XRLabel();
                    Detail.Controls.Add(lbl);

                    lbl.LeftF = leftOffset;
                    lbl.WidthF = reportColumnParams[i].Width;

                    lbl.CanGrow = true;
                    lbl.Height = evenTextStyle.height;
                    lbl.Font = (DXFont)evenTextStyle.font;
                    lbl.Height = evenTextStyle.height;
                    lbl.BackColor = evenTextStyle.backcolor;
                    lbl.ForeColor = evenTextStyle.textcolor;
                    lbl.KeepTogether = true;

                    // Label i shows field Val1, Val2 and so on of the current data row, so column
                    // order must match those field numbers.
                    lbl.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "Val" + (i + 1).ToString()));
                    
                    // These names refer to the styles registered above, so the rows alternate
                    // between the two style colors.
                    lbl.EvenStyleName = "even";
                    lbl.OddStyleName = "odd";
                    if (reportColumnParams[i]._alignment == "c") lbl.TextAlignment = TextAlignment.MiddleCenter;
                    else if (reportColumnParams[i]._alignment == "r") lbl.TextAlignment = TextAlignment.MiddleRight;
                    else lbl.TextAlignment = TextAlignment.MiddleLeft;

                    if (border)
                        if (i == 0)
                            lbl.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                        else if (i == reportColumnParams.Count - 1)
                            lbl.Borders = BorderSide.Right | BorderSide.Bottom;
                        else
                            lbl.Borders = BorderSide.Right | BorderSide.Bottom;

                    leftOffset += reportColumnParams[i].Width;
                }

                Detail.HeightF = 0;

            } // try
            catch (Exception e) { }
        }   // CreateLabelTable

        /// <summary>
        /// Runs after printing (wired up in InitializeComponent). It sets every header cell to the
        /// height of the tallest one, and does the same for unit cells when unitRow is set.
        /// Example: heights 40, 75 and 40 all become 75. It assumes the panel's first Count
        /// controls are the cells CreateLabelTable added, in column order.
        /// </summary>
        private void LargeTableReport_oldStyle_AfterPrint(object sender, EventArgs e)
        {
            try
            {
                float maxheight = 0;
                XRControlCollection childs;

                childs = xrPanelHeaderSingle.Controls;
                // Must select the same panel that CreateLabelTable filled for the current
                // captionOnEveryPage value.
                if (captionOnEveryPage) childs = xrPanelHeader.Controls;

                for (int i = 0; i < reportColumnParams.Count; i++)
                {
                    maxheight = Math.Max(maxheight, childs[i].HeightF);
                }

                for (int i = 0; i < reportColumnParams.Count; i++)
                {
                    childs[i].HeightF = maxheight;
                }

                // Resetting here keeps the header maximum from carrying into the unit row.
                maxheight = 0;
                if (unitRow)
                {
                    childs = xrPanelUnitSingle.Controls;

                    if (captionOnEveryPage) childs = xrPanelUnit.Controls;

                    for (int i = 0; i < reportColumnParams.Count; i++)
                    {
                        maxheight = Math.Max(maxheight, childs[i].Height);
                    }

                    for (int i = 0; i < reportColumnParams.Count; i++)
                    {
                        childs[i].HeightF = maxheight;
                    }
                }
            } // try
            catch (Exception exc) { }
        }   // LargeTableReport_oldStyle_AfterPrint

        /// <summary>
        /// Disposes the designer component container, if one exists, before the base report
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. At Dpi 254 one unit is 0.1 mm, so each panel is 180 mm wide and 4 mm
        /// high. In both bands the header panel sits at y 0 and the unit panel at y 41.
        /// CreateLabelTable later moves the unit panel and resizes the bands.
        /// </summary>
        private void InitializeComponent()
        {
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPanelHeader = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelUnit = new DevExpress.XtraReports.UI.XRPanel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrPanelUnitSingle = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelHeaderSingle = new DevExpress.XtraReports.UI.XRPanel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.StylePriority.UseFont = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelHeader,
            this.xrPanelUnit});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 81F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrPanelHeader
            // 
            this.xrPanelHeader.Dpi = 254F;
            this.xrPanelHeader.KeepTogether = false;
            this.xrPanelHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanelHeader.Name = "xrPanelHeader";
            this.xrPanelHeader.SizeF = new System.Drawing.SizeF(1800F, 40F);
            // 
            // xrPanelUnit
            // 
            this.xrPanelUnit.Dpi = 254F;
            this.xrPanelUnit.KeepTogether = false;
            this.xrPanelUnit.LocationFloat = new DevExpress.Utils.PointFloat(0F, 41F);
            this.xrPanelUnit.Name = "xrPanelUnit";
            this.xrPanelUnit.SizeF = new System.Drawing.SizeF(1800F, 40F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelUnitSingle,
            this.xrPanelHeaderSingle});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 81F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrPanelUnitSingle
            // 
            this.xrPanelUnitSingle.Dpi = 254F;
            this.xrPanelUnitSingle.KeepTogether = false;
            this.xrPanelUnitSingle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 41F);
            this.xrPanelUnitSingle.Name = "xrPanelUnitSingle";
            this.xrPanelUnitSingle.SizeF = new System.Drawing.SizeF(1800F, 40F);
            // 
            // xrPanelHeaderSingle
            // 
            this.xrPanelHeaderSingle.Dpi = 254F;
            this.xrPanelHeaderSingle.KeepTogether = false;
            this.xrPanelHeaderSingle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanelHeaderSingle.Name = "xrPanelHeaderSingle";
            this.xrPanelHeaderSingle.SizeF = new System.Drawing.SizeF(1800F, 40F);
            // 
            // LargeTableReport_oldStyle
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportHeader});
            this.Margins = new DevExpress.Drawing.DXMargins(150F, 150F, 50F, 50F);
            this.Version = "22.2";
            this.AfterPrint += new System.EventHandler(this.LargeTableReport_oldStyle_AfterPrint);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            this.Controls.SetChildIndex(this.PageHeader, 0);
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }   // InitializeComponent

    }
}
