// Stand-in for the DevExpress control suite (DevExpress.XtraReports): a report is a tree of bands and controls
// (labels with texts, picture boxes with images, panels, tables). CreateDocument lays the visible bands out on
// pages (a band with PageBreak.BeforeBand starts a new page); each page lists its bands' texts and images.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports
{
    public interface IReport
    {
        PageList Pages { get; }
        PrintingSystemBase PrintingSystem { get; }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public XRControl() { Controls = new XRControlCollection(); }

        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public XRControlCollection Controls { get; private set; }
    }

    /// <summary>The controls inside a control or band, found by name.</summary>
    public class XRControlCollection : IEnumerable<XRControl>
    {
        private readonly List<XRControl> controls = new List<XRControl>();

        /// <summary>The control of that name; null when there is none.</summary>
        public XRControl this[string name] => controls.FirstOrDefault(c => c.Name == name);

        public int Count => controls.Count;

        public void Add(XRControl control) { controls.Add(control); }
        public void AddRange(XRControl[] items) { controls.AddRange(items); }

        public IEnumerator<XRControl> GetEnumerator() { return controls.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class XRLabel : XRControl
    {
        /// <summary>The label's entry in the document map.</summary>
        public string Bookmark { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
    }

    public class XRPanel : XRControl { }
    public class XRTable : XRControl { }
    public class XRTableRow : XRControl { }
    public class XRTableCell : XRLabel { }
    public class XRPageInfo : XRLabel { }
    public class XRControlStyle : Component { }
    public class FormattingRule : Component { }

    public enum PageBreak
    {
        None,
        BeforeBand,
        AfterBand,
    }

    public class Band : XRControl
    {
        public PageBreak PageBreak { get; set; }
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class GroupHeaderBand : Band { }
    public class GroupFooterBand : Band { }
    public class DetailBand : Band { }

    /// <summary>A band that holds bands of its own (in its Controls, by name).</summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(Controls); }

        public BandCollection Bands { get; private set; }
    }

    public class DetailReportBand : XtraReportBase { }

    /// <summary>A report's bands, found by name.</summary>
    public class BandCollection : IEnumerable<Band>
    {
        private readonly XRControlCollection controls;

        internal BandCollection(XRControlCollection controls) { this.controls = controls; }

        /// <summary>The band of that name; null when there is none.</summary>
        public Band this[string name] => controls[name] as Band;

        public void Add(Band band) { controls.Add(band); }
        public void AddRange(Band[] items) { controls.AddRange(items); }

        public IEnumerator<Band> GetEnumerator() { return controls.OfType<Band>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class XtraReport : XtraReportBase, IReport
    {
        public XtraReport()
        {
            Pages = new PageList();
            PrintingSystem = new PrintingSystemBase();
        }

        public PageList Pages { get; private set; }
        public PrintingSystemBase PrintingSystem { get; private set; }

        /// <summary>Lays the visible bands out on pages, each band's visible texts and images in order.</summary>
        public void CreateDocument()
        {
            List<Page> pages = new List<Page>();
            Page page = null;
            Action<Band> place = null;
            place = band =>
            {
                if (!band.Visible) return;
                if (page == null || (band.PageBreak == PageBreak.BeforeBand && page.Bands.Count > 0))
                {
                    page = new Page();
                    pages.Add(page);
                }
                PageBand printed = new PageBand(band.Name);
                page.Bands.Add(printed);
                foreach (XRControl c in band.Controls)
                {
                    if (c is Band inner) place(inner);
                    else Collect(c, printed);
                }
                if (band.PageBreak == PageBreak.AfterBand) page = null;
            };
            place(this);
            foreach (Page p in pages) p.Bands.RemoveAll(b => b.Texts.Count == 0 && b.Images.Count == 0);
            Pages.Clear();
            Pages.AddRange(pages);
        }

        private static void Collect(XRControl control, PageBand printed)
        {
            if (!control.Visible) return;
            if (!string.IsNullOrEmpty(control.Text)) printed.Texts.Add(control.Text);
            if (control is XRPictureBox picture && picture.Image != null) printed.Images.Add(picture.Image);
            foreach (XRControl child in control.Controls)
            {
                if (child is Band inner) continue;
                Collect(child, printed);
            }
        }
    }

    /// <summary>Shows a report's pages in a preview window.</summary>
    public class ReportPrintTool
    {
        private readonly IReport report;

        public ReportPrintTool(IReport report, bool createDocument)
        {
            this.report = report;
            if (createDocument && report is XtraReport r) r.CreateDocument();
        }

        public PrintingSystemBase PrintingSystem => report.PrintingSystem;

        public void ShowRibbonPreviewDialog()
        {
            using (PreviewForm form = new PreviewForm(report.Pages))
                form.ShowDialog();
        }
    }
}
