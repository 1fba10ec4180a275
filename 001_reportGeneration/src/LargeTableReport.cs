/*
 * Builds a table report from a list of row objects and a list of column descriptions. SetData
 * stores the rows, the table style, the columns and, in one overload, group-header descriptions,
 * and binds the rows as the report's DataSource. CreateLabelTable must run after that, because it
 * reads the stored style and columns. It adds an optional group-header row, a header row, an
 * optional unit row and one data-bound label per column to the Detail band. All rows are laid out
 * left to right by adding up column widths, so every row shares the same x positions;
 * captionOnEveryPage chooses between a header band that repeats on each page and one that does
 * not.
 */
using DevExpress.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.HtmlExport;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace reportGeneration
{
    /// <summary>
    /// Detail, TopMargin and BottomMargin are used here but not declared in this class, so they
    /// come from ReportDinA4, as does the static reportStyle used by the name-based SetData
    /// overloads.
    /// </summary>
    public class LargeTableReport : ReportDinA4
    {
        /// <summary>
        /// Holds the last value passed to CreateLabelTable; false means the caption sits in
        /// ReportHeader rather than the repeating PageHeader.
        /// </summary>
        protected bool captionOnEveryPage = false;
        /// <summary>
        /// Reset to false on each CreateLabelTable call and set to true only when the style asks
        /// for a unit row.
        /// </summary>
        protected bool unitRow = false;
        /// <summary>
        /// Replaced by every SetData overload and read throughout CreateLabelTable for fonts,
        /// colours, borders, padding and alignment.
        /// </summary>
        protected TableStyle tabStyle = new TableStyle();
        /// <summary>
        /// One entry per column; list order is the left-to-right column order, and width is added
        /// up to place each label.
        /// </summary>
        protected List<ColDesc> colDesc = new List<ColDesc>();
        /// <summary>
        /// Empty by default, so no group-header row is drawn; only the four-argument SetData
        /// replaces it.
        /// </summary>
        protected List<ColDesc> colHeaderDesc = new List<ColDesc>();
        /// <summary>
        /// Holds the same list that SetData assigns to DataSource.
        /// </summary>
        protected List<TableData> dataList;
        /// <summary>
        /// Cache of public properties keyed by the runtime type of each row. It is filled by
        /// SetData and never cleared, so entries from earlier calls remain.
        /// </summary>
        protected Dictionary<Type, System.Reflection.PropertyInfo[]> propInfo = new Dictionary<Type, System.Reflection.PropertyInfo[]>();

        /// <summary>
        /// The base constructor runs first and builds the inherited bands; InitializeComponent then
        /// creates the two header panels and bands and adds them to Bands.
        /// </summary>
        public LargeTableReport():base()
        {
            InitializeComponent();
        }

        /*
         * Sets the Data that should be printed. 
         * 
         * @param data - List of Objects that extend TableData. Each item of the list will be one table row
         * @param tabStyle - TableStyle object that contains base information about the appearance of the table
         * @param colDesc - List of ColDesc objects. Each item of the list stands for a 
         *                  specific column and is used to describe the corresponding column in data
         * 
         */
        public void SetData(List<TableData> data, TableStyle tabStyle, List<ColDesc> colDesc)
        {
            // Any exception, including a null list, is passed on to the caller; the report then
            // keeps its earlier data, style and columns, or only part of the new ones if the
            // failure came after the cache loop.
            try {
                // Keys on the runtime type, so each subtype of TableData in the list gets its own
                // entry; a null item throws at GetType.
                foreach (object obj in data)
                {
                    // The ContainsKey check is required, because Dictionary.Add throws on a key
                    // that is already present when several rows share a type.
                    if (!propInfo.ContainsKey(obj.GetType()))
                    {
                        propInfo.Add(obj.GetType(), obj.GetType().GetProperties());
                    }
                }
                this.dataList = data;
                this.tabStyle = tabStyle;
                // colHeaderDesc is left as it was, so group headers set by an earlier
                // four-argument call still apply to the next layout.
                this.colDesc = colDesc;
                // Each list item becomes one Detail row, and the data labels read their fields
                // from these items by the names in colDesc.
                this.DataSource = data;
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }

        /*
         * Sets the Data that should be printed. 
         * 
         * @param data - List of Objects that extend TableData. Each item of the list will be one table row
         * @param tabStyleName - Name of the TableStyle that contains base information about the appearance of the table
         * @param colDesc - List of ColDesc objects. Each item of the list stands for a 
         *                  specific column and is used to describe the corresponding column in data
         * 
         */
        public void SetData(List<TableData> data, string tabStyleName, List<ColDesc> colDesc)
        {
            // Same steps as the overload above, except that the style is looked up by name.
            try {
                foreach (object obj in data)
                {
                    if (!propInfo.ContainsKey(obj.GetType()))
                    {
                        propInfo.Add(obj.GetType(), obj.GetType().GetProperties());
                    }
                }
                this.dataList = data;
                // Resolves the style through the shared static reportStyle of the base class, so
                // every report that uses the same name gets the same style object.
                this.tabStyle = ReportDinA4.reportStyle.getStyle(tabStyleName);
                this.colDesc = colDesc;
                this.DataSource = data;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same as the name-based overload, and it also replaces colHeaderDesc; a non-empty list
        /// turns on the group-header row in CreateLabelTable.
        /// </summary>
        public void SetData(List<TableData> data, string tabStyleName, List<ColDesc> colDesc, List<ColDesc> colHeaderDesc)
        {
            try
            {
                foreach (object obj in data)
                {
                    if (!propInfo.ContainsKey(obj.GetType()))
                    {
                        propInfo.Add(obj.GetType(), obj.GetType().GetProperties());
                    }
                }
                this.dataList = data;
                this.tabStyle = ReportDinA4.reportStyle.getStyle(tabStyleName);
                this.colDesc = colDesc;
                this.colHeaderDesc = colHeaderDesc;
                this.DataSource = data;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /*
         *  Creates labels for header row and data row based on the data saved in self.tabStyle and self.colDesc
         *  
         *  @Param colDescHeight - Height for combined column header row (is not used, when there are no combined column headers)
         *  @Param headerHeight - Height for header row
         *  @Param unitHeight - Height for header unit row (is not used, when there is no header unit row)
         *  @Param dataHeight - Height for data row
         */
        public void CreateLabelTable(float colDescHeight, float headerHeight, float unitHeight, float dataHeight, bool captionOnEveryPage = false)
        {
            // Any exception stops label creation at that point and is passed on to the caller,
            // leaving a partly built table.
            try
            {
                // Stored first so the field matches the band chosen below, even if a later step
                // throws.
                this.captionOnEveryPage = captionOnEveryPage;
                // The names "even" and "odd" are the ones the data labels reference through
                // EvenStyleName and OddStyleName, which makes detail rows alternate between these
                // two colour sets.
                XRControlStyle evenStyle = new XRControlStyle();
                evenStyle.Name = "even";
                XRControlStyle oddStyle = new XRControlStyle();
                oddStyle.Name = "odd";

                oddStyle.BackColor = this.tabStyle.dataOddBackColor;
                oddStyle.ForeColor = this.tabStyle.dataOddColor;
                oddStyle.Font = this.tabStyle.dataFont;
                evenStyle.BackColor = this.tabStyle.dataEvenBackColor;
                evenStyle.ForeColor = this.tabStyle.dataEvenColor;
                evenStyle.Font = this.tabStyle.dataFont;

                // Clearing first keeps repeated calls from adding a second pair of styles with the
                // same names.
                this.StyleSheet.Clear();
                this.StyleSheet.Add(evenStyle);
                this.StyleSheet.Add(oddStyle);

                // xrPanelHeader sits in PageHeader, which repeats on each page;
                // xrPanelHeaderSingle sits in ReportHeader. The band that is not used is hidden.
                XRPanel panel = this.xrPanelHeader;
                if(!captionOnEveryPage)
                {
                    panel = this.xrPanelHeaderSingle;
                    PageHeader.Visible = false;
                    ReportHeader.Visible = true;
                }
                else
                {
                    PageHeader.Visible = true;
                    ReportHeader.Visible = false;
                }

                int widthSum = 0;
                float height = 0;

                // New rows start below whatever the panel already holds, including labels from an
                // earlier call, so rows stack rather than overlap. For example, existing labels
                // ending at 60 make the first new row start at 60. An empty panel starts at 0.
                if (panel.Controls.Count > 0)
                    height = panel.Controls.Cast<XRControl>().Max(c => c.BoundsF.Bottom);


                // combine column headers
                if(colHeaderDesc.Count > 0)
                {
                    // Widths are summed in a first pass so the second pass can place each group
                    // label at the running x position.
                    List<int> combinedWidths = new List<int>();
                    int posCounter = 0;
                    for(int i = 0; i < colHeaderDesc.Count; i++)
                    {
                        int combinedWidth = 0;
                        // Each group header spans the next combineCells data columns in order, and
                        // its width is the sum of their widths. Example: combineCells 2 and 3 over
                        // widths 200, 150, 100, 100, 250 give group widths 350 and 450. The
                        // combineCells values must add up to at most colDesc.Count, otherwise
                        // colDesc is indexed past its end and the layout stops with that error.
                        for(int  j = 0; j < colHeaderDesc[i].combineCells; j++)
                        {
                            combinedWidth += colDesc[posCounter].width;
                            posCounter++;
                        }
                        combinedWidths.Add(combinedWidth);
                    }

                    for (int i = 0; i < colHeaderDesc.Count; i++)
                    {
                        XRLabel label = new XRLabel();
                        panel.Controls.Add(label);

                        label.TopF = height;
                        label.LeftF = widthSum;
                        label.WidthF = combinedWidths[i];
                        label.HeightF = colDescHeight;
                        label.Text = SetMarkupText(colHeaderDesc[i].headerText);
                        label.AllowMarkupText = true;
                        // The style's caption alignment is the default, and a group's own
                        // alignment replaces it only when useCustomHeaderAlignment is set.
                        label.TextAlignment = this.tabStyle.headerCaptionAlignment;
                        if (colHeaderDesc[i].useCustomHeaderAlignment)
                        {
                            label.TextAlignment = colHeaderDesc[i].headerAlignment;
                        }
                        label.CanGrow = false;
                        label.CanShrink = false;
                        label.KeepTogether = true;
                        label.Font = this.tabStyle.headerFont;
                        label.BackColor = this.tabStyle.headerCaptionBackgroundColor;
                        label.ForeColor = this.tabStyle.headerCaptionColor;
                        label.BorderColor = this.tabStyle.headerBorderColor;
                        label.BorderWidth = this.tabStyle.headerBorderWith;
                        label.Padding = this.tabStyle.headerCellPadding;
                        if (this.tabStyle.useHeaderCellBorders)
                        {
                            // The first check wins, so with one column or group the only label
                            // gets the left border variant, not the right one.
                            if (i == 0)
                            {
                                label.Borders = this.tabStyle.firstLeftHeaderCellBorder;
                            }
                            else if (i == (colHeaderDesc.Count - 1))
                            {
                                label.Borders = this.tabStyle.firstRightHeaderCellBorder;
                            }
                            else
                            {
                                label.Borders = this.tabStyle.firstMiddleHeaderCellBorder;
                            }
                        }


                        widthSum += combinedWidths[i];
                    }
                    // The header row starts under the group row only when that row exists;
                    // otherwise height is unchanged.
                    height += colDescHeight;
                }

                //Create Header labels
                widthSum = 0;
                // widthSum starts again at 0 so header cells line up under the group cells above
                // them.
                for (int i = 0; i < this.colDesc.Count; i++)
                {
                    XRLabel label = new XRLabel();
                    panel.Controls.Add(label);

                    label.LeftF = widthSum;
                    label.TopF = height;
                    label.WidthF = this.colDesc[i].width;
                    label.HeightF = headerHeight;
                    label.Text = SetMarkupText(this.colDesc[i].headerText);
                    label.AllowMarkupText = true;
                    // Later assignments win: the style default, then the column's data alignment
                    // if useHeaderDataAlignment is set, then the column's custom header alignment.
                    label.TextAlignment = this.tabStyle.headerTextAlignment;
                    if (this.tabStyle.useHeaderDataAlignment)
                    {
                        label.TextAlignment = this.colDesc[i].alignment;
                    }
                    if (this.colDesc[i].useCustomHeaderAlignment)
                    {
                        label.TextAlignment = this.colDesc[i].headerAlignment;
                    }
                    label.CanGrow = false;
                    label.CanShrink = false;
                    label.KeepTogether = true;
                    label.Font = this.tabStyle.headerFont;
                    label.BackColor = this.tabStyle.headerBackgroundColor;
                    label.ForeColor = this.tabStyle.headerColor;
                    label.BorderColor = this.tabStyle.headerBorderColor;
                    label.BorderWidth = this.tabStyle.headerBorderWith;
                    label.Padding = this.tabStyle.headerCellPadding;
                    if (this.tabStyle.useHeaderCellBorders)
                    {
                        if (i == 0)
                        {
                            label.Borders = this.tabStyle.firstLeftHeaderCellBorder;
                        }
                        else if (i == (this.colDesc.Count - 1))
                        {
                            label.Borders = this.tabStyle.firstRightHeaderCellBorder;
                        }
                        else
                        {
                            label.Borders = this.tabStyle.firstMiddleHeaderCellBorder;
                        }
                    }

                    widthSum += this.colDesc[i].width;
                }

                //Create Unit Labels
                widthSum = 0;
                unitRow = false;
                if (this.tabStyle.headerUnitRow)
                {
                    // height is advanced past the header row only here, because only the unit row
                    // needs a position below it.
                    height = height + headerHeight;
                    unitRow = true;

                    for (int i = 0; i < this.colDesc.Count; i++)
                    {
                        XRLabel label = new XRLabel();
                        panel.Controls.Add(label);

                        label.LeftF = widthSum;
                        label.TopF = height;
                        label.WidthF = this.colDesc[i].width;
                        label.HeightF = unitHeight;
                        label.Text = SetMarkupText(this.colDesc[i].headerUnit);
                        label.AllowMarkupText = true;
                        label.TextAlignment = this.tabStyle.headerUnitAlignment;
                        if (this.tabStyle.useHeaderDataAlignment)
                        {
                            label.TextAlignment = this.colDesc[i].alignment;
                        }
                        if (this.colDesc[i].useCustomHeaderAlignment)
                        {
                            // The same useCustomHeaderAlignment flag also switches the unit cell
                            // to its own headerUnitAlignment.
                            label.TextAlignment = this.colDesc[i].headerUnitAlignment;
                        }
                        label.CanGrow = false;
                        label.CanShrink = false;
                        label.KeepTogether = true;
                        label.Font = this.tabStyle.headerFont;
                        label.BackColor = this.tabStyle.headerBackgroundColor;
                        label.ForeColor = this.tabStyle.headerColor;
                        label.BorderColor = this.tabStyle.headerBorderColor;
                        label.BorderWidth = this.tabStyle.headerBorderWith;
                        label.Padding = this.tabStyle.headerCellPadding;
                        if (this.tabStyle.useHeaderCellBorders)
                        {
                            if (i == 0)
                            {
                                // The unit row uses the plain left/middle/right border set, while
                                // the header and group rows use the first* set.
                                label.Borders = this.tabStyle.leftHeaderCellBorder;
                            }
                            else if (i == (this.colDesc.Count - 1))
                            {
                                label.Borders = this.tabStyle.rightHeaderCellBorder;
                            }
                            else
                            {
                                label.Borders = this.tabStyle.middleHeaderCellBorder;
                            }
                        }

                        widthSum += this.colDesc[i].width;
                    }
                    // The band height is set to the panel's bottom edge. With the designer values
                    // (top 0, height 40) that gives 40.
                    if (captionOnEveryPage)
                    {
                        this.PageHeader.HeightF = this.xrPanelHeader.BottomF;
                    }
                    else
                    {
                        ReportHeader.HeightF = xrPanelHeaderSingle.BottomF;
                    }
                }
                else if (captionOnEveryPage)
                {
                    // Without a unit row, the band takes the panel's height instead of its bottom
                    // edge; the two match while the panel stays at top 0.
                    this.PageHeader.HeightF = this.xrPanelHeader.HeightF;
                }
                else
                {
                    ReportHeader.HeightF = xrPanelHeaderSingle.HeightF;
                }

                // create data labels
                widthSum = 0;
                // Data labels go into the Detail band with no TopF set, one per column, at the
                // same x positions as the header labels.
                for (int i = 0; i < this.colDesc.Count; i++)
                {
                    XRLabel label = new XRLabel();
                    this.Detail.Controls.Add(label);

                    label.LeftF = widthSum;
                    label.WidthF = this.colDesc[i].width;
                    label.HeightF = dataHeight;
                    label.CanGrow = false;
                    label.CanShrink = false;
                    label.KeepTogether = true;
                    // A formatString without "{" is replaced by "{0}". For example, "N2" becomes
                    // "{0}" while "{0:N2}" is kept. A null formatString fails at the Contains
                    // call.
                    string format = this.colDesc[i].formatString;

                    // check if formatString ist empty or invalid
                    if(format == "" || !format.Contains("{"))
                    {
                        format = "{0}";
                    }

                    // Any field name that contains "color" in any letter case, such as "RowColor",
                    // binds the field to the cell background instead of the text. These labels
                    // also get no even/odd style.
                    if (this.colDesc[i].fieldName.ToLower().Contains("color"))
                    {
                        label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "BackColor", this.colDesc[i].fieldName));
                    }
                    else
                    {
                        // For fieldName "Price" and format "{0:N2}", the expression built is
                        // FormatString('{0:N2}' , [Price]), which is evaluated before each row
                        // prints.
                        label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "FormatString('" + format + "' , [" + this.colDesc[i].fieldName + "])"));
                        label.EvenStyleName = "even";
                        label.OddStyleName = "odd";
                    }

                    label.TextAlignment = this.colDesc[i].alignment;
                    label.BorderColor = this.tabStyle.dataBorderColor;
                    label.BorderWidth = this.tabStyle.dataBorderWith;
                    label.Padding = this.tabStyle.dataCellPadding;
                    // multiLine comes from the style and applies to every data column alike.
                    label.Multiline = this.tabStyle.multiLine;

                    if (this.tabStyle.useDataCellBorders)
                    {
                        if (i == 0)
                        {
                            label.Borders = this.tabStyle.leftDataCellBorder;
                        }
                        else if (i == (this.colDesc.Count - 1))
                        {
                            label.Borders = this.tabStyle.rightDataCellBorder;
                        }
                        else
                        {
                            label.Borders = this.tabStyle.middleDataCellBorder;
                        }
                    }

                    widthSum += this.colDesc[i].width;
                }
                // Set after all data labels exist, while each label keeps dataHeight as its own
                // height.
                this.Detail.HeightF = 0;
            }
            catch(Exception)
            {
                throw;
            }
            
        }
        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xrPanelHeader = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanelHeaderSingle = new DevExpress.XtraReports.UI.XRPanel();
            this.PageHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.StylePriority.UseFont = false;
            // 
            // xrPanelHeader
            // 
            this.xrPanelHeader.Dpi = 254F;
            this.xrPanelHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanelHeader.Name = "xrPanelHeader";
            this.xrPanelHeader.SizeF = new System.Drawing.SizeF(1800F, 40F);
            // 
            // xrPanelHeaderSingle
            // 
            this.xrPanelHeaderSingle.Dpi = 254F;
            this.xrPanelHeaderSingle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanelHeaderSingle.Name = "xrPanelHeaderSingle";
            this.xrPanelHeaderSingle.SizeF = new System.Drawing.SizeF(1800F, 40F);
            this.xrPanelHeaderSingle.StylePriority.UseBorderColor = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelHeader});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.PageHeader.HeightF = 40F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.RepeatEveryPage = true;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelHeaderSingle});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.ReportHeader.HeightF = 40F;
            this.ReportHeader.Level = 1;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // LargeTableReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportHeader});
            this.Version = "22.2";
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            this.Controls.SetChildIndex(this.PageHeader, 0);
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Internal, so other code in the assembly can reach this panel; controls placed in it
        /// before CreateLabelTable push the table down.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRPanel xrPanelHeaderSingle;
        /// <summary>
        /// RepeatEveryPage is set in the designer, so this band prints on each page; GroupUnion
        /// WithFirstDetail keeps it on the same page as the first detail row.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand PageHeader;
        /// <summary>
        /// Internal like the single panel; this one is used when captionOnEveryPage is true.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRPanel xrPanelHeader;
        /// <summary>
        /// Level 1 and no repeat flag, so this band prints once, together with the first detail
        /// row.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand ReportHeader;
    }
}
