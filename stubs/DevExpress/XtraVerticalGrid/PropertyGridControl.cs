// Stand-in for the DevExpress control suite (DevExpress.XtraVerticalGrid): PropertyGridControl is the Windows
// Forms PropertyGrid. Its rows (a category row per category, a child row "row" + property name per property)
// are made from the selected object; a row's caption and read-only flag show in the grid, and editing a value
// calls the selected object's property setter, then raises CellValueChanged for that row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridControl : PropertyGrid, ISupportInitialize
    {
        private object selectedObject;
        private bool rowsDirty;
        private bool refreshPosted;

        public PropertyGridControl()
        {
            Rows = new VGridRows(this);
            OptionsBehavior = new PGridOptionsBehavior();
            OptionsView = new PGridOptionsView();
            RepositoryItems = new RepositoryItemCollection();
            ToolbarVisible = false;
        }

        public VGridRows Rows { get; private set; }
        public PGridOptionsBehavior OptionsBehavior { get; private set; }
        public PGridOptionsView OptionsView { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        /// <summary>
        /// ImageList and BorderStyle are stored here but never used. In DevExpress they supply the
        /// row images and set the control's border.
        /// </summary>
        public ImageCollection ImageList { get; set; }
        public BorderStyles BorderStyle { get; set; }

        /// <summary>The designer brackets its settings with these; the grid applies each setting at once.</summary>
        public void BeginInit() { }
        public void EndInit() { }

        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>The object whose properties the rows show; setting it makes the rows anew.</summary>
        public new object SelectedObject
        {
            get { return selectedObject; }
            set
            {
                selectedObject = value;
                BuildRows();
                ShowRows();
            }
        }

        protected virtual void OnCellValueChanged(CellValueChangedEventArgs e)
        {
            CellValueChanged?.Invoke(this, e);
        }

        /// <summary>A row's value was edited: the property is set on the selected object, then CellValueChanged is raised.</summary>
        internal void SetRowValue(BaseRow row, object value)
        {
            row.Descriptor.SetValue(selectedObject, value);
            OnCellValueChanged(new CellValueChangedEventArgs(row));
        }

        private void BuildRows()
        {
            Rows.ClearSilently();
            if (selectedObject == null) return;
            XtraVerticalGrid.PropertySort sort = OptionsBehavior.PropertySort;
            IEnumerable<PropertyDescriptor> props = TypeDescriptor.GetProperties(selectedObject).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable);
            if (sort == XtraVerticalGrid.PropertySort.Alphabetical || sort == XtraVerticalGrid.PropertySort.CategorizedAlphabetical)
                props = props.OrderBy(p => p.DisplayName);
            foreach (PropertyDescriptor pd in props)
            {
                string category = pd.Category ?? CategoryAttribute.Default.Category;
                BaseRow categoryRow = Rows[CategoryRowPrefix + category];
                if (categoryRow == null)
                {
                    categoryRow = new BaseRow { Name = CategoryRowPrefix + category };
                    categoryRow.Properties.Caption = category;
                    Rows.AddSilently(categoryRow);
                }
                EditorRow row = new EditorRow { Name = "row" + pd.Name, Descriptor = pd };
                row.Properties.Caption = pd.DisplayName;
                categoryRow.ChildRows.AddSilently(row);
            }
        }

        private const string CategoryRowPrefix = "category";

        /// <summary>Called when rows or their captions/read-only flags change: the grid shows them again (once, later).</summary>
        internal void RowsChanged()
        {
            if (!IsHandleCreated) { rowsDirty = true; return; }
            if (refreshPosted) return;
            refreshPosted = true;
            BeginInvoke((Action)ShowRows);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (rowsDirty) ShowRows();
        }

        private void ShowRows()
        {
            refreshPosted = false;
            rowsDirty = false;
            if (IsDisposed) return;
            base.SelectedObject = selectedObject == null ? null : new RowsView(this);
        }

        /// <summary>What the Windows Forms grid shows: one property per row, with the row's caption, category and read-only flag.</summary>
        private class RowsView : ICustomTypeDescriptor
        {
            private readonly PropertyGridControl grid;

            public RowsView(PropertyGridControl grid) { this.grid = grid; }

            public PropertyDescriptorCollection GetProperties(Attribute[] attributes) { return GetProperties(); }

            public PropertyDescriptorCollection GetProperties()
            {
                List<PropertyDescriptor> list = new List<PropertyDescriptor>();
                foreach (BaseRow category in grid.Rows)
                {
                    foreach (BaseRow row in category.ChildRows)
                    {
                        if (row.Descriptor != null)
                            list.Add(new RowDescriptor(grid, category, row));
                    }
                }
                return new PropertyDescriptorCollection(list.ToArray());
            }

            public object GetPropertyOwner(PropertyDescriptor pd) { return this; }
            public AttributeCollection GetAttributes() { return TypeDescriptor.GetAttributes(grid.selectedObject); }
            public string GetClassName() { return TypeDescriptor.GetClassName(grid.selectedObject); }
            public string GetComponentName() { return TypeDescriptor.GetComponentName(grid.selectedObject); }
            public TypeConverter GetConverter() { return new TypeConverter(); }
            public EventDescriptor GetDefaultEvent() { return null; }
            public PropertyDescriptor GetDefaultProperty() { return null; }
            public object GetEditor(Type editorBaseType) { return null; }
            public EventDescriptorCollection GetEvents(Attribute[] attributes) { return EventDescriptorCollection.Empty; }
            public EventDescriptorCollection GetEvents() { return EventDescriptorCollection.Empty; }
        }

        private class RowDescriptor : PropertyDescriptor
        {
            private readonly PropertyGridControl grid;
            private readonly BaseRow category;
            private readonly BaseRow row;

            public RowDescriptor(PropertyGridControl grid, BaseRow category, BaseRow row)
                : base(row.Descriptor.Name, Attributes(row.Descriptor, category))
            {
                this.grid = grid;
                this.category = category;
                this.row = row;
            }

            private static Attribute[] Attributes(PropertyDescriptor pd, BaseRow category)
            {
                List<Attribute> list = pd.Attributes.Cast<Attribute>().Where(a => !(a is CategoryAttribute)).ToList();
                list.Add(new CategoryAttribute(category.Properties.Caption ?? pd.Category));
                return list.ToArray();
            }

            public override string DisplayName => row.Properties.Caption ?? row.Descriptor.DisplayName;
            public override Type ComponentType => typeof(RowsView);
            public override Type PropertyType => row.Descriptor.PropertyType;
            public override TypeConverter Converter => row.Descriptor.Converter;
            public override bool IsReadOnly => row.Properties.ReadOnly || category.Properties.ReadOnly || row.Descriptor.IsReadOnly;
            public override object GetEditor(Type editorBaseType) { return row.Descriptor.GetEditor(editorBaseType); }
            public override object GetValue(object component) { return row.Descriptor.GetValue(grid.selectedObject); }
            public override void SetValue(object component, object value) { grid.SetRowValue(row, value); }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }

    /// <summary>Shows the description of the row selected in its PropertyGrid.</summary>
    public class PropertyDescriptionControl : Label
    {
        private PropertyGridControl propertyGrid;

        public PropertyGridControl PropertyGrid
        {
            get { return propertyGrid; }
            set
            {
                if (propertyGrid != null) propertyGrid.SelectedGridItemChanged -= GridItemChanged;
                propertyGrid = value;
                if (propertyGrid != null)
                {
                    propertyGrid.SelectedGridItemChanged += GridItemChanged;
                    propertyGrid.HelpVisible = false;
                }
            }
        }

        private void GridItemChanged(object sender, SelectedGridItemChangedEventArgs e)
        {
            PropertyDescriptor pd = e.NewSelection?.PropertyDescriptor;
            Text = pd == null ? string.Empty : pd.DisplayName + Environment.NewLine + pd.Description;
        }
    }

    public class PGridOptionsBehavior
    {
        public PropertySort PropertySort { get; set; } = PropertySort.Categorized;
    }

    public class PGridOptionsView
    {
        /// <summary>
        /// Nothing in this stub reads this option. In DevExpress it decides whether read-only rows
        /// get a look of their own.
        /// </summary>
        public DefaultBoolean AllowReadOnlyRowAppearance { get; set; } = DefaultBoolean.Default;
    }

    public enum PropertySort
    {
        NoSort,
        Alphabetical,
        Categorized,
        CategorizedAlphabetical,
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    using DevExpress.XtraVerticalGrid.Rows;

    public class CellValueChangedEventArgs : EventArgs
    {
        /// <summary>
        /// These args carry only the row here. The DevExpress args also give the cell's new Value.
        /// </summary>
        public CellValueChangedEventArgs(BaseRow row)
        {
            Row = row;
        }

        public BaseRow Row { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    /// <summary>A row of the grid: a category (whose ChildRows are its properties) or a property.</summary>
    public class BaseRow
    {
        public BaseRow()
        {
            Properties = new RowProperties(this);
            ChildRows = new VGridRows(null) { Parent = this };
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public RowProperties Properties { get; private set; }
        public VGridRows ChildRows { get; private set; }

        /// <summary>
        /// Expanded is stored but never read here, so child rows always show. In DevExpress it
        /// shows or hides the row's child rows.
        /// </summary>
        public bool Expanded { get; set; } = true;

        /// <summary>The selected object's property that this row edits (none for a category).</summary>
        internal PropertyDescriptor Descriptor { get; set; }

        internal VGridRows Owner { get; set; }

        internal void Changed() { Owner?.Changed(); }
    }

    public class EditorRow : BaseRow
    {
    }

    public class RowProperties
    {
        private readonly BaseRow row;
        private string caption;
        private bool readOnly;

        internal RowProperties(BaseRow row) { this.row = row; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; row.Changed(); }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; row.Changed(); }
        }

        /// <summary>
        /// ImageIndex and RowEdit are stored but unused here. In DevExpress the row shows the image
        /// at ImageIndex and edits its value with the RowEdit editor.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public RepositoryItemTimeEdit RowEdit { get; set; }
    }

    public class VGridRows : IEnumerable<BaseRow>
    {
        private readonly List<BaseRow> rows = new List<BaseRow>();
        private readonly PropertyGridControl grid;

        internal VGridRows(PropertyGridControl grid) { this.grid = grid; }

        /// <summary>The row whose ChildRows these are (none for the grid's top rows).</summary>
        internal BaseRow Parent { get; set; }

        public int Count => rows.Count;

        public BaseRow this[int index] => rows[index];

        /// <summary>The row of that name; null when there is none.</summary>
        public BaseRow this[string name] => rows.FirstOrDefault(r => r.Name == name);

        public void AddRange(BaseRow[] items)
        {
            foreach (BaseRow row in items) AddSilently(row);
            Changed();
        }

        public void Clear()
        {
            ClearSilently();
            Changed();
        }

        internal void AddSilently(BaseRow row)
        {
            row.Owner = this;
            rows.Add(row);
        }

        internal void ClearSilently() { rows.Clear(); }

        internal void Changed()
        {
            if (grid != null) grid.RowsChanged();
            else Parent?.Changed();
        }

        public IEnumerator<BaseRow> GetEnumerator() { return rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
