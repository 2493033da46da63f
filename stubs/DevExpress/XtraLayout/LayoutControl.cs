// Stand-in for the DevExpress control suite (DevExpress.XtraLayout): the layout control. It is a scrolling
// panel that places the controls of its items and paints item captions, group frames and tab headers.
// Items placed by the designer keep their places (widths scale with the panel; rows whose items are all
// hidden close up, and the bottom items take the spare height); items added in code are stacked in order;
// a group in table mode places its items in its rows and columns.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, IStyleController, ISupportInitialize
    {
        private const int RootIndent = 10;
        private const int GroupSide = 12;
        private const int GroupHeader = 24;
        private const int GroupTop = 30;
        private const int TabTop = 35;
        private const int TextGap = 3;

        private enum GroupKind { Root, Page, Nested }

        private LayoutControlGroup root;
        private int updateCount;
        private int initCount;
        private bool layingOut;
        private readonly HashSet<Control> disabledByLayout = new HashSet<Control>();

        public LayoutControl()
        {
            AutoScroll = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            HiddenItems = new HiddenItemsCollection(this);
            Items = new ReadOnlyItemCollection(this);
            OptionsCustomizationForm = new OptionsCustomizationForm();
            Root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false, Name = "Root" };
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null) root.RootOwner = null;
                root = value;
                if (root != null) root.RootOwner = this;
                RequestLayout();
            }
        }

        public HiddenItemsCollection HiddenItems { get; private set; }
        public ReadOnlyItemCollection Items { get; private set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }
        /// <summary>
        /// AllowCustomization is stored only. No customization menu or form opens here, so hidden
        /// items are never shown. In DevExpress, when it is true, the user can open the
        /// customization form at runtime.
        /// </summary>
        public bool AllowCustomization { get; set; }

        public LayoutControlGroup AddGroup() => root.AddGroup();
        public void AddItem(BaseLayoutItem item) { root.Items.Add(item); }

        /// <summary>Removes all items (their controls leave the panel).</summary>
        public void Clear()
        {
            BeginUpdate();
            try
            {
                root.Items.Clear();
                foreach (BaseLayoutItem item in HiddenItems) ForgetItem(item);
                HiddenItems.Clear();
            }
            finally { EndUpdate(); }
        }

        public void BeginUpdate() { updateCount++; }

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            RequestLayout();
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            RequestLayout();
        }

        /// <summary>Every item: the groups' items, tab pages and the hidden items.</summary>
        internal IEnumerable<BaseLayoutItem> AllItems()
        {
            var result = new List<BaseLayoutItem>();
            if (root != null) Collect(root, result);
            foreach (BaseLayoutItem item in HiddenItems) Collect(item, result);
            return result;
        }

        private static void Collect(BaseLayoutItem item, List<BaseLayoutItem> result)
        {
            result.Add(item);
            if (item is LayoutGroup g)
                foreach (BaseLayoutItem child in g.Items) Collect(child, result);
            if (item is TabbedGroup t)
                foreach (LayoutControlGroup page in t.TabPages) Collect(page, result);
        }

        /// <summary>An item left the layout: its control and header parts leave the panel.</summary>
        internal void ForgetItem(BaseLayoutItem item)
        {
            var all = new List<BaseLayoutItem>();
            Collect(item, all);
            foreach (BaseLayoutItem i in all)
            {
                i.IsShown = false;
                if (i is LayoutControlItem lci && lci.Control != null && lci.Control.Parent == this)
                {
                    Controls.Remove(lci.Control);
                    lci.AppliedShown = null;
                }
                if (i is LayoutGroup g)
                {
                    if (g.ExpandButton != null) { Controls.Remove(g.ExpandButton); g.ExpandButton.Dispose(); g.ExpandButton = null; }
                    if (g.HeaderBar != null) { Controls.Remove(g.HeaderBar); g.HeaderBar.Dispose(); g.HeaderBar = null; }
                }
            }
        }

        internal void RequestLayout()
        {
            if (updateCount > 0 || initCount > 0 || layingOut) return;
            DoLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            RequestLayout();
        }

        private bool IsVisible(BaseLayoutItem item) => item.IsVisibleSetting && !HiddenItems.Contains(item);

        /// <summary>The page a tabbed group shows: its selected page, or its first visible one when that is hidden.</summary>
        private LayoutControlGroup ShownPage(TabbedGroup t) => t.TabPages.Where(IsVisible).OrderBy(p => p != t.SelectedTabPage).FirstOrDefault();

        private void DoLayout()
        {
            if (root == null) return;
            layingOut = true;
            SuspendLayout();
            try
            {
                List<BaseLayoutItem> all = AllItems().ToList();
                foreach (BaseLayoutItem item in all) { item.IsShown = false; item.TextBounds = Rectangle.Empty; }
                EnsureControls(all);

                int width = ClientSize.Width;
                int preferred = PreferredHeight(root, width, GroupKind.Root);
                Size minSize = preferred > ClientSize.Height ? new Size(0, preferred) : Size.Empty;
                if (AutoScrollMinSize != minSize) AutoScrollMinSize = minSize;
                var area = new Rectangle(AutoScrollPosition.X, AutoScrollPosition.Y, ClientSize.Width, Math.Max(ClientSize.Height, preferred));
                LayoutGroup(root, area, GroupKind.Root, true);

                ApplyShownState(all);
            }
            finally
            {
                ResumeLayout(false);
                layingOut = false;
            }
            Invalidate();
        }

        private void EnsureControls(List<BaseLayoutItem> all)
        {
            foreach (BaseLayoutItem item in all)
            {
                if (item is LayoutControlItem lci && lci.Control != null && lci.Control.Parent != this && !lci.Control.IsDisposed)
                    Controls.Add(lci.Control);
                if (item is LayoutGroup g)
                {
                    if (g.ExpandButtonVisible && g.ExpandButton == null)
                    {
                        LayoutGroup group = g;
                        // The expand button is an ordinary WinForms Button that shows "+" or "-".
                        // DevExpress paints the expand glyph inside the skinned group header.
                        g.ExpandButton = new Button { Size = new Size(18, 18), Margin = System.Windows.Forms.Padding.Empty, TabStop = false, FlatStyle = FlatStyle.Flat };
                        g.ExpandButton.Click += (s, e) => group.Expanded = !group.Expanded;
                        Controls.Add(g.ExpandButton);
                    }
                    if (g.CustomHeaderButtons.Count > 0 && g.HeaderBar == null)
                    {
                        LayoutGroup group = g;
                        g.HeaderBar = new HeaderButtonsBar(g.CustomHeaderButtons);
                        g.HeaderBar.ButtonClick += b => group.RaiseCustomButtonClick(b);
                        Controls.Add(g.HeaderBar);
                    }
                }
            }
        }

        private void ApplyShownState(List<BaseLayoutItem> all)
        {
            foreach (BaseLayoutItem item in all)
            {
                if (item is LayoutControlItem lci && lci.Control != null)
                {
                    bool shown = lci.IsShown;
                    if (lci.AppliedShown != shown)
                    {
                        lci.Control.Visible = shown;
                        lci.AppliedShown = shown;
                    }
                }
                if (item is LayoutGroup g)
                {
                    bool header = g.IsShown && !g.HeaderBounds.IsEmpty;
                    int x = g.HeaderBounds.X + 6;
                    if (g.ExpandButton != null)
                    {
                        g.ExpandButton.Visible = header && g.ExpandButtonVisible;
                        g.ExpandButton.Text = g.Expanded ? "-" : "+";
                        g.ExpandButton.Location = new Point(g.HeaderBounds.X + 3, g.HeaderBounds.Y + (GroupHeader - 18) / 2);
                        if (g.ExpandButtonVisible) x += 20;
                    }
                    if (g.HeaderBar != null)
                    {
                        g.HeaderBar.Visible = header;
                        int textWidth = TextRenderer.MeasureText(g.Text ?? string.Empty, GroupFont(g)).Width;
                        int bx = Math.Min(x + textWidth + 6, g.HeaderBounds.Right - g.HeaderBar.Width - 4);
                        g.HeaderBar.Location = new Point(Math.Max(g.HeaderBounds.X, bx), g.HeaderBounds.Y + Math.Max(0, (GroupHeader - g.HeaderBar.Height) / 2));
                        g.HeaderBar.BringToFront();
                    }
                }
            }
        }

        // ---- sizes ----

        private Rectangle Insets(LayoutGroup g, GroupKind kind)
        {
            // Rectangle used as (left, top, right, bottom).
            if (kind == GroupKind.Page) return g.PaddingSet ? new Rectangle(g.Padding.Left, g.Padding.Top, g.Padding.Right, g.Padding.Bottom) : Rectangle.Empty;
            if (g.GroupBordersVisible && kind == GroupKind.Nested)
                return new Rectangle(GroupSide, g.TextVisible ? GroupTop : GroupSide, GroupSide, GroupSide);
            if (g.PaddingSet) return new Rectangle(g.Padding.Left, g.Padding.Top, g.Padding.Right, g.Padding.Bottom);
            if (kind == GroupKind.Root)
            {
                int indent = g.GroupBordersVisible ? GroupSide : RootIndent;
                return new Rectangle(indent, g.GroupBordersVisible && g.TextVisible ? GroupTop : indent, indent, indent);
            }
            return g.EnableIndentsWithoutBorders == DefaultBoolean.True ? new Rectangle(RootIndent, RootIndent, RootIndent, RootIndent) : Rectangle.Empty;
        }

        private int CollapsedHeight(LayoutGroup g) => g.GroupBordersVisible && g.TextVisible ? GroupHeader + 2 : 0;

        private static bool IsTable(LayoutGroup g) => g.LayoutMode == LayoutMode.Table;

        private static bool IsDesigned(LayoutGroup g) => !IsTable(g) && g.Items.Any(i => i.LocationSet);

        private Font CaptionFont(BaseLayoutItem item) => item.AppearanceItemCaption.Font ?? Font;

        private Font GroupFont(LayoutGroup g) => g.AppearanceGroup.Font ?? new Font(Font, FontStyle.Bold);

        private Size CaptionSize(BaseLayoutItem item)
        {
            if (!item.TextVisible || string.IsNullOrEmpty(item.Text)) return Size.Empty;
            Size ts = item.TextSize;
            if (ts.Width <= 0 || ts.Height <= 0)
            {
                Size m = TextRenderer.MeasureText(item.Text, CaptionFont(item));
                ts = new Size(ts.Width > 0 ? ts.Width : m.Width + (item.Image != null ? item.Image.Width + 3 : 0), ts.Height > 0 ? ts.Height : m.Height);
            }
            return ts;
        }

        private static bool TextOnSide(BaseLayoutItem item) => item.TextLocation != Locations.Top && item.TextLocation != Locations.Bottom;

        /// <summary>The height an item asks for at the given width.</summary>
        private int PreferredHeight(BaseLayoutItem item, int width, GroupKind kind = GroupKind.Nested)
        {
            switch (item)
            {
                case LayoutGroup g:
                {
                    if (kind == GroupKind.Nested && !g.Expanded) return CollapsedHeight(g);
                    Rectangle ins = Insets(g, kind);
                    return ins.Y + ins.Height + ContentHeight(g, Math.Max(0, width - ins.X - ins.Width));
                }
                case TabbedGroup t:
                {
                    LayoutControlGroup page = ShownPage(t);
                    return TabTop + GroupSide + (page == null ? 0 : PreferredHeight(page, width - 2 * GroupSide, GroupKind.Page));
                }
                case LayoutControlItem lci:
                {
                    int h;
                    if (lci.SizeSet) h = lci.Size.Height;
                    else
                    {
                        Size caption = CaptionSize(lci);
                        int controlWidth = width - lci.Padding.Left - lci.Padding.Right - (TextOnSide(lci) && caption.Width > 0 ? caption.Width + TextGap : 0);
                        int ch = lci.Control == null ? 20 : ControlHeight(lci.Control, controlWidth);
                        h = ch + lci.Padding.Top + lci.Padding.Bottom;
                        if (!TextOnSide(lci) && caption.Height > 0) h += caption.Height + TextGap;
                        else h = Math.Max(h, caption.Height + lci.Padding.Top + lci.Padding.Bottom);
                    }
                    return Constrain(lci, h);
                }
                case LayoutItem li:
                    return li.SizeSet ? li.Size.Height : Constrain(li, 10);
                default:
                    return item.SizeSet ? item.Size.Height : 20;
            }
        }

        private static int Constrain(LayoutItem item, int h)
        {
            if (item.MinSize.Height > 0) h = Math.Max(h, item.MinSize.Height);
            if (item.MaxSize.Height > 0) h = Math.Min(h, item.MaxSize.Height);
            return h;
        }

        private static int ControlHeight(Control c, int width)
        {
            if (c is Label label && (label.AutoSize || (c is LabelControl lc && lc.AutoSizeMode == LabelAutoSizeMode.Vertical)))
                return label.GetPreferredSize(new Size(Math.Max(1, width), 0)).Height;
            return Math.Max(c.Height, c.MinimumSize.Height);
        }

        private int PreferredWidth(BaseLayoutItem item)
        {
            if (item is LayoutControlItem lci)
            {
                Size caption = CaptionSize(lci);
                int cw = lci.Control == null ? 20 : Math.Max(lci.Control.PreferredSize.Width, lci.Control.MinimumSize.Width);
                int w = cw + lci.Padding.Left + lci.Padding.Right + (TextOnSide(lci) && caption.Width > 0 ? caption.Width + TextGap : 0);
                if (!TextOnSide(lci)) w = Math.Max(w, caption.Width + lci.Padding.Left + lci.Padding.Right);
                return lci.MinSize.Width > 0 ? Math.Max(w, lci.MinSize.Width) : w;
            }
            return item.SizeSet ? item.Size.Width : 100;
        }

        private int ContentHeight(LayoutGroup g, int width)
        {
            List<BaseLayoutItem> visible = g.Items.Where(IsVisible).ToList();
            if (IsTable(g))
            {
                int[] widths = ColumnWidths(g, visible, width);
                return RowHeights(g, visible, widths, int.MaxValue).Sum();
            }
            if (IsDesigned(g))
            {
                int compact = DesignedHeight(g, out _);
                return compact + visible.Where(i => !i.LocationSet).Sum(i => PreferredHeight(i, width));
            }
            return visible.Sum(i => PreferredHeight(i, width));
        }

        // ---- designed (absolute) placement ----

        /// <summary>How much shorter than its designed height an item gets (collapsed or closed-up groups).</summary>
        private int Shrink(BaseLayoutItem item)
        {
            if (item is LayoutGroup g)
            {
                if (!g.Expanded) return Math.Max(0, g.Size.Height - CollapsedHeight(g));
                if (IsDesigned(g))
                {
                    int compact = DesignedHeight(g, out int design);
                    return Math.Max(0, Math.Min(g.Size.Height, design - compact));
                }
            }
            return 0;
        }

        /// <summary>
        /// The designed height of a group's placed items once rows with only hidden items close up;
        /// also gives the designed height. Bands of rows that close up are kept in the group's layout map.
        /// </summary>
        private int DesignedHeight(LayoutGroup g, out int designHeight)
        {
            List<(int, int)> bands = ClosedBands(g, out designHeight);
            return MapY(bands, designHeight);
        }

        /// <summary>
        /// The rows that close up: where hidden items (or the freed lower part of a shrunk group) were,
        /// and no shown item other than an empty space is.
        /// </summary>
        private List<(int start, int end)> ClosedBands(LayoutGroup g, out int designHeight)
        {
            List<BaseLayoutItem> placed = g.Items.Where(i => i.LocationSet).ToList();
            designHeight = placed.Count == 0 ? 0 : placed.Max(i => i.Location.Y + i.Size.Height);
            var freed = Union(placed.Select(i => IsVisible(i)
                ? (i.Location.Y + i.Size.Height - Shrink(i), i.Location.Y + i.Size.Height)
                : (i.Location.Y, i.Location.Y + i.Size.Height)));
            var shown = Union(placed.Where(i => IsVisible(i) && !(i is EmptySpaceItem))
                .Select(i => (i.Location.Y, i.Location.Y + i.Size.Height - Shrink(i))));
            return Subtract(freed, shown);
        }

        private static List<(int start, int end)> Union(IEnumerable<(int start, int end)> intervals)
        {
            var result = new List<(int start, int end)>();
            foreach (var iv in intervals.Where(i => i.end > i.start).OrderBy(i => i.start))
            {
                if (result.Count > 0 && iv.start <= result[result.Count - 1].end)
                    result[result.Count - 1] = (result[result.Count - 1].start, Math.Max(result[result.Count - 1].end, iv.end));
                else result.Add(iv);
            }
            return result;
        }

        private static List<(int start, int end)> Subtract(List<(int start, int end)> a, List<(int start, int end)> b)
        {
            var result = new List<(int start, int end)>();
            foreach (var iv in a)
            {
                int start = iv.start;
                foreach (var cut in b.Where(c => c.end > iv.start && c.start < iv.end).OrderBy(c => c.start))
                {
                    if (cut.start > start) result.Add((start, cut.start));
                    start = Math.Max(start, cut.end);
                }
                if (start < iv.end) result.Add((start, iv.end));
            }
            return result;
        }

        private static int MapY(List<(int start, int end)> bands, int y)
        {
            int removed = 0;
            foreach (var band in bands)
                if (band.start < y) removed += Math.Min(y, band.end) - band.start;
            return y - removed;
        }

        private static bool Stretchable(BaseLayoutItem item)
        {
            if (!(item is LayoutControlItem lci)) return true;
            Control c = lci.Control;
            if (c == null) return true;
            if (c is TextBox tb) return tb.Multiline;
            return !(c is Label || c is ButtonBase || c is ComboBox || c is ProgressBar);
        }

        // ---- placement ----

        private void LayoutItem(BaseLayoutItem item, Rectangle bounds, bool enabled)
        {
            switch (item)
            {
                case LayoutGroup g: LayoutGroup(g, bounds, GroupKind.Nested, enabled); break;
                case TabbedGroup t: LayoutTabbed(t, bounds, enabled); break;
                default: PlaceItem(item, bounds, enabled); break;
            }
        }

        private void LayoutGroup(LayoutGroup g, Rectangle bounds, GroupKind kind, bool enabled)
        {
            g.Bounds = bounds;
            g.IsShown = true;
            enabled &= g.Enabled;
            g.HeaderBounds = kind == GroupKind.Nested && g.GroupBordersVisible && g.TextVisible
                ? new Rectangle(bounds.X, bounds.Y, bounds.Width, GroupHeader) : Rectangle.Empty;
            if (kind == GroupKind.Nested && !g.Expanded) return;

            Rectangle ins = Insets(g, kind);
            var content = new Rectangle(bounds.X + ins.X, bounds.Y + ins.Y,
                Math.Max(0, bounds.Width - ins.X - ins.Width), Math.Max(0, bounds.Height - ins.Y - ins.Height));
            // Only Table mode gets its own placement here. A group whose LayoutMode is Flow is
            // stacked or placed by design coordinates, just like Regular. DevExpress instead
            // arranges Flow items side by side and wraps them.
            if (IsTable(g)) LayoutTable(g, content, enabled);
            else if (IsDesigned(g)) LayoutDesigned(g, content, enabled);
            else LayoutStacked(g.Items.Where(IsVisible).ToList(), content, enabled);
        }

        private void LayoutDesigned(LayoutGroup g, Rectangle content, bool enabled)
        {
            List<BaseLayoutItem> placed = g.Items.Where(i => i.LocationSet).ToList();
            List<BaseLayoutItem> added = g.Items.Where(i => !i.LocationSet && IsVisible(i)).ToList();
            var bands = ClosedBands(g, out int designHeight);
            int designWidth = Math.Max(1, placed.Max(i => i.Location.X + i.Size.Width));
            int compact = MapY(bands, designHeight);
            int addedHeight = added.Sum(i => PreferredHeight(i, content.Width));
            int spare = Math.Max(0, content.Height - compact - addedHeight);
            double sx = content.Width / (double)designWidth;

            foreach (BaseLayoutItem item in placed.Where(IsVisible))
            {
                int x1 = content.X + (int)Math.Round(item.Location.X * sx);
                int x2 = content.X + (int)Math.Round((item.Location.X + item.Size.Width) * sx);
                int top = MapY(bands, item.Location.Y);
                int h = MapY(bands, item.Location.Y + item.Size.Height - Shrink(item)) - top;
                if (spare > 0 && top + h >= compact && Stretchable(item)) h += spare;
                LayoutItem(item, new Rectangle(x1, content.Y + top, Math.Max(0, x2 - x1), Math.Max(0, h)), enabled);
            }
            int y = content.Y + compact + spare;
            LayoutStacked(added, new Rectangle(content.X, y, content.Width, Math.Max(0, content.Bottom - y)), enabled);
        }

        private void LayoutStacked(List<BaseLayoutItem> items, Rectangle content, bool enabled)
        {
            var heights = items.Select(i => PreferredHeight(i, content.Width)).ToList();
            int spare = content.Height - heights.Sum();
            BaseLayoutItem filler = items.LastOrDefault(i => i is EmptySpaceItem);
            int y = content.Y;
            for (int n = 0; n < items.Count; n++)
            {
                int h = heights[n];
                if (spare > 0 && items[n] == filler) h += spare;
                LayoutItem(items[n], new Rectangle(content.X, y, content.Width, h), enabled);
                y += h;
            }
        }

        private static List<(int index, int span, BaseLayoutItem item)> Cells(List<BaseLayoutItem> items, bool columns)
        {
            return items.Select(i => columns
                ? (i.OptionsTableLayoutItem.ColumnIndex, Math.Max(1, i.OptionsTableLayoutItem.ColumnSpan), i)
                : (i.OptionsTableLayoutItem.RowIndex, Math.Max(1, i.OptionsTableLayoutItem.RowSpan), i)).ToList();
        }

        private int[] ColumnWidths(LayoutGroup g, List<BaseLayoutItem> items, int width)
        {
            List<ColumnDefinition> defs = g.OptionsTableLayoutGroup.Columns;
            int count = Math.Max(defs.Count, items.Count == 0 ? 0 : items.Max(i => i.OptionsTableLayoutItem.ColumnIndex + 1));
            var sizes = new int[count];
            var cells = Cells(items, true);
            double percentTotal = 0;
            for (int c = 0; c < count; c++)
            {
                ColumnDefinition def = c < defs.Count ? defs[c] : new ColumnDefinition();
                if (def.SizeType == SizeType.Absolute) sizes[c] = def.Width;
                else if (def.SizeType == SizeType.AutoSize)
                {
                    var inColumn = cells.Where(x => x.index == c && x.span == 1).ToList();
                    sizes[c] = inColumn.Count > 0 ? inColumn.Max(x => PreferredWidth(x.item)) : def.Width;
                }
                else percentTotal += def.Width;
            }
            int rest = Math.Max(0, width - sizes.Sum());
            for (int c = 0; c < count; c++)
            {
                ColumnDefinition def = c < defs.Count ? defs[c] : new ColumnDefinition();
                if (def.SizeType == SizeType.Percent && percentTotal > 0) sizes[c] = (int)(rest * def.Width / percentTotal);
            }
            return sizes;
        }

        private int[] RowHeights(LayoutGroup g, List<BaseLayoutItem> items, int[] widths, int height)
        {
            List<RowDefinition> defs = g.OptionsTableLayoutGroup.Rows;
            int count = Math.Max(defs.Count, items.Count == 0 ? 0 : items.Max(i => i.OptionsTableLayoutItem.RowIndex + 1));
            var sizes = new int[count];
            var cells = Cells(items, false);
            double percentTotal = 0;
            for (int r = 0; r < count; r++)
            {
                RowDefinition def = r < defs.Count ? defs[r] : new RowDefinition { SizeType = SizeType.AutoSize };
                if (def.SizeType == SizeType.Absolute) sizes[r] = def.Height;
                else if (def.SizeType == SizeType.AutoSize || height == int.MaxValue)
                {
                    var inRow = cells.Where(x => x.index == r && x.span == 1).ToList();
                    sizes[r] = inRow.Count > 0 ? inRow.Max(x => PreferredHeight(x.item, CellWidth(x.item, widths))) : (def.SizeType == SizeType.AutoSize ? 0 : def.Height);
                }
                else percentTotal += def.Height;
            }
            if (height != int.MaxValue)
            {
                int rest = Math.Max(0, height - sizes.Sum());
                for (int r = 0; r < count; r++)
                {
                    RowDefinition def = r < defs.Count ? defs[r] : null;
                    if (def != null && def.SizeType == SizeType.Percent && percentTotal > 0) sizes[r] = (int)(rest * def.Height / percentTotal);
                }
            }
            return sizes;
        }

        private static int CellWidth(BaseLayoutItem item, int[] widths)
        {
            int start = item.OptionsTableLayoutItem.ColumnIndex, span = Math.Max(1, item.OptionsTableLayoutItem.ColumnSpan);
            int w = 0;
            for (int c = start; c < start + span && c < widths.Length; c++) w += widths[c];
            return w;
        }

        private void LayoutTable(LayoutGroup g, Rectangle content, bool enabled)
        {
            List<BaseLayoutItem> items = g.Items.Where(IsVisible).ToList();
            int[] widths = ColumnWidths(g, items, content.Width);
            int[] heights = RowHeights(g, items, widths, content.Height);
            foreach (BaseLayoutItem item in items)
            {
                OptionsTableLayoutItem o = item.OptionsTableLayoutItem;
                if (o.ColumnIndex >= widths.Length || o.RowIndex >= heights.Length) continue;
                int x = content.X + widths.Take(o.ColumnIndex).Sum();
                int y = content.Y + heights.Take(o.RowIndex).Sum();
                int w = widths.Skip(o.ColumnIndex).Take(Math.Max(1, o.ColumnSpan)).Sum();
                int h = heights.Skip(o.RowIndex).Take(Math.Max(1, o.RowSpan)).Sum();
                LayoutItem(item, new Rectangle(x, y, w, h), enabled);
            }
        }

        private void LayoutTabbed(TabbedGroup t, Rectangle bounds, bool enabled)
        {
            t.Bounds = bounds;
            t.IsShown = true;
            enabled &= t.Enabled;
            t.TabHeaderBounds.Clear();
            int x = bounds.X + 2;
            foreach (LayoutControlGroup page in t.TabPages)
            {
                if (!IsVisible(page)) { t.TabHeaderBounds.Add(Rectangle.Empty); continue; }
                int w = TextRenderer.MeasureText(page.Text ?? page.Name ?? string.Empty, Font).Width + 16;
                t.TabHeaderBounds.Add(new Rectangle(x, bounds.Y + 2, w, GroupHeader - 2));
                x += w + 2;
            }
            LayoutControlGroup selected = ShownPage(t);
            if (selected != null)
            {
                var area = new Rectangle(bounds.X + GroupSide, bounds.Y + TabTop, Math.Max(0, bounds.Width - 2 * GroupSide), Math.Max(0, bounds.Height - TabTop - GroupSide));
                LayoutGroup(selected, area, GroupKind.Page, enabled);
            }
        }

        private void PlaceItem(BaseLayoutItem item, Rectangle bounds, bool enabled)
        {
            item.Bounds = bounds;
            item.IsShown = true;
            var inner = new Rectangle(bounds.X + item.Padding.Left, bounds.Y + item.Padding.Top,
                Math.Max(0, bounds.Width - item.Padding.Left - item.Padding.Right), Math.Max(0, bounds.Height - item.Padding.Top - item.Padding.Bottom));
            Size caption = item is EmptySpaceItem ? Size.Empty : CaptionSize(item);
            if (caption.Width > 0 || caption.Height > 0)
            {
                switch (item.TextLocation)
                {
                    case Locations.Top:
                        item.TextBounds = new Rectangle(inner.X, inner.Y, inner.Width, caption.Height);
                        inner = new Rectangle(inner.X, inner.Y + caption.Height + TextGap, inner.Width, Math.Max(0, inner.Height - caption.Height - TextGap));
                        break;
                    case Locations.Bottom:
                        item.TextBounds = new Rectangle(inner.X, inner.Bottom - caption.Height, inner.Width, caption.Height);
                        inner = new Rectangle(inner.X, inner.Y, inner.Width, Math.Max(0, inner.Height - caption.Height - TextGap));
                        break;
                    case Locations.Right:
                        item.TextBounds = new Rectangle(inner.Right - caption.Width, inner.Y, caption.Width, inner.Height);
                        inner = new Rectangle(inner.X, inner.Y, Math.Max(0, inner.Width - caption.Width - TextGap), inner.Height);
                        break;
                    default:
                        item.TextBounds = new Rectangle(inner.X, inner.Y, caption.Width, inner.Height);
                        inner = new Rectangle(inner.X + caption.Width + TextGap, inner.Y, Math.Max(0, inner.Width - caption.Width - TextGap), inner.Height);
                        break;
                }
            }
            if (item is LayoutControlItem lci && lci.Control != null)
            {
                Control c = lci.Control;
                Rectangle r = inner;
                if (lci.ControlAlignmentSet || lci.ContentVertAlignment == VertAlignment.Center || lci.ContentVertAlignment == VertAlignment.Bottom)
                {
                    var natural = new Size(Math.Min(inner.Width, lci.ControlAlignmentSet ? c.Width : inner.Width), Math.Min(inner.Height, ControlHeight(c, inner.Width)));
                    ContentAlignment a = lci.ControlAlignmentSet ? lci.ControlAlignment : ContentAlignment.TopLeft;
                    int col = a == ContentAlignment.TopCenter || a == ContentAlignment.MiddleCenter || a == ContentAlignment.BottomCenter ? 1
                        : a == ContentAlignment.TopRight || a == ContentAlignment.MiddleRight || a == ContentAlignment.BottomRight ? 2 : 0;
                    int row = a == ContentAlignment.MiddleLeft || a == ContentAlignment.MiddleCenter || a == ContentAlignment.MiddleRight ? 1
                        : a == ContentAlignment.BottomLeft || a == ContentAlignment.BottomCenter || a == ContentAlignment.BottomRight ? 2 : 0;
                    if (lci.ContentVertAlignment == VertAlignment.Center) row = 1;
                    if (lci.ContentVertAlignment == VertAlignment.Bottom) row = 2;
                    r = new Rectangle(inner.X + (inner.Width - natural.Width) * col / 2, inner.Y + (inner.Height - natural.Height) * row / 2, natural.Width, natural.Height);
                }
                if (c.Bounds != r) c.Bounds = r;
                // A disabled item or group disables its control; enabling it again gives back only what
                // the layout took, so a control the program disabled stays disabled.
                if (!(enabled && item.Enabled)) { if (c.Enabled) { c.Enabled = false; disabledByLayout.Add(c); } }
                else if (disabledByLayout.Remove(c)) c.Enabled = true;
            }
        }

        // ---- painting and mouse ----

        protected override void OnPaint(PaintEventArgs e)
        {
            // Frames, headers, tabs and captions are drawn with plain system colours and GDI
            // calls. DevExpress paints them with its skins and look-and-feel settings.
            base.OnPaint(e);
            Graphics gr = e.Graphics;
            foreach (BaseLayoutItem item in AllItems().Where(i => i.IsShown))
            {
                if (item is LayoutGroup g && !g.HeaderBounds.IsEmpty)
                {
                    Color border = g.AppearanceGroup.BorderColor.IsEmpty ? SystemColors.ControlDark : g.AppearanceGroup.BorderColor;
                    Rectangle frame = g.Expanded ? g.Bounds : new Rectangle(g.Bounds.X, g.Bounds.Y, g.Bounds.Width, g.HeaderBounds.Height);
                    using (var back = new SolidBrush(g.AppearanceGroup.BackColor.IsEmpty ? SystemColors.ControlLight : g.AppearanceGroup.BackColor))
                        gr.FillRectangle(back, g.HeaderBounds);
                    using (var pen = new Pen(border))
                        gr.DrawRectangle(pen, frame.X, frame.Y, Math.Max(0, frame.Width - 1), Math.Max(0, frame.Height - 1));
                    int x = g.HeaderBounds.X + 6 + (g.ExpandButtonVisible ? 20 : 0);
                    var textRect = new Rectangle(x, g.HeaderBounds.Y, Math.Max(0, g.HeaderBounds.Right - x), g.HeaderBounds.Height);
                    TextRenderer.DrawText(gr, g.Text ?? string.Empty, GroupFont(g), textRect,
                        g.AppearanceGroup.ForeColor.IsEmpty ? ForeColor : g.AppearanceGroup.ForeColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
                else if (item is TabbedGroup t)
                {
                    using (var pen = new Pen(SystemColors.ControlDark))
                    {
                        var page = new Rectangle(t.Bounds.X, t.Bounds.Y + GroupHeader, Math.Max(0, t.Bounds.Width - 1), Math.Max(0, t.Bounds.Height - GroupHeader - 1));
                        gr.DrawRectangle(pen, page);
                        LayoutControlGroup shown = ShownPage(t);
                        for (int i = 0; i < t.TabHeaderBounds.Count; i++)
                        {
                            Rectangle h = t.TabHeaderBounds[i];
                            if (h.IsEmpty) continue;
                            gr.FillRectangle(t.TabPages[i] == shown ? SystemBrushes.Window : SystemBrushes.ControlLight, h);
                            gr.DrawRectangle(pen, h);
                            TextRenderer.DrawText(gr, t.TabPages[i].Text ?? string.Empty, Font, h, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                        }
                    }
                }
                else if (!item.TextBounds.IsEmpty)
                {
                    Rectangle r = item.TextBounds;
                    if (item.Image != null)
                    {
                        gr.DrawImage(item.Image, r.X, r.Y + Math.Max(0, (Math.Min(r.Height, 24) - item.Image.Height) / 2), item.Image.Width, item.Image.Height);
                        r = new Rectangle(r.X + item.Image.Width + 3, r.Y, Math.Max(0, r.Width - item.Image.Width - 3), r.Height);
                    }
                    Color color = item.AppearanceItemCaption.ForeColor.IsEmpty ? ForeColor : item.AppearanceItemCaption.ForeColor;
                    if (!item.Enabled) color = SystemColors.GrayText;
                    TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.WordBreak;
                    if (TextOnSide(item) && item is LayoutControlItem lci && lci.Control != null && lci.Control.Height <= r.Height)
                        r = new Rectangle(r.X, lci.Control.Top, r.Width, Math.Min(r.Height, Math.Max(lci.Control.Height, CaptionFont(item).Height + 4)));
                    TextRenderer.DrawText(gr, item.Text, CaptionFont(item), r, color, flags | TextFormatFlags.VerticalCenter);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (TabbedGroup t in AllItems().OfType<TabbedGroup>().Where(i => i.IsShown))
                for (int i = 0; i < t.TabHeaderBounds.Count; i++)
                    if (t.TabHeaderBounds[i].Contains(e.Location)) { t.SelectedTabPageIndex = i; return; }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            foreach (LayoutGroup g in AllItems().OfType<LayoutGroup>().Where(i => i.IsShown && i.ExpandOnDoubleClick))
                if (g.HeaderBounds.Contains(e.Location)) { g.Expanded = !g.Expanded; return; }
        }
    }
}
