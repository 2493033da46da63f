// Stand-in for the DevExpress control suite (DevExpress.XtraLayout): layout items. Items are non-visual;
// the LayoutControl that owns them places their hosted controls, paints captions and group frames, and
// hides the control of an item whose Visibility is Never.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public enum LayoutMode { Regular, Flow, Table }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text;
        private bool textVisible = true;
        private Locations textLocation = Locations.Default;
        private LayoutVisibility visibility = LayoutVisibility.Always;
        private bool enabled = true;
        private Image image;
        private Point location;
        private Size size;

        // Placement worked out by the owning LayoutControl.
        internal bool LocationSet;
        internal bool SizeSet;
        internal Rectangle Bounds;
        internal Rectangle TextBounds;
        internal bool IsShown;

        protected BaseLayoutItem()
        {
            AppearanceItemCaption = new AppearanceObject();
            AppearanceItemCaption.Changed += (s, e) => OnChanged();
            OptionsTableLayoutItem = new OptionsTableLayoutItem();
        }

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public AppearanceObject AppearanceItemCaption { get; private set; }
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; private set; }
        private Utils.Padding padding = new Utils.Padding(2, 2, 2, 2);
        internal bool PaddingSet;

        public Utils.Padding Padding
        {
            get { return padding; }
            set { padding = value; PaddingSet = true; OnChanged(); }
        }

        /// <summary>
        /// Spacing is stored here, but no layout code reads it. In DevExpress, Spacing adds space
        /// outside the item's border.
        /// </summary>
        public Utils.Padding Spacing { get; set; }

        /// <summary>The group that holds this item.</summary>
        internal LayoutGroup Parent { get; set; }

        public string Text { get { return text; } set { text = value; OnChanged(); } }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; OnChanged(); } }
        public Locations TextLocation { get { return textLocation; } set { textLocation = value; OnChanged(); } }
        public Size TextSize { get; set; }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; OnChanged(); }
        }

        public Point Location
        {
            get { return location; }
            set { location = value; LocationSet = true; OnChanged(); }
        }

        public Size Size
        {
            get { return size; }
            set { size = value; SizeSet = true; OnChanged(); }
        }

        internal bool IsVisibleSetting => visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime;

        /// <summary>The layout control this item is part of, through its groups.</summary>
        internal virtual LayoutControl Owner => Parent?.Owner;

        protected void OnChanged()
        {
            Owner?.RequestLayout();
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { OnChanged(); }
    }

    public abstract class LayoutItem : BaseLayoutItem
    {
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        /// <summary>
        /// SizeConstraintsType is stored but ignored. The layout control in this stub applies
        /// MinSize and MaxSize whenever they are positive. DevExpress honours them only when
        /// SizeConstraintsType is Custom.
        /// </summary>
        public SizeConstraintsType SizeConstraintsType { get; set; }
    }

    public class LayoutControlItem : LayoutItem
    {
        private Control control;
        private ContentAlignment? controlAlignment;
        internal bool? AppliedShown;

        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                AppliedShown = null;
                OnChanged();
            }
        }

        public ContentAlignment ControlAlignment
        {
            get { return controlAlignment ?? ContentAlignment.TopLeft; }
            set { controlAlignment = value; OnChanged(); }
        }

        internal bool ControlAlignmentSet => controlAlignment.HasValue;

        public VertAlignment ContentVertAlignment { get; set; }
        /// <summary>
        /// StartNewLine is never read in this stub. In DevExpress, it starts a new row in a group
        /// whose LayoutMode is Flow.
        /// </summary>
        public bool StartNewLine { get; set; }
        public bool TrimClientAreaToControl { get; set; } = true;
    }

    public class EmptySpaceItem : LayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }

        public bool AllowHotTrack { get; set; }
    }

    public abstract class LayoutGroup : BaseLayoutItem
    {
        private bool expanded = true;
        private bool groupBordersVisible = true;
        private LayoutMode layoutMode;
        internal LayoutControl RootOwner;
        internal TabbedGroup TabOwner;

        protected LayoutGroup()
        {
            Items = new LayoutGroupItemCollection(this);
            AppearanceGroup = new AppearanceObject();
            AppearanceGroup.Changed += (s, e) => OnChanged();
            OptionsTableLayoutGroup = new OptionsTableLayoutGroup();
            CustomHeaderButtons = new BaseButtonCollection();
            Padding = new Utils.Padding(0, 0, 0, 0);
            PaddingSet = false;
        }

        internal override LayoutControl Owner => RootOwner ?? TabOwner?.Owner ?? base.Owner;

        public LayoutGroupItemCollection Items { get; private set; }
        public AppearanceObject AppearanceGroup { get; private set; }
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; private set; }
        public BaseButtonCollection CustomHeaderButtons { get; private set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public bool AllowBorderColorBlending { get; set; }
        /// <summary>
        /// BackgroundImage and BackgroundImageVisible are stored, but the painting in this stub
        /// never draws a group background image. DevExpress draws it when BackgroundImageVisible is
        /// true.
        /// </summary>
        public Image BackgroundImage { get; set; }
        public bool BackgroundImageVisible { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool ExpandOnDoubleClick { get; set; }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; OnChanged(); }
        }

        public bool GroupBordersVisible
        {
            get { return groupBordersVisible; }
            set { groupBordersVisible = value; OnChanged(); }
        }

        public LayoutMode LayoutMode
        {
            get { return layoutMode; }
            set { layoutMode = value; OnChanged(); }
        }

        public event BaseButtonEventHandler CustomButtonClick;

        internal void RaiseCustomButtonClick(DevExpress.XtraEditors.ButtonPanel.IBaseButton button)
        {
            CustomButtonClick?.Invoke(this, new BaseButtonEventArgs(button));
        }

        // Header parts placed by the layout control.
        internal Rectangle HeaderBounds;
        internal Button ExpandButton;
        internal HeaderButtonsBar HeaderBar;

        public LayoutControlItem AddItem()
        {
            var item = new LayoutControlItem();
            Items.Add(item);
            return item;
        }

        public LayoutControlGroup AddGroup()
        {
            var group = new LayoutControlGroup();
            Items.Add(group);
            return group;
        }

        public void BeginUpdate() { Owner?.BeginUpdate(); }
        public void EndUpdate() { Owner?.EndUpdate(); }
        public void Update() { Owner?.RequestLayout(); }
    }

    public class LayoutControlGroup : LayoutGroup
    {
    }

    public abstract class TabbedGroup : BaseLayoutItem
    {
        private int selectedIndex;
        internal LayoutControlGroup PendingPage; // set as SelectedTabPage before it was added: selected once it is

        protected TabbedGroup()
        {
            TabPages = new LayoutGroupCollection(this);
            Padding = new Utils.Padding(0, 0, 0, 0);
            PaddingSet = false;
        }

        public LayoutGroupCollection TabPages { get; private set; }
        internal List<Rectangle> TabHeaderBounds = new List<Rectangle>();

        public LayoutControlGroup SelectedTabPage
        {
            get { return selectedIndex >= 0 && selectedIndex < TabPages.Count ? TabPages[selectedIndex] : null; }
            set
            {
                int index = TabPages.IndexOf(value);
                if (index < 0 && value != null) { PendingPage = value; return; }
                SelectedTabPageIndex = index;
            }
        }

        public int SelectedTabPageIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                OnChanged();
            }
        }
    }

    public class TabbedControlGroup : TabbedGroup
    {
    }

    public class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>
    {
        private readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
        private readonly LayoutGroup owner;

        internal LayoutGroupItemCollection(LayoutGroup owner) { this.owner = owner; }

        internal void Add(BaseLayoutItem item)
        {
            if (item == null || items.Contains(item)) return;
            item.Parent?.Items.Remove(item);
            items.Add(item);
            item.Parent = owner;
            owner.Owner?.RequestLayout();
        }

        public void AddRange(BaseLayoutItem[] newItems)
        {
            foreach (BaseLayoutItem item in newItems) Add(item);
        }

        internal void Remove(BaseLayoutItem item)
        {
            if (!items.Remove(item)) return;
            LayoutControl control = owner.Owner;
            item.Parent = null;
            control?.ForgetItem(item);
            control?.RequestLayout();
        }

        public void Clear()
        {
            LayoutControl control = owner.Owner;
            foreach (BaseLayoutItem item in items.ToList())
            {
                item.Parent = null;
                control?.ForgetItem(item);
            }
            items.Clear();
            control?.RequestLayout();
        }

        public IEnumerator<BaseLayoutItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class LayoutGroupCollection : IEnumerable<LayoutControlGroup>
    {
        private readonly List<LayoutControlGroup> pages = new List<LayoutControlGroup>();
        private readonly TabbedGroup owner;

        internal LayoutGroupCollection(TabbedGroup owner) { this.owner = owner; }

        internal int Count => pages.Count;
        internal LayoutControlGroup this[int index] => pages[index];
        internal int IndexOf(LayoutControlGroup page) => pages.IndexOf(page);

        internal void Add(LayoutControlGroup page)
        {
            if (page == null || pages.Contains(page)) return;
            pages.Add(page);
            page.TabOwner = owner;
            if (page == owner.PendingPage) owner.SelectedTabPageIndex = pages.Count - 1;
            owner.Owner?.RequestLayout();
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (LayoutControlGroup page in items.OfType<LayoutControlGroup>()) Add(page);
        }

        public IEnumerator<LayoutControlGroup> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class OptionsTableLayoutItem
    {
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public int RowSpan { get; set; } = 1;
        public int ColumnSpan { get; set; } = 1;
    }

    public class ColumnDefinition
    {
        public SizeType SizeType { get; set; } = SizeType.Percent;
        public int Width { get; set; } = 100;
    }

    public class RowDefinition
    {
        public SizeType SizeType { get; set; } = SizeType.Percent;
        public int Height { get; set; } = 100;
    }

    public class ColumnDefinitions : List<ColumnDefinition> { }

    public class RowDefinitions : List<RowDefinition> { }

    public class OptionsTableLayoutGroup
    {
        public ColumnDefinitions Columns { get; } = new ColumnDefinitions();
        public RowDefinitions Rows { get; } = new RowDefinitions();

        public ColumnDefinition AddColumn()
        {
            var c = new ColumnDefinition();
            Columns.Add(c);
            return c;
        }

        public RowDefinition AddRow()
        {
            var r = new RowDefinition();
            Rows.Add(r);
            return r;
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>Items kept out of the layout (shown only in the customization form).</summary>
    public class HiddenItemsCollection : IEnumerable<BaseLayoutItem>
    {
        private readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
        private readonly LayoutControl owner;

        internal HiddenItemsCollection(LayoutControl owner) { this.owner = owner; }

        public void AddRange(BaseLayoutItem[] newItems)
        {
            items.AddRange(newItems);
            owner.RequestLayout();
        }

        internal bool Contains(BaseLayoutItem item) => items.Contains(item);
        internal void Clear() { items.Clear(); }

        public IEnumerator<BaseLayoutItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>All items of a layout control, found through its groups.</summary>
    public class ReadOnlyItemCollection
    {
        private readonly LayoutControl owner;

        internal ReadOnlyItemCollection(LayoutControl owner) { this.owner = owner; }

        /// <summary>
        /// This stub offers only lookup by name. The DevExpress item collection can also be counted
        /// and enumerated with foreach.
        /// </summary>
        public BaseLayoutItem FindByName(string name) => owner.AllItems().FirstOrDefault(i => i.Name == name);
    }
}
