// Stand-in for the DevExpress control suite (DevExpress.XtraBars): bar items. An item is non-visual; each
// place that links it (a ribbon group, the quick toolbar, a menu, the status bar) gets its own Windows
// Forms ToolStripItem, which follows the item's caption, image, enabled state, visibility and check state
// and whose click raises the item's ItemClick (and CheckedChanged for check items). Changes made from other
// threads are applied on the ribbon's thread; an item whose image is blank shows its text only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarItemLinkAlignment { Default, Left, Right }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        private readonly BarItem owner;
        private Image image;
        private Image largeImage;

        public BarItemImageOptions(BarItem owner) { this.owner = owner; }

        public Image Image { get { return image; } set { image = value; owner.UpdateLinks(); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; owner.UpdateLinks(); } }
    }

    /// <summary>Where a link is shown: in a tool strip (ribbon group, toolbars, status bar) or in a menu.</summary>
    internal enum LinkPlace { Strip, Toolbar, Menu, StatusBar }

    public abstract class BarItem : Component
    {
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private Image glyph;
        private BarItemLinkAlignment alignment;
        private readonly Dictionary<ToolStripItem, LinkPlace> shown = new Dictionary<ToolStripItem, LinkPlace>();

        protected BarItem()
        {
            ImageOptions = new BarItemImageOptions(this);
        }

        public string Name { get; set; }
        public int Id { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// This stub stores PaintStyle but Apply never reads it. In DevExpress it decides whether a
        /// link shows its caption, its glyph or both.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; private set; }

        /// <summary>The ribbon whose item list holds this item.</summary>
        internal RibbonControl Ribbon { get; set; }

        public string Caption { get { return caption; } set { Set(ref caption, value); } }
        public bool Enabled { get { return enabled; } set { Set(ref enabled, value); } }
        public BarItemVisibility Visibility { get { return visibility; } set { Set(ref visibility, value); } }
        public Image Glyph { get { return glyph; } set { glyph = value; UpdateLinks(); } }
        public BarItemLinkAlignment Alignment { get { return alignment; } set { alignment = value; UpdateLinks(); } }

        public event ItemClickEventHandler ItemClick;

        internal virtual void OnClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal Image SmallImage => ImageOptions.Image ?? glyph ?? ImageOptions.LargeImage;
        internal Image BigImage => ImageOptions.LargeImage ?? ImageOptions.Image ?? glyph;

        /// <summary>The Windows Forms items that currently show this item.</summary>
        internal List<ToolStripItem> ToolStripItems => shown.Keys.ToList();

        internal ToolStripItem CreateToolStripItem(BarItemLink link, LinkPlace place)
        {
            ToolStripItem t = CreateToolStripItemCore(link, place);
            t.Tag = link;
            shown[t] = place;
            t.Disposed += (s, e) => shown.Remove(t);
            Apply(t, place);
            return t;
        }

        internal abstract ToolStripItem CreateToolStripItemCore(BarItemLink link, LinkPlace place);

        internal virtual void Apply(ToolStripItem t, LinkPlace place)
        {
            t.Text = caption;
            t.Enabled = enabled;
            t.Visible = visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
            t.Image = place == LinkPlace.Strip && RibbonStyle == RibbonItemStyles.Default ? BigImage : SmallImage;
            if (IsBlank(t.Image)) t.Image = null;
            if (alignment != BarItemLinkAlignment.Default && place != LinkPlace.Strip) t.Alignment = alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            t.AccessibleName = caption;
            if ((RibbonStyle & RibbonItemStyles.SmallWithoutText) != 0 && t.Image != null) t.DisplayStyle = ToolStripItemDisplayStyle.Image;
            else if (t.Image == null) t.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else t.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            if (place == LinkPlace.Strip && RibbonStyle == RibbonItemStyles.Default) t.TextImageRelation = TextImageRelation.ImageAboveText;
            t.ToolTipText = Description ?? caption;
        }

        private void Set<T>(ref T field, T value)
        {
            if (Equals(field, value)) return;
            field = value;
            UpdateLinks();
        }

        /// <summary>Whether the image is a bitmap of one colour only (nothing to see).</summary>
        private static bool IsBlank(Image image)
        {
            if (!(image is Bitmap b)) return false;
            Color first = b.GetPixel(0, 0);
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < b.Height; y++)
                    if (b.GetPixel(x, y) != first) return false;
            return true;
        }

        /// <summary>Runs a change of the shown items on the ribbon's thread (at once when there is no ribbon).</summary>
        internal void OnUiThread(Action action)
        {
            if (Ribbon != null) Ribbon.OnUiThread(action);
            else action();
        }

        internal void UpdateLinks()
        {
            OnUiThread(() =>
            {
                foreach (KeyValuePair<ToolStripItem, LinkPlace> t in shown.ToList())
                    Apply(t.Key, t.Value);
            });
        }
    }

    public abstract class BarBaseButtonItem : BarItem
    {
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }

        internal override ToolStripItem CreateToolStripItemCore(BarItemLink link, LinkPlace place)
        {
            ToolStripItem t = place == LinkPlace.Menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            t.Click += (s, e) => OnClick(link);
            return t;
        }
    }

    public class BarButtonItem : BarBaseButtonItem
    {
    }

    /// <summary>A button that stays pressed; items with the same GroupIndex in one ribbon press one at a time.</summary>
    public class BarCheckItem : BarBaseButtonItem
    {
        private bool isChecked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex != 0 && Ribbon != null)
                    foreach (BarCheckItem other in Ribbon.Items.OfType<BarCheckItem>().Where(i => i != this && i.GroupIndex == GroupIndex && i.Checked))
                        other.Checked = false;
                UpdateLinks();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        public bool BindableChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        internal override void OnClick(BarItemLink link)
        {
            if (!Checked) Checked = true;
            else if (GroupIndex == 0 || AllowAllUp) Checked = false;
            base.OnClick(link);
        }

        internal override void Apply(ToolStripItem t, LinkPlace place)
        {
            base.Apply(t, place);
            if (t is ToolStripButton b) b.Checked = isChecked;
            if (t is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    /// <summary>An on/off switch item; its text tells the state.</summary>
    public class BarToggleSwitchItem : BarCheckItem
    {
        internal override void Apply(ToolStripItem t, LinkPlace place)
        {
            base.Apply(t, place);
            // This stub shows the state as " [On]" or " [Off]" added to the caption. DevExpress
            // draws a switch graphic instead.
            t.Text = (Caption ?? string.Empty) + (Checked ? " [On]" : " [Off]");
        }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateToolStripItemCore(BarItemLink link, LinkPlace place)
        {
            return place == LinkPlace.StatusBar ? new ToolStripStatusLabel() : new ToolStripLabel();
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        /// <summary>
        /// In this stub, userDefine, caption, visible, userPaintStyle and width are ignored, and
        /// only item and beginGroup are kept. In DevExpress these set the link's own caption,
        /// visibility, paint style and width.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool userPaintStyle, int width)
            : this(item, beginGroup)
        {
        }

        internal BarItem Item { get; private set; }
        internal bool BeginGroup { get; private set; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        internal event EventHandler Changed;

        public void AddRange(LinkPersistInfo[] links)
        {
            base.AddRange(links);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>An item that holds links to other items and shows them as a drop-down.</summary>
    public abstract class BarCustomContainerItem : BarItem
    {
        protected BarCustomContainerItem()
        {
            LinksPersistInfo = new LinksInfo();
            LinksPersistInfo.Changed += (s, e) => RebuildDropDowns();
        }

        public LinksInfo LinksPersistInfo { get; private set; }

        internal override ToolStripItem CreateToolStripItemCore(BarItemLink link, LinkPlace place)
        {
            ToolStripDropDownItem t = place == LinkPlace.Menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            FillDropDown(t);
            return t;
        }

        internal virtual void FillDropDown(ToolStripDropDownItem t)
        {
            foreach (ToolStripItem old in t.DropDownItems.Cast<ToolStripItem>().ToList()) old.Dispose();
            t.DropDownItems.Clear();
            foreach (LinkPersistInfo info in LinksPersistInfo)
            {
                if (info.Item == null) continue;
                if (info.BeginGroup && t.DropDownItems.Count > 0) t.DropDownItems.Add(new ToolStripSeparator());
                t.DropDownItems.Add(info.Item.CreateToolStripItem(new BarItemLink(info.Item, info.BeginGroup), LinkPlace.Menu));
            }
        }

        internal void RebuildDropDowns()
        {
            OnUiThread(() =>
            {
                foreach (ToolStripDropDownItem t in ToolStripItems.OfType<ToolStripDropDownItem>().ToList()) FillDropDown(t);
            });
        }
    }

    public class BarSubItem : BarCustomContainerItem
    {
        private string menuCaption;

        public string MenuCaption { get { return menuCaption; } set { menuCaption = value; RebuildDropDowns(); } }
        public bool ShowMenuCaption { get; set; }

        internal override void FillDropDown(ToolStripDropDownItem t)
        {
            base.FillDropDown(t);
            if (ShowMenuCaption && !string.IsNullOrEmpty(MenuCaption))
            {
                t.DropDownItems.Insert(0, new ToolStripLabel(MenuCaption) { Font = new Font(SystemFonts.MenuFont, FontStyle.Bold) });
                t.DropDownItems.Insert(1, new ToolStripSeparator());
            }
        }
    }

    public class BarLinkContainerItem : BarCustomContainerItem
    {
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        internal BarItem Item { get; private set; }
        internal bool BeginGroup { get; private set; }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();

        internal event EventHandler Changed;

        public int Count => links.Count;

        public BarItemLink Add(BarItem item) => Add(item, false);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            links.Add(link);
            Changed?.Invoke(this, EventArgs.Empty);
            return link;
        }

        /// <summary>Makes one ToolStripItem per link (with separators where a link begins a group).</summary>
        internal List<ToolStripItem> CreateToolStripItems(LinkPlace place)
        {
            var result = new List<ToolStripItem>();
            foreach (BarItemLink link in links)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && result.Count > 0) result.Add(new ToolStripSeparator());
                result.Add(link.Item.CreateToolStripItem(link, place));
            }
            return result;
        }

        public IEnumerator<BarItemLink> GetEnumerator() => links.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class MenuAppearance
    {
        public StateAppearances AppearanceMenu { get; } = new StateAppearances();
        public AppearanceObject HeaderItemAppearance { get; } = new AppearanceObject();
        public AppearanceObject MenuBar { get; } = new AppearanceObject();
        public AppearanceObject SideStrip { get; } = new AppearanceObject();
        public AppearanceObject SideStripNonRecent { get; } = new AppearanceObject();
    }

    /// <summary>A menu of item links; the program's popup menus are made by the designer and not shown.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container) { container?.Add(this); }

        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }

        /// <summary>
        /// Both methods do nothing in this stub. The class also holds no links and has no
        /// ShowPopup, unlike the DevExpress popup menu, which shows its links on request.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
