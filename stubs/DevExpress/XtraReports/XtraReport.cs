// Stand-in for the DevExpress control suite (DevExpress.XtraReports): a report is a tree of bands and controls
// (labels with texts, picture boxes with images, panels, tables). CreateDocument lays the visible bands out on
// pages (a band with PageBreak.BeforeBand starts a new page); each page lists its bands' texts and images.
// Data: a report or detail report reads rows from its DataSource (an ObjectDataSource's object, or a list; its
// DataMember a property of it, or of the master's row); the detail band prints once per row, a group header
// where its group fields change; an expression binding "[Property.Path]" sets a control's Text or image.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.DataAccess.ObjectBinding;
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
        public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();
    }

    /// <summary>Sets the control's property (Text, or ImageSource: a picture box's image) from the expression.</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }

        public string EventName { get; }
        public string PropertyName { get; }
        public string Expression { get; }
    }

    /// <summary>A field whose change between rows starts a new group.</summary>
    public class GroupField
    {
        public GroupField(string fieldName) { FieldName = fieldName; }

        public string FieldName { get; }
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
    public class GroupHeaderBand : Band
    {
        public List<GroupField> GroupFields { get; } = new List<GroupField>();
    }
    public class GroupFooterBand : Band { }
    public class DetailBand : Band { }

    /// <summary>A band that holds bands of its own (in its Controls, by name).</summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(Controls); }

        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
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

        private List<Page> pages;
        private Page page;

        /// <summary>Lays the visible bands out on pages, each band's visible texts and images in order.</summary>
        public void CreateDocument()
        {
            pages = new List<Page>();
            page = null;
            PlaceReport(this, null);
            foreach (Page p in pages) p.Bands.RemoveAll(b => b.Texts.Count == 0 && b.Images.Count == 0);
            Pages.Clear();
            Pages.AddRange(pages);
        }

        /// <summary>
        /// The report's own controls, its header bands with the first row, per row its group headers (where
        /// their fields change), detail band, detail reports and group footers (after the last row of the
        /// group), then its footer bands with the last row. A detail report without rows is left out.
        /// </summary>
        private void PlaceReport(XtraReportBase report, object masterRow)
        {
            if (!report.Visible) return;
            List<object> rows = Rows(report, masterRow);
            if (report is DetailReportBand && rows.Count == 0) return;
            object first = rows.FirstOrDefault(), last = rows.LastOrDefault();
            PlaceBand(report, first);
            List<Band> bands = report.Controls.OfType<Band>().ToList();
            foreach (Band band in bands.Where(b => b is TopMarginBand || b is ReportHeaderBand || b is PageHeaderBand)) PlaceBand(band, first);
            for (int i = 0; i < rows.Count; i++)
            {
                foreach (GroupHeaderBand header in bands.OfType<GroupHeaderBand>())
                    if (i == 0 || GroupKey(header, rows[i]) != GroupKey(header, rows[i - 1])) PlaceBand(header, rows[i]);
                foreach (Band band in bands.Where(b => b is DetailBand || b is DetailReportBand))
                {
                    if (band is DetailReportBand detailReport) PlaceReport(detailReport, rows[i]);
                    else PlaceBand(band, rows[i]);
                }
                GroupHeaderBand group = bands.OfType<GroupHeaderBand>().FirstOrDefault();
                foreach (GroupFooterBand footer in bands.OfType<GroupFooterBand>())
                    if (i == rows.Count - 1 || (group != null && GroupKey(group, rows[i]) != GroupKey(group, rows[i + 1]))) PlaceBand(footer, rows[i]);
            }
            foreach (Band band in bands.Where(b => b is ReportFooterBand || b is PageFooterBand || b is BottomMarginBand)) PlaceBand(band, last);
            if (report.PageBreak == PageBreak.AfterBand) page = null;
        }

        /// <summary>A band's visible controls, bound to the row (an XtraReportBase: only its own controls).</summary>
        private void PlaceBand(Band band, object row)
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
                if (c is Band) continue;
                Collect(c, printed, row);
            }
            if (band.PageBreak == PageBreak.AfterBand && !(band is XtraReportBase)) page = null;
        }

        /// <summary>The rows: the data source's object (or list), its data member; the master's row if neither is set.</summary>
        private static List<object> Rows(XtraReportBase report, object masterRow)
        {
            object source = report.DataSource;
            if (source == null && report is DetailReportBand) source = masterRow;
            if (source is ObjectDataSource objectDataSource) source = objectDataSource.DataSource;
            if (!string.IsNullOrEmpty(report.DataMember) && source != null)
                source = Value(source is IList list && list.Count > 0 ? list[0] : source, report.DataMember);
            if (source == null) return report.DataSource == null && string.IsNullOrEmpty(report.DataMember) ? new List<object> { masterRow } : new List<object>();
            if (source is IEnumerable items && !(source is string)) return items.Cast<object>().ToList();
            return new List<object> { source };
        }

        private static string GroupKey(GroupHeaderBand header, object row)
        {
            return string.Join("\u0001", header.GroupFields.Select(f => Convert.ToString(Value(row, f.FieldName))));
        }

        /// <summary>The value at "[A.B]" or "A.B" of the row: public properties or fields, by name (any case).</summary>
        private static object Value(object row, string path)
        {
            object value = row;
            foreach (string part in path.Trim().TrimStart('[').TrimEnd(']').Split('.'))
            {
                if (value == null) return null;
                if (value is IDictionary dictionary) { value = dictionary.Contains(part) ? dictionary[part] : null; continue; }
                const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
                PropertyInfo property = value.GetType().GetProperty(part, flags);
                FieldInfo field = property == null ? value.GetType().GetField(part, flags) : null;
                if (property == null && field == null) return null;
                value = property != null ? property.GetValue(value) : field.GetValue(value);
            }
            return value;
        }

        private static void Collect(XRControl control, PageBand printed, object row)
        {
            if (!control.Visible) return;
            foreach (ExpressionBinding binding in control.ExpressionBindings)
            {
                object value = Value(row, binding.Expression);
                if (binding.PropertyName == "Text") control.Text = value == null ? "" : Convert.ToString(value);
                else if (binding.PropertyName == "ImageSource" && control is XRPictureBox box) box.Image = value as Image;
            }
            if (!string.IsNullOrEmpty(control.Text)) printed.Texts.Add(control.Text);
            if (control is XRPictureBox picture && picture.Image != null) printed.Images.Add(picture.Image);
            foreach (XRControl child in control.Controls)
            {
                if (child is Band inner) continue;
                Collect(child, printed, row);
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
