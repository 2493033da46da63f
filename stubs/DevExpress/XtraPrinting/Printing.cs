// Stand-in for the DevExpress control suite (DevExpress.XtraPrinting, DevExpress.Drawing.Printing): a report's
// pages (each page lists its bands with their texts and images) and its printing options.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>One printed page: the bands on it, in order.</summary>
    public class Page
    {
        internal Page() { Bands = new List<PageBand>(); }

        internal List<PageBand> Bands { get; private set; }
    }

    /// <summary>A band as printed: its name, its texts and its images.</summary>
    internal class PageBand
    {
        internal PageBand(string name)
        {
            Name = name;
            Texts = new List<string>();
            Images = new List<Image>();
        }

        internal string Name { get; private set; }
        internal List<string> Texts { get; private set; }
        internal List<Image> Images { get; private set; }
    }

    public class PageList : IEnumerable<Page>
    {
        private readonly List<Page> pages = new List<Page>();

        public int Count => pages.Count;

        /// <summary>Appends pages (another report's Pages), after this report's own.</summary>
        public void AddRange(IEnumerable items)
        {
            foreach (object item in items)
                if (item is Page page) pages.Add(page);
        }

        internal void Clear() { pages.Clear(); }

        public IEnumerator<Page> GetEnumerator() { return pages.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class PrintingSystemBase
    {
        public bool ContinuousPageNumbering { get; set; }

        /// <summary>Shows or hides a preview command; the plain preview window has no commands, so nothing changes.</summary>
        public void SetCommandVisibility(PrintingSystemCommand command, object value)
        {
        }
    }

    /// <summary>A preview command; the program names them by number.</summary>
    public enum PrintingSystemCommand { }

    public enum CommandVisibility
    {
        None,
        Menu,
        Toolbar,
        All,
    }
}

namespace DevExpress.Drawing.Printing
{
    /// <summary>Named by the program only in a using static directive.</summary>
    public enum DXPaperKind { }
}
