// Stand-in for the DevExpress control suite (DevExpress.XtraGrid.Columns): a grid view's column (field, caption,
// visibility, order, width, read-only, display format), shown by the GridControl as a DataGridView column.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            DisplayFormat = new FormatInfo();
        }

        internal GridView View { get; set; }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MaxWidth { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; View?.ColumnsChanged(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; View?.ColumnsChanged(); }
        }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> columns = new List<GridColumn>();
        private readonly GridView view;

        internal GridColumnCollection(GridView view) { this.view = view; }

        public int Count => columns.Count;

        public GridColumn this[int index] => columns[index];

        /// <summary>The column of a field (or of that column name); null when there is none.</summary>
        public GridColumn this[string fieldName] =>
            columns.FirstOrDefault(c => c.FieldName == fieldName) ?? columns.FirstOrDefault(c => c.Name == fieldName);

        public void AddRange(GridColumn[] items)
        {
            foreach (GridColumn c in items)
            {
                c.View = view;
                columns.Add(c);
            }
            view.ColumnsChanged();
        }

        /// <summary>The visible columns, by VisibleIndex (those without one after, in the order added).</summary>
        internal IEnumerable<GridColumn> VisibleInOrder()
        {
            return columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex);
        }

        public IEnumerator<GridColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
