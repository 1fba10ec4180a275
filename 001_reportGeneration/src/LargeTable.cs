/*
 * Collects table content and layout through overloaded SetData calls and builds DevExpress label
 * panels for a table with a header row, an optional unit row and one data row. Typed rows get
 * their public properties cached per runtime type, plain object rows and column descriptions are
 * stored as given, and LargeTableData rows come with per-column parameters. CreateLabelTable reads
 * only reportColumnParams, so the LargeTableData overload of SetData must run first, or the empty
 * default list makes it fail. It adds the header and unit panels to the first collection and the
 * bound data panel to the second.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace reportGeneration
{
    public class LargeTable
    {
        protected List<TableData> dataList;

        protected List<List<object>> objData;
        protected TableStyle tabStyle = new TableStyle();
        protected List<ColDesc> colDesc = new List<ColDesc>();
        protected List<ColDesc> colHeaderDesc = new List<ColDesc>();

        /// <summary>
        /// Property lists keyed by row type. The TableData overloads fill it, and it is kept across
        /// calls, so later calls add only types not seen before.
        /// </summary>
        protected Dictionary<Type, PropertyInfo[]> propInfo = new Dictionary<Type, PropertyInfo[]>();
        protected List<ReportColumnParams> reportColumnParams = new List<ReportColumnParams>();
        protected List<LargeTableData> largeData = new List<LargeTableData>();



        /// <summary>
        /// Forwards with a new empty header description list, so this path never leaves
        /// colHeaderDesc null.
        /// </summary>
        public void SetData(List<TableData> data, TableStyle tabStyle, List<ColDesc> colDesc)
        {
            SetData(data, tabStyle, colDesc, new List<ColDesc>());
        }


        public void SetData(List<TableData> data, TableStyle tabStyle, List<ColDesc> colDesc, List<ColDesc> colHeaderDesc)
        {
            try
            {
                // A null list throws here, and the catch returns before any field is assigned.
                // Rows of the same type add one entry: three rows of one class give one key.
                foreach (var d in data)
                {
                    if (!propInfo.ContainsKey(d.GetType()))
                        propInfo.Add(d.GetType(), d.GetType().GetProperties());
                }
                dataList = data;
                this.tabStyle = tabStyle;
                this.colDesc = colDesc;
                this.colHeaderDesc = colHeaderDesc;
            }
            catch (Exception)
            {
                // The exception ends the call and is not passed on to the caller.
                return;
            }
        }


        /// <summary>
        /// Stores the rows and column parameters that CreateLabelTable lays out. Both lists are
        /// kept by reference, not copied.
        /// </summary>
        public void SetData(List<LargeTableData> data, List<ReportColumnParams> reportColumnParams)
        {
            try
            {
                largeData = data;
                this.reportColumnParams = reportColumnParams;
            }
            catch (Exception)
            {
                return;
            }
        }


        public void SetData(List<TableData> data, string tabStyleName, List<ColDesc> colDesc)
        {
            SetData(data, tabStyleName, colDesc, new List<ColDesc>());
        }


        public void SetData(List<TableData> data, string tabStyleName, List<ColDesc> colDesc, List<ColDesc> colHeaderDesc)
        {
            try
            {
                foreach (var d in data)
                {
                    if (!propInfo.ContainsKey(d.GetType()))
                        propInfo.Add(d.GetType(), d.GetType().GetProperties());
                }
                dataList = data;
                // The style lookup runs before the column lists are assigned. If it throws,
                // colDesc and colHeaderDesc keep their earlier values, while dataList already
                // holds the new rows.
                tabStyle = ReportDinA4.reportStyle.getStyle(tabStyleName);
                this.colDesc = colDesc;
                this.colHeaderDesc = colHeaderDesc;
            }
            catch (Exception)
            {
                return;
            }
        }


        public void SetData(List<List<object>> data, TableStyle tabStyle, List<ColDesc> colDesc)
        {
            SetData(data, tabStyle, colDesc, new List<ColDesc>());
        }


        public void SetData(List<List<object>> data, string tabStyleName, List<ColDesc> colDesc)
        {
            SetData(data, tabStyleName, colDesc, new List<ColDesc>());
        }


        /// <summary>
        /// Object rows are stored as given, with no property caching.
        /// </summary>
        public void SetData(List<List<object>> data, TableStyle tabStyle, List<ColDesc> colDesc, List<ColDesc> colHeaderDesc)
        {
            try
            {
                objData = data;
                this.tabStyle = tabStyle;
                this.colDesc = colDesc;
                this.colHeaderDesc = colHeaderDesc;
            }
            catch (Exception)
            {
                return;
            }
        }


        public void SetData(List<List<object>> data, string tabStyleName, List<ColDesc> colDesc, List<ColDesc> colHeaderDesc)
        {
            try
            {
                objData = data;
                tabStyle = ReportDinA4.reportStyle.getStyle(tabStyleName);
                this.colDesc = colDesc;
                this.colHeaderDesc = colHeaderDesc;
            }
            catch (Exception)
            {
                return;
            }
        }


        /// <summary>
        /// cc receives the header panel and the unit panel, and cc2 receives the panel of bound
        /// data labels. Each panel is 1800 wide, whatever the column widths add up to.
        /// </summary>
        public void CreateLabelTable(DevExpress.XtraReports.UI.XRControlCollection cc, DevExpress.XtraReports.UI.XRControlCollection cc2)
        {
            try
            {
                int top = 0;
                int left = 0;
                DevExpress.XtraReports.UI.XRPanel panel = new DevExpress.XtraReports.UI.XRPanel();
                cc.Add(panel);
                panel.WidthF = 1800f;
                panel.CanGrow = true;

                // Labels sit side by side, each starting where the previous one ended. Widths 100,
                // 150 and 80 give left positions 0, 100 and 250.
                for (int Current = 0; Current < reportColumnParams.Count; Current++)
                {
                    DevExpress.XtraReports.UI.XRLabel label = new DevExpress.XtraReports.UI.XRLabel();
                    panel.Controls.Add(label);
                    label.TopF = top;
                    label.LeftF = left;
                    label.WidthF = reportColumnParams[Current].Width;
                    label.Text = reportColumnParams[Current].Header;
                    label.CanGrow = true;
                    label.Borders = DevExpress.XtraPrinting.BorderSide.All;

                    label.ExpressionBindings.Clear();

                    left += reportColumnParams[Current].Width;
                }

                // The unit panel starts at the bottom of the last control in cc, which is the
                // header panel just added, so the two rows stack without overlapping.
                top = (int)cc[cc.Count - 1].BottomF;
                panel = new DevExpress.XtraReports.UI.XRPanel();
                cc.Add(panel);
                panel.WidthF = 1800f;
                panel.TopF = top;
                panel.CanGrow = true;

                left = 0;
                // The first column's flag decides the unit row for all columns. An empty column
                // list throws here, and the catch passes the error on with two empty panels in cc.
                if (reportColumnParams[0]._secondRow)
                {
                    // Unit labels reuse the header widths and running left offset, so each unit
                    // cell lines up under its header.
                    for (int Current = 0; Current < reportColumnParams.Count; Current++)
                    {
                        DevExpress.XtraReports.UI.XRLabel label = new DevExpress.XtraReports.UI.XRLabel();
                        panel.Controls.Add(label);
                        label.TopF = 0;
                        label.LeftF = left;
                        label.WidthF = reportColumnParams[Current].Width;
                        label.Text = reportColumnParams[Current].Unit;
                        label.CanGrow = true;
                        label.Borders = DevExpress.XtraPrinting.BorderSide.All;

                        left += reportColumnParams[Current].Width;
                    }
                }

                // The data panel sits at the top of cc2, which holds the data row alone, so no
                // gap is left above each printed row.
                panel = new DevExpress.XtraReports.UI.XRPanel();
                cc2.Add(panel);
                panel.WidthF = 1800f;
                panel.TopF = 0;
                panel.CanGrow = true;

                left = 0;
                // Data labels repeat the same widths and offsets, so every printed value falls
                // under its header column.
                for (int Current = 0; Current < reportColumnParams.Count; Current++)
                {
                    DevExpress.XtraReports.UI.XRLabel label = new DevExpress.XtraReports.UI.XRLabel();
                    panel.Controls.Add(label);
                    label.TopF = 0;
                    label.LeftF = left;
                    label.WidthF = reportColumnParams[Current].Width;
                    label.CanGrow = true;
                    label.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    // Each data label fills its Text while printing from the field named Val plus
                    // its 1-based column position. The third column reads Val3, which matches the
                    // LargeTableData properties.
                    label.ExpressionBindings.Add(new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Val" + (Current + 1).ToString()));
                    left += reportColumnParams[Current].Width;
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace. Panels already added to cc and cc2 stay
                // there.
                throw;
            }
        }
    }
}
