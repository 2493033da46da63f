// Stand-in for the DevExpress control suite (DevExpress.XtraGrid): GridControl is a Windows Forms
// DataGridView that shows the visible columns of its main view (a GridView) from its data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, ISupportInitialize
    {
        private GridView mainView;
        private bool syncingFocus;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            RowHeadersVisible = false;
            ViewCollection = new ViewRepositoryCollection();
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }

        public GridView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this)
                    value.GridControl = this;
                RebuildColumns();
            }
        }

        /// <summary>The rows the grid shows: a list, a DataTable, a BindingSource ...</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = value;
                RebuildColumns();
                mainView?.DataChanged();
            }
        }

        /// <summary>Shows the data source's current content again (a plain list tells nobody when it changes).</summary>
        public void RefreshDataSource()
        {
            object source = base.DataSource;
            syncingFocus = true;
            try
            {
                base.DataSource = null;
                base.DataSource = source;
            }
            finally { syncingFocus = false; }
            RebuildColumns();
            mainView?.DataChanged();
        }

        /// <summary>The data source as a list of rows (empty when there is none).</summary>
        internal IList RowList()
        {
            object source = base.DataSource;
            if (source == null) return new object[0];
            return ListBindingHelper.GetList(source, DataMember) as IList ?? new object[0];
        }

        internal PropertyDescriptorCollection RowProperties(IList list)
        {
            return ListBindingHelper.GetListItemProperties(list);
        }

        /// <summary>Builds the DataGridView's columns from the main view's visible columns, in VisibleIndex order.</summary>
        internal void RebuildColumns()
        {
            if (mainView == null) return;
            PropertyDescriptorCollection props = RowProperties(RowList());
            syncingFocus = true;
            try
            {
                Columns.Clear();
                foreach (GridColumn col in mainView.Columns.VisibleInOrder())
                {
                    PropertyDescriptor pd = col.FieldName == null ? null : props.Find(col.FieldName, true);
                    Type type = pd?.PropertyType ?? typeof(string);
                    DataGridViewColumn c;
                    if (typeof(Image).IsAssignableFrom(type))
                        c = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                    else if (type == typeof(bool))
                        c = new DataGridViewCheckBoxColumn();
                    else
                        c = new DataGridViewTextBoxColumn();
                    c.Name = string.IsNullOrEmpty(col.Name) ? col.FieldName : col.Name;
                    c.DataPropertyName = col.FieldName;
                    c.HeaderText = string.IsNullOrEmpty(col.Caption) ? col.FieldName : col.Caption;
                    c.ReadOnly = col.OptionsColumn.ReadOnly || !col.OptionsColumn.AllowEdit;
                    // MaxWidth only caps the width the column starts with in this stub, so the
                    // user can still widen it further, unlike DevExpress, where MaxWidth also
                    // limits resizing.
                    if (col.Width > 0) c.Width = col.MaxWidth > 0 ? Math.Min(col.Width, col.MaxWidth) : col.Width;
                    else if (col.MaxWidth > 0) c.Width = col.MaxWidth;
                    if (!string.IsNullOrEmpty(col.DisplayFormat.FormatString))
                        c.DefaultCellStyle.Format = col.DisplayFormat.FormatString;
                    if (!mainView.OptionsCustomization.AllowSort)
                        c.SortMode = DataGridViewColumnSortMode.NotSortable;
                    Columns.Add(c);
                }
                ReadOnly = !mainView.OptionsBehavior.Editable || mainView.OptionsBehavior.ReadOnly;
                AllowUserToOrderColumns = mainView.OptionsCustomization.AllowColumnMoving;
                RowHeadersVisible = mainView.OptionsView.ShowIndicator;
                if (mainView.RowHeight > 0) RowTemplate.Height = mainView.RowHeight;
            }
            finally { syncingFocus = false; }
            ShowFocusedRow();
        }

        /// <summary>Moves the DataGridView's current row to the view's focused row.</summary>
        internal void ShowFocusedRow()
        {
            if (mainView == null || syncingFocus) return;
            int handle = mainView.FocusedRowHandle;
            syncingFocus = true;
            try
            {
                if (handle >= 0 && handle < base.Rows.Count && ColumnCount > 0)
                {
                    DataGridViewColumn first = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
                    if (first != null) CurrentCell = base.Rows[handle].Cells[first.Index];
                }
                else if (handle < 0 && CurrentCell != null)
                {
                    CurrentCell = null;
                }
            }
            catch (InvalidOperationException) { }
            finally { syncingFocus = false; }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (syncingFocus || mainView == null || CurrentRow == null) return;
            IList list = RowList();
            object item = CurrentRow.DataBoundItem;
            int handle = item != null ? list.IndexOf(item) : CurrentRow.Index;
            syncingFocus = true;
            try { mainView.FocusedRowHandle = handle; }
            finally { syncingFocus = false; }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (mainView == null || e.RowIndex < 0 || e.ColumnIndex < 0 || mainView.FormatRules.Count == 0) return;
            object row = base.Rows[e.RowIndex].DataBoundItem;
            if (row == null) return;
            string field = Columns[e.ColumnIndex].DataPropertyName;
            foreach (GridFormatRule rule in mainView.FormatRules)
            {
                if (!rule.ApplyToRow && (rule.Column == null || rule.Column.FieldName != field)) continue;
                if (rule.Rule == null || !rule.Matches(row)) continue;
                // Only the rule's back and fore colours reach the cell in this stub; fonts and the
                // rule's other appearance settings are ignored, unlike DevExpress, which applies
                // the whole appearance.
                if (rule.Rule.Appearance.Options.UseBackColor) e.CellStyle.BackColor = rule.Rule.Appearance.BackColor;
                if (rule.Rule.Appearance.Options.UseForeColor) e.CellStyle.ForeColor = rule.Rule.Appearance.ForeColor;
            }
        }

        public void BeginInit() { }
        public void EndInit() { RebuildColumns(); }
    }

    /// <summary>The views a grid owns (the designer lists its main view here).</summary>
    public class ViewRepositoryCollection : IEnumerable<BaseView>
    {
        private readonly List<BaseView> views = new List<BaseView>();

        public void AddRange(BaseView[] items) { views.AddRange(items); }

        public IEnumerator<BaseView> GetEnumerator() { return views.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Colours a cell, or its whole row, when the rule's expression holds for the row.</summary>
    public class GridFormatRule
    {
        private static readonly Regex FieldRef = new Regex(@"\[([^\]]+)\]");

        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public bool ApplyToRow { get; set; }
        public FormatConditionRuleExpression Rule { get; set; }

        /// <summary>Evaluates the expression ([Field] = 'x' Or ...) on one row, with the DataTable expression engine.</summary>
        internal bool Matches(object row)
        {
            // The expression runs through the DataTable expression engine in this stub, not the
            // DevExpress criteria language, so syntax the engine rejects makes the rule never
            // match instead of being evaluated as in DevExpress.
            if (string.IsNullOrEmpty(Rule?.Expression)) return false;
            try
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(row);
                DataTable table = new DataTable();
                List<object> cells = new List<object>();
                foreach (Match m in FieldRef.Matches(Rule.Expression))
                {
                    string name = m.Groups[1].Value;
                    if (table.Columns.Contains(name)) continue;
                    PropertyDescriptor pd = props.Find(name, true);
                    object value = pd?.GetValue(row);
                    Type type = pd == null ? typeof(string) : (Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType);
                    if (!(type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)))
                    {
                        type = typeof(string);
                        value = value?.ToString();
                    }
                    table.Columns.Add(name, type);
                    cells.Add(value ?? DBNull.Value);
                }
                table.Rows.Add(cells.ToArray());
                return table.Select(Rule.Expression).Length > 0;
            }
            catch (Exception ex) when (ex is EvaluateException || ex is SyntaxErrorException || ex is ArgumentException || ex is FormatException)
            {
                return false;
            }
        }
    }

    public class GridFormatRuleCollection : IEnumerable<GridFormatRule>
    {
        private readonly List<GridFormatRule> rules = new List<GridFormatRule>();

        public int Count => rules.Count;

        public void Add(GridFormatRule rule) { rules.Add(rule); }

        public IEnumerator<GridFormatRule> GetEnumerator() { return rules.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
