// Stand-in for the DevExpress control suite (DevExpress.XtraBars.Ribbon): the ribbon on Windows Forms. A
// top strip holds the application menu button, the quick toolbar and the caption/page-header links; below
// it a TabControl has one tab per visible page, and each tab a ToolStrip showing the page's visible groups in rows
// (a caption label, the group's item links, a separator). The status bar is a StatusStrip. Pages and items
// changed from other threads are rebuilt on the ribbon's thread.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Mimics the ribbon's object model and shows it with plain Windows Forms strips and tabs. Each
    /// collection's AddRange sets the owner back-reference on what it adds, and Text or Visible
    /// setters call back into RibbonControl to rebuild a page or all pages. Between BeginInit and
    /// EndInit every rebuild is skipped, and EndInit rebuilds the top strip and pages once. Link
    /// collections raise Changed, which rebuilds the strip that shows them.
    /// </summary>
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, OfficeUniversal, TabletOffice }

    public class RibbonExpandCollapseItem : BarButtonItem
    {
    }

    public class RibbonBarItems : IEnumerable<BarItem>
    {
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly RibbonControl owner;

        internal RibbonBarItems(RibbonControl owner) { this.owner = owner; }

        public void AddRange(BarItem[] newItems)
        {
            foreach (BarItem item in newItems)
            {
                if (item == null || items.Contains(item)) continue;
                items.Add(item);
                item.Ribbon = owner;
            }
        }

        public IEnumerator<BarItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RibbonPageGroup : Component
    {
        private string text;
        private bool visible = true;

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (s, e) => Page?.Changed();
        }

        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        /// <summary>
        /// This is stored only and no caption button is drawn, whereas the library shows a small
        /// button in the group caption when this is true.
        /// </summary>
        public DefaultBoolean CaptionButtonVisible { get; set; }
        internal RibbonPage Page { get; set; }

        public string Text { get { return text; } set { if (text == value) return; text = value; Page?.Changed(); } }
        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; Page?.Changed(); } }
    }

    public class RibbonPageGroupCollection : IEnumerable<RibbonPageGroup>
    {
        private readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();
        private readonly RibbonPage owner;

        internal RibbonPageGroupCollection(RibbonPage owner) { this.owner = owner; }

        public void AddRange(RibbonPageGroup[] newGroups)
        {
            foreach (RibbonPageGroup g in newGroups)
            {
                groups.Add(g);
                g.Page = owner;
            }
            owner.Changed();
        }

        public IEnumerator<RibbonPageGroup> GetEnumerator() => groups.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RibbonPage : Component
    {
        private string text;
        private bool visible = true;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; private set; }
        internal RibbonControl Ribbon { get; set; }
        internal RibbonPageCategory Category { get; set; }

        public string Text { get { return text; } set { if (text == value) return; text = value; Ribbon?.RebuildPages(); } }
        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; Ribbon?.RebuildPages(); } }

        internal bool IsShown => visible && (Category == null || Category.Visible);

        internal void Changed() { Ribbon?.RebuildPage(this); }
    }

    public class RibbonPageCollection : IEnumerable<RibbonPage>
    {
        private readonly List<RibbonPage> pages = new List<RibbonPage>();
        private readonly RibbonControl ribbon;
        private readonly RibbonPageCategory category;

        internal RibbonPageCollection(RibbonControl ribbon, RibbonPageCategory category)
        {
            this.ribbon = ribbon;
            this.category = category;
        }

        public void AddRange(RibbonPage[] newPages)
        {
            foreach (RibbonPage page in newPages)
            {
                pages.Add(page);
                if (category != null) { page.Category = category; page.Ribbon = category.Ribbon; }
                else page.Ribbon = ribbon;
            }
            (ribbon ?? category?.Ribbon)?.RebuildPages();
        }

        public IEnumerator<RibbonPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A set of pages shown only while the category is visible.</summary>
    public class RibbonPageCategory : Component
    {
        private bool visible = true;
        private RibbonControl ribbon;

        public RibbonPageCategory()
        {
            Pages = new RibbonPageCollection(null, this);
            Appearance = new AppearanceObject();
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public RibbonPageCollection Pages { get; private set; }

        internal RibbonControl Ribbon
        {
            get { return ribbon; }
            set
            {
                ribbon = value;
                foreach (RibbonPage p in Pages) p.Ribbon = value;
            }
        }

        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; ribbon?.RebuildPages(); } }
    }

    public class RibbonPageCategoryCollection : IEnumerable<RibbonPageCategory>
    {
        private readonly List<RibbonPageCategory> categories = new List<RibbonPageCategory>();
        private readonly RibbonControl owner;

        internal RibbonPageCategoryCollection(RibbonControl owner) { this.owner = owner; }

        public void AddRange(RibbonPageCategory[] newCategories)
        {
            foreach (RibbonPageCategory c in newCategories)
            {
                categories.Add(c);
                c.Ribbon = owner;
            }
            owner.RebuildPages();
        }

        public IEnumerator<RibbonPageCategory> GetEnumerator() => categories.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The drop-down of the ribbon's application button.</summary>
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu(IContainer container) : base(container)
        {
            MenuAppearance = new MenuAppearance();
            ItemLinks = new BarItemLinkCollection();
        }

        public MenuAppearance MenuAppearance { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }

        internal void FillMenu(ToolStripItemCollection items)
        {
            foreach (ToolStripItem old in items.Cast<ToolStripItem>().ToList()) old.Dispose();
            items.Clear();
            items.AddRange(ItemLinks.CreateToolStripItems(LinkPlace.Menu).ToArray());
        }
    }

    public class RibbonControl : Panel, ISupportInitialize
    {
        private readonly ToolStrip topStrip;
        private readonly ToolStripDropDownButton applicationButton;
        private readonly TabControl tabs;
        private readonly Dictionary<RibbonPage, TabPage> tabPages = new Dictionary<RibbonPage, TabPage>();
        private ApplicationMenu applicationMenu;
        private int initCount;
        private readonly Thread uiThread = Thread.CurrentThread;
        private readonly List<Action> pending = new List<Action>();

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 120;
            Items = new RibbonBarItems(this);
            Pages = new RibbonPageCollection(this, null);
            PageCategories = new RibbonPageCategoryCollection(this);
            QuickToolbarItemLinks = new BarItemLinkCollection();
            CaptionBarItemLinks = new BarItemLinkCollection();
            PageHeaderItemLinks = new BarItemLinkCollection();
            RepositoryItems = new RepositoryItemCollection();
            ExpandCollapseItem = new RibbonExpandCollapseItem { Visibility = BarItemVisibility.Never };
            SearchEditItem = new BarStaticItem { Visibility = BarItemVisibility.Never };

            tabs = new TabControl { Dock = DockStyle.Fill };
            topStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            applicationButton = new ToolStripDropDownButton("File") { DisplayStyle = ToolStripItemDisplayStyle.Text };
            applicationButton.DropDownOpening += (s, e) => applicationMenu?.FillMenu(applicationButton.DropDownItems);
            Controls.Add(tabs);
            Controls.Add(topStrip);

            QuickToolbarItemLinks.Changed += (s, e) => RebuildTopStrip();
            CaptionBarItemLinks.Changed += (s, e) => RebuildTopStrip();
            PageHeaderItemLinks.Changed += (s, e) => RebuildTopStrip();
            RebuildTopStrip();
        }

        public RibbonBarItems Items { get; private set; }
        public RibbonPageCollection Pages { get; private set; }
        public RibbonPageCategoryCollection PageCategories { get; private set; }
        public BarItemLinkCollection QuickToolbarItemLinks { get; private set; }
        public BarItemLinkCollection CaptionBarItemLinks { get; private set; }
        public BarItemLinkCollection PageHeaderItemLinks { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public RibbonExpandCollapseItem ExpandCollapseItem { get; private set; }
        public BarItem SearchEditItem { get; private set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// This is stored only and every style looks the same here, unlike the library, where the
        /// style changes the ribbon's look and layout.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public int MaxItemId { get; set; }

        public ApplicationMenu ApplicationButtonDropDownControl
        {
            get { return applicationMenu; }
            set { applicationMenu = value; RebuildTopStrip(); }
        }

        /// <summary>The page whose tab is selected.</summary>
        private RibbonPage SelectedPage
        {
            get { return tabPages.FirstOrDefault(p => p.Value == tabs.SelectedTab).Key; }
            set { if (value != null && tabPages.TryGetValue(value, out TabPage tab)) tabs.SelectedTab = tab; }
        }

        /// <summary>All pages: the ribbon's own, then those of its categories.</summary>
        internal IEnumerable<RibbonPage> AllPages() => Pages.Concat(PageCategories.SelectMany(c => c.Pages));

        public void BeginInit() { initCount++; }

        /// <summary>Runs a change of the shown strips on the thread that made the ribbon: at once on it, through
        /// BeginInvoke from other threads, or once the handle is made while there is none yet; not at all once
        /// the ribbon is disposed or being disposed.</summary>
        internal void OnUiThread(Action action)
        {
            if (Thread.CurrentThread == uiThread) { action(); return; }
            if (IsDisposed || Disposing) return;
            Action run = () => { if (!IsDisposed && !Disposing) action(); };
            lock (pending)
                if (!IsHandleCreated) { pending.Add(run); return; }
            BeginInvoke(run);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            lock (pending)
            {
                foreach (Action action in pending) BeginInvoke(action);
                pending.Clear();
            }
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            RebuildTopStrip();
            RebuildPages();
        }

        private void RebuildTopStrip()
        {
            if (initCount > 0) return;
            topStrip.SuspendLayout();
            foreach (ToolStripItem old in topStrip.Items.Cast<ToolStripItem>().Where(i => i != applicationButton).ToList()) old.Dispose();
            topStrip.Items.Clear();
            applicationButton.Visible = applicationMenu != null;
            applicationMenu?.FillMenu(applicationButton.DropDownItems);
            topStrip.Items.Add(applicationButton);
            foreach (ToolStripItem t in QuickToolbarItemLinks.CreateToolStripItems(LinkPlace.Toolbar))
                topStrip.Items.Add(t);
            foreach (ToolStripItem t in CaptionBarItemLinks.CreateToolStripItems(LinkPlace.Toolbar).Concat(PageHeaderItemLinks.CreateToolStripItems(LinkPlace.Toolbar)))
            {
                t.Alignment = ToolStripItemAlignment.Right;
                topStrip.Items.Add(t);
            }
            topStrip.ResumeLayout(true);
        }

        /// <summary>Shows a tab for each visible page, in order.</summary>
        internal void RebuildPages() => OnUiThread(RebuildPagesNow);

        private void RebuildPagesNow()
        {
            if (initCount > 0) return;
            RibbonPage selected = SelectedPage;
            List<RibbonPage> shown = AllPages().Where(p => p.IsShown).ToList();
            tabs.SuspendLayout();
            foreach (RibbonPage page in tabPages.Keys.Except(shown).ToList())
            {
                tabs.TabPages.Remove(tabPages[page]);
                DisposeStrip(tabPages[page]);
                tabPages[page].Dispose();
                tabPages.Remove(page);
            }
            for (int i = 0; i < shown.Count; i++)
            {
                RibbonPage page = shown[i];
                if (!tabPages.TryGetValue(page, out TabPage tab))
                {
                    tab = new TabPage();
                    tabPages[page] = tab;
                    FillPage(page, tab);
                }
                // Contextual pages get their category's text as a tab prefix, and the category's
                // Appearance is ignored, whereas the library draws a coloured category header
                // above the page tabs.
                tab.Text = page.Category != null && !string.IsNullOrEmpty(page.Category.Text) ? page.Category.Text + ": " + page.Text : page.Text;
                if (tabs.TabPages.IndexOf(tab) != i)
                {
                    tabs.TabPages.Remove(tab);
                    tabs.TabPages.Insert(Math.Min(i, tabs.TabPages.Count), tab);
                }
            }
            tabs.ResumeLayout(true);
            if (selected != null && tabPages.ContainsKey(selected)) SelectedPage = selected;
        }

        internal void RebuildPage(RibbonPage page)
        {
            OnUiThread(() =>
            {
                if (initCount > 0) return;
                if (tabPages.TryGetValue(page, out TabPage tab)) FillPage(page, tab);
                else RebuildPagesNow();
            });
        }

        private static void DisposeStrip(TabPage tab)
        {
            foreach (ToolStrip strip in tab.Controls.OfType<ToolStrip>().ToList())
            {
                foreach (ToolStripItem item in strip.Items.Cast<ToolStripItem>().ToList()) item.Dispose();
                strip.Dispose();
            }
        }

        /// <summary>Fills a page's tab with a tool strip of its visible groups.</summary>
        private static void FillPage(RibbonPage page, TabPage tab)
        {
            DisposeStrip(tab);
            var strip = new ToolStrip
            {
                Dock = DockStyle.Fill,
                GripStyle = ToolStripGripStyle.Hidden,
                ImageScalingSize = new Size(32, 32),
                LayoutStyle = ToolStripLayoutStyle.Flow,
                Name = page.Name,
            };
            foreach (RibbonPageGroup group in page.Groups.Where(g => g.Visible))
            {
                if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                // Each group's caption comes before its items in the strip, whereas the library
                // draws the caption beneath the group.
                strip.Items.Add(new ToolStripLabel(group.Text) { ForeColor = SystemColors.GrayText, Name = group.Name });
                foreach (ToolStripItem t in group.ItemLinks.CreateToolStripItems(LinkPlace.Strip)) strip.Items.Add(t);
            }
            tab.Controls.Add(strip);
        }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (s, e) => Rebuild();
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonControl Ribbon { get; set; }

        private void Rebuild()
        {
            foreach (ToolStripItem old in Items.Cast<ToolStripItem>().ToList()) old.Dispose();
            Items.Clear();
            Items.AddRange(ItemLinks.CreateToolStripItems(LinkPlace.StatusBar).ToArray());
        }
    }

    public class RibbonForm : XtraForm
    {
        /// <summary>
        /// This is stored only, and the ribbon is not merged into the form's title bar as the
        /// library's RibbonForm does.
        /// </summary>
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}
