/*
 * Checks two grid behaviours the program relies on. A GridView bound through its GridControl reads
 * and locates the cell values of a plain list. A PropertyGridControl writes an edited value into
 * the property of its selected object and reports the edited row in CellValueChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using Xunit;

namespace WeldaVo.Tests
{
    public class DevExpressPart2Tests
    {
        /// <summary>
        /// Row type for the grid; each column's FieldName names one of these properties.
        /// </summary>
        public class Node
        {
            public int Nodenumber { get; set; }
            public string Type { get; set; }
        }

        public class Settings
        {
            private int level;

            [Category("Ventilation")]
            public int Level
            {
                get { return level; }
                // Counts every assignment, so the test can tell that an edit set the property
                // exactly once.
                set { level = value; SetterCalls++; }
            }

            public int SetterCalls;
        }

        [Fact]
        public void GridViewReadsTheCellValuesOfItsBoundList()
        {
            var grid = new GridControl();
            var view = new GridView();
            var colNode = new GridColumn { FieldName = "Nodenumber", Visible = true, VisibleIndex = 0 };
            var colType = new GridColumn { FieldName = "Type", Visible = true, VisibleIndex = 1 };
            view.Columns.AddRange(new[] { colNode, colType });
            grid.MainView = view;

            grid.DataSource = new List<Node>
            {
                new Node { Nodenumber = 1, Type = "Box" },
                new Node { Nodenumber = 12, Type = "Valve" },
            };

            // Row handle 1 is the second list item, the node numbered 12.
            Assert.Equal("Valve", view.GetRowCellValue(1, "Type"));
            view.FocusedRowHandle = view.LocateByValue("Nodenumber", 12);
            Assert.Equal("Valve", view.GetFocusedRowCellValue("Type"));
            // No row has node number 99, so the focused row holds no value and the cell reads back
            // null.
            view.FocusedRowHandle = view.LocateByValue("Nodenumber", 99);
            Assert.Null(view.GetFocusedRowCellValue("Nodenumber"));
        }

        [Fact]
        public void EditingAPropertyGridRowSetsTheSelectedObjectsProperty()
        {
            var grid = new PropertyGridControl();
            var settings = new Settings();
            BaseRow changed = null;
            grid.CellValueChanged += (s, e) => changed = e.Row;
            grid.SelectedObject = settings;
            // The category row is named after the Category attribute and the child row after the
            // property: "Ventilation" gives "categoryVentilation" and Level gives "rowLevel".
            BaseRow row = grid.Rows["categoryVentilation"].ChildRows["rowLevel"];
            // Reset after binding, so only the write below is counted.
            settings.SetterCalls = 0;

            // The Windows Forms grid edits a value through the descriptor of the object it shows.
            object shown = ((PropertyGrid)grid).SelectedObject;
            TypeDescriptor.GetProperties(shown)["Level"].SetValue(shown, 42);

            Assert.Equal(42, settings.Level);
            Assert.Equal(1, settings.SetterCalls);
            // The event hands over the same row object that the Rows lookup returned.
            Assert.Same(row, changed);
        }
    }
}
