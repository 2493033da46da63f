// Stand-in for the DevExpress control suite (DevExpress.XtraGrid.Views): GridView is the non-visual view of a
// GridControl: its columns, its focused row and the rows' values, read from the grid's data source.
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component
    {
    }

    public class ColumnView : BaseView
    {
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class GridView : ColumnView, ISupportInitialize
    {
        /// <summary>The handle of "no row" (nothing focused, or a value that no row holds).</summary>
        internal const int InvalidRowHandle = int.MinValue;

        private GridControl gridControl;
        private int focusedRowHandle = InvalidRowHandle;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            FormatRules = new GridFormatRuleCollection();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsSelection = new GridOptionsSelection();
            OptionsView = new GridOptionsView();
        }

        public string Name { get; set; }
        public GridColumnCollection Columns { get; private set; }
        public GridFormatRuleCollection FormatRules { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public int RowHeight { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (value != null && value.MainView != this)
                    value.MainView = this;
            }
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>The number of rows in the grid's data source.</summary>
        public int RowCount => Rows().Count;

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                int handle = value >= 0 && value < RowCount ? value : InvalidRowHandle;
                if (handle == focusedRowHandle) return;
                int previous = focusedRowHandle;
                focusedRowHandle = handle;
                gridControl?.ShowFocusedRow();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
            }
        }

        /// <summary>The row object (list item, DataRowView ...) at a row handle, or null.</summary>
        public object GetRow(int rowHandle)
        {
            IList rows = Rows();
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        /// <summary>The value of a row's field, or null when there is no such row or field.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null || fieldName == null) return null;
            PropertyDescriptor pd = gridControl.RowProperties(Rows()).Find(fieldName, true)
                                    ?? TypeDescriptor.GetProperties(row).Find(fieldName, true);
            object value = pd?.GetValue(row);
            return value is DBNull ? null : value;
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(focusedRowHandle, fieldName);
        }

        /// <summary>The handle of the first row whose field equals the value; InvalidRowHandle when none does.</summary>
        public int LocateByValue(string fieldName, object value)
        {
            int count = RowCount;
            for (int i = 0; i < count; i++)
            {
                if (Equals(GetRowCellValue(i, fieldName), value))
                    return i;
            }
            return InvalidRowHandle;
        }

        public void BestFitColumns(bool onlyVisibleRows)
        {
            gridControl?.AutoResizeColumns(onlyVisibleRows
                ? System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells
                : System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>The grid's data source changed: the focus goes to the first row, as the grid shows it.</summary>
        internal void DataChanged()
        {
            FocusedRowHandle = RowCount > 0 ? 0 : InvalidRowHandle;
        }

        internal void ColumnsChanged()
        {
            gridControl?.RebuildColumns();
        }

        private IList Rows()
        {
            return gridControl == null ? new object[0] : gridControl.RowList();
        }

        /// <summary>
        /// BeginInit is empty in this stub, so each column change made before EndInit rebuilds the
        /// grid's columns at once, unlike DevExpress, where BeginInit holds back such updates until
        /// EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { ColumnsChanged(); }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }
}
