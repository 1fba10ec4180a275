using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using reportGeneration;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ReportExample
{
    /// <summary>A row of the two data tables: the public properties are its columns.</summary>
    public class Beam : TableData
    {
        public string Name { get; set; }

        public double Load { get; set; }

        public int Count { get; set; }

        /// <summary>TableReport calls this for each row: the last row is marked.</summary>
        public override void CustomRowHandler(TableData row, XRTableRow xrRow, int rowIndex, int rowCount)
        {
            // The cells take the colour: the row's own colour gives way to the odd/even row style.
            if (rowIndex == rowCount - 1)
                foreach (XRTableCell cell in xrRow.Cells)
                    cell.BackColor = Color.LightYellow;
        }
    }

    /// <summary>
    /// A page whose report header takes LargeTable's header rows and whose detail band takes its
    /// data row, printed once per LargeTableData row.
    /// </summary>
    public class LargeTablePage : ReportDinA4
    {
        public LargeTablePage(List<LargeTableData> data, List<ReportColumnParams> cols)
        {
            ReportHeaderBand header = new ReportHeaderBand();
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, header });
            DataSource = data;
            LargeTable table = new LargeTable();
            table.SetData(data, cols);
            table.CreateLabelTable(header.Controls, Detail.Controls);
        }
    }

    /// <summary>
    /// The report library's table calls that VLoad does not make: a TableReport and a
    /// LargeTableReport from TableData rows, a LargeTable from LargeTableData rows. Prints each
    /// report's page count; with --preview it also shows each one in the preview window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            bool preview = Array.IndexOf(args, "--preview") >= 0;
            List<TableData> beams = new List<TableData>();
            List<LargeTableData> cases = new List<LargeTableData>();
            for (int i = 1; i <= 120; i++)
            {
                beams.Add(new Beam { Name = "Träger " + i, Load = 2.5 * i, Count = i % 4 + 1 });
                if (i <= 12)
                    cases.Add(new LargeTableData { Val1 = i.ToString("00000"), Val2 = (1.35 * i).ToString("f1"), Val3 = (0.8 * i).ToString("f2") });
            }
            List<ColDesc> cols = new List<ColDesc>
            {
                new ColDesc(800, "Bauteil", "", 0, "", TextAlignment.MiddleLeft) { fieldName = "Name" },
                new ColDesc(500, "q{_k_}", "kN/m", 1, "{0:f2}", TextAlignment.MiddleRight) { fieldName = "Load" },
                new ColDesc(500, "n", "Stk.", 2, "{0}", TextAlignment.MiddleCenter) { fieldName = "Count" },
            };

            TableReport table = new TableReport();
            table.SetData(beams, "grid", cols);
            table.CreateTable();
            Show("TableReport", table, preview);

            LargeTableReport large = new LargeTableReport();
            large.SetData(beams, "standard", cols);
            large.CreateLabelTable(0, 50, 40, 45, true);
            Show("LargeTableReport", large, preview);

            List<ReportColumnParams> caseCols = new List<ReportColumnParams>
            {
                new ReportColumnParams("Lastfall", "", "l", "", 600, true),
                new ReportColumnParams("Fd", "kN/m", "c", "f1", 400),
                new ReportColumnParams("Md", "kNm/m", "c", "f2", 400),
            };
            Show("LargeTable", new LargeTablePage(cases, caseCols), preview);
        }

        private static void Show(string name, XtraReport report, bool preview)
        {
            report.CreateDocument();
            Console.WriteLine("{0}: {1} pages", name, report.Pages.Count);
            if (preview)
                report.ShowPreviewDialog();
        }
    }
}
