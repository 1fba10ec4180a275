// Stand-in for DevExpress (namespaces DevExpress.XtraReports.UI: report and bands; DevExpress.XtraReports.Native; DevExpress.XtraCharts), written from this project's callers; not DevExpress itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A horizontal strip of a report holding controls; PageBreak starts a new page before or after it.</summary>
    public class Band : XRControl
    {
        public Band()
        {
            HeightF = 254f;
        }

        public PageBreak PageBreak { get; set; }
    }

    /// <summary>Printed once per row of the report's DataSource (once without one).</summary>
    public class DetailBand : Band { }

    public class TopMarginBand : Band { }

    public class BottomMarginBand : Band { }

    /// <summary>Printed at the top of every page (in a subreport: at its start and again on each page it continues on).</summary>
    public class PageHeaderBand : Band { }

    /// <summary>Printed at the bottom of every page.</summary>
    public class PageFooterBand : Band { }

    /// <summary>Printed once before the rows.</summary>
    public class ReportHeaderBand : Band { }

    /// <summary>Printed before the rows; with RepeatEveryPage again at the top of each page the rows continue on.</summary>
    public class GroupHeaderBand : Band
    {
        public GroupUnion GroupUnion { get; set; }
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
    }

    /// <summary>The bands of a report; they are the report's Controls.</summary>
    public class BandCollection : IEnumerable<Band>
    {
        private readonly XtraReport owner;

        internal BandCollection(XtraReport owner)
        {
            this.owner = owner;
        }

        /// <summary>Adds the bands not yet in the report.</summary>
        public void AddRange(Band[] bands)
        {
            foreach (Band b in bands)
                if (!owner.Controls.Contains(b)) owner.Controls.Add(b);
        }

        public IEnumerator<Band> GetEnumerator()
        {
            foreach (XRControl c in owner.Controls)
                if (c is Band b) yield return b;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A report: bands, page settings (report units are 1/10 mm), data and styles.
    /// CreateDocument lays it out into Pages (on any thread); ShowPreviewDialog shows the pages.
    /// </summary>
    public class XtraReport : Band, ISupportInitialize
    {
        internal static readonly DXFont DefaultFont = new DXFont("Arial", 9.75f);

        private volatile bool stopRequested;

        public XtraReport()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; }
        public string Version { get; set; }
        public object DataSource { get; set; }
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public DXMargins Margins { get; set; } = new DXMargins(254f, 254f, 254f, 254f);
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();

        /// <summary>The built pages; grows while CreateDocument runs.</summary>
        public PageList Pages { get; } = new PageList();

        public event EventHandler AfterPrint;

        /// <summary>Page size in 1/10 mm; the code and its resources set A4 only.</summary>
        public int PageWidth { get; set; } = 2100;

        public int PageHeight { get; set; } = 2970;

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        /// <summary>Lays the report out into Pages on the calling thread; StopPageBuilding ends it early.</summary>
        public void CreateDocument()
        {
            Pages.Clear();
            try
            {
                if (!stopRequested)
                    new Paginator(this, () => stopRequested).Run();
            }
            catch (OperationCanceledException) { }
            finally
            {
                stopRequested = false;
            }
        }

        /// <summary>Asks a running CreateDocument (on another thread) to stop after the current page.</summary>
        public void StopPageBuilding()
        {
            stopRequested = true;
        }

        /// <summary>Shows the built pages in a modal window (builds them first if there are none).</summary>
        public void ShowPreviewDialog()
        {
            if (Pages.Count == 0) CreateDocument();
            using (ReportPreviewForm form = new ReportPreviewForm(this))
                form.ShowDialog();
        }

        internal void RaiseAfterPrint()
        {
            AfterPrint?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraReports.Native
{
    /// <summary>Placeholder: the code imports this namespace but uses nothing from it.</summary>
    internal static class NativeNamespace { }
}

namespace DevExpress.XtraCharts
{
    /// <summary>Placeholder: the code imports this namespace but uses nothing from it.</summary>
    internal static class ChartsNamespace { }
}
