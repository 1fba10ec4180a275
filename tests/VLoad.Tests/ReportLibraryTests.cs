using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using reportGeneration;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

namespace VLoad.Tests
{
    /// <summary>The report library's table calls that VLoad does not make (jobs.md L01, L02, L04), as examples/ReportExample makes them.</summary>
    public class ReportLibraryTests
    {
        /// <summary>A row of the table reports: its public properties are the columns.</summary>
        public class Beam : TableData
        {
            public string Name { get; set; }

            public double Load { get; set; }
        }

        private static readonly List<TableData> Beams = new List<TableData> { new Beam { Name = "Träger 1", Load = 12.4 }, new Beam { Name = "Träger 2", Load = 20.6 } };

        private static readonly List<ColDesc> BeamColumns = new List<ColDesc>
        {
            new ColDesc(800, "Bauteil", "", 0, "", TextAlignment.MiddleLeft) { fieldName = "Name" },
            new ColDesc(500, "q", "kN/m", 1, "{0:f0} kN", TextAlignment.MiddleRight) { fieldName = "Load" },
        };

        /// <summary>The texts printed on the report's built pages.</summary>
        private static List<string> Printed(XtraReport report)
        {
            report.CreateDocument();
            return ReportJobTests.Texts(report.Pages);
        }

        [Fact]
        public void TableReportPrintsTheHeaderTheUnitsAndEachRowFormatted()
        {
            TableReport report = new TableReport();
            report.SetData(Beams, "grid", BeamColumns);
            report.CreateTable();

            Assert.Equal(new[] { "Bauteil", "q", "", "kN/m", "Träger 1", "12 kN", "Träger 2", "21 kN" }, Printed(report));

            // A rich-text value gets no plain cell text: its rich text control prints it.
            string cellText = null;
            TableReport rich = new TableReport();
            rich.SetData(new List<TableData> { new Beam { Name = "F{_d_}" } }, "grid", new List<ColDesc> { new ColDesc(800, "Bauteil", "", 0, "", TextAlignment.MiddleLeft) { fieldName = "Name", customCell = (cell, v) => cellText = cell.Text } });
            rich.CreateTable();
            Assert.Equal("", cellText);
        }

        [Fact]
        public void LargeTableReportPrintsTheHeaderTheUnitsAndEachRowFormatted()
        {
            LargeTableReport report = new LargeTableReport();
            report.SetData(Beams, "standard", BeamColumns);
            report.CreateLabelTable(0, 50, 40, 45);

            Assert.Equal(new[] { "Bauteil", "q", "", "kN/m", "Träger 1", "12 kN", "Träger 2", "21 kN" }, Printed(report));

            // Group headers spanning more columns than there are stop the layout with an error.
            LargeTableReport grouped = new LargeTableReport();
            grouped.SetData(Beams, "standard", BeamColumns, new List<ColDesc> { new ColDesc(0, "Gruppe", "", 0, "", TextAlignment.MiddleCenter) { combineCells = 3 } });
            Assert.Throws<ArgumentOutOfRangeException>(() => grouped.CreateLabelTable(40, 50, 40, 45));
        }

        [Fact]
        public void LargeTablePutsItsHeaderAndDataRowIntoTheGivenBands()
        {
            List<LargeTableData> cases = new List<LargeTableData> { new LargeTableData { Val1 = "00001", Val2 = "68.8" }, new LargeTableData { Val1 = "00002", Val2 = "75.3" } };
            ReportHeaderBand header = new ReportHeaderBand();
            DetailBand detail = new DetailBand();
            XtraReport report = new XtraReport { DataSource = cases };
            report.Bands.AddRange(new Band[] { header, detail });
            LargeTable table = new LargeTable();
            table.SetData(cases, new List<ReportColumnParams> { new ReportColumnParams("LFK", "", "l", "", 300, true), new ReportColumnParams("Fd", "kN/m", "c", "f1", 500) });
            table.CreateLabelTable(header.Controls, detail.Controls);

            Assert.Equal(new[] { "LFK", "Fd", "", "kN/m", "00001", "68.8", "00002", "75.3" }, Printed(report));
            // The unit row starts at the header panel's bottom (panels are 254 high), each data row at the top of its detail row.
            List<object> bricks = ReportJobTests.Bricks(report.Pages[0]).ToList();
            float Top(string text) { object b = bricks.First(x => (string)x.GetType().GetField("Text").GetValue(x) == text); return ((RectangleF)b.GetType().GetField("Rect").GetValue(b)).Top; }
            Assert.Equal(new[] { 0f, 254f, 508f, 762f }, new[] { "LFK", "kN/m", "00001", "00002" }.Select(t => (float)Math.Round(Top(t) - Top("LFK"))));
        }
    }
}
