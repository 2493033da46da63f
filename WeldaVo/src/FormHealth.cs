/*
 * Lists the errors reported by the given components in a read-only grid, one row per error, and
 * lets a double click jump to that node in the FormNetworkTree that opened it. The constructor
 * first builds the five columns, then fillErrors asks each component for getErrors. It maps the
 * first element of each error array to a level label and a colour for the Status cell. The window
 * keeps the FormNetworkTree reference and checks that it is not disposed before each use, since
 * the two windows can be closed independently.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaVo
{
    /// <summary>
    /// Network health window of the older version (FormNetworkTree's "Network Health"): every
    /// error of the given components, one row each (error rows: level, node, component, error,
    /// solution), coloured by level. A double click selects the node in the main window.
    /// </summary>
    public class FormHealth : Form
    {
        /// <summary>
        /// Window that receives node selections on a double click; it is checked for disposal
        /// before every use.
        /// </summary>
        private FormNetworkTree fnt;
        private DataGridView dataGridViewErrors;

        public FormHealth(FormNetworkTree fnt, List<ClassComponentsInterface> components)
        {
            this.fnt = fnt;
            this.Text = "Network Health";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(800, 400);

            dataGridViewErrors = new DataGridView();
            dataGridViewErrors.Dock = DockStyle.Fill;
            dataGridViewErrors.ReadOnly = true;
            dataGridViewErrors.AllowUserToAddRows = false;
            dataGridViewErrors.AllowUserToDeleteRows = false;
            dataGridViewErrors.RowHeadersVisible = false;
            dataGridViewErrors.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Fill mode shares the width by FillWeight; the weights 10, 7, 23, 30 and 30 add up to
            // 100, so Error and Solution each get about 30% of the width.
            dataGridViewErrors.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewErrors.Columns.Add("Status", "Status");
            dataGridViewErrors.Columns.Add("Node", "Node");
            dataGridViewErrors.Columns.Add("Component", "Component");
            dataGridViewErrors.Columns.Add("Error", "Error");
            dataGridViewErrors.Columns.Add("Solution", "Solution");
            dataGridViewErrors.Columns[0].FillWeight = 10;
            dataGridViewErrors.Columns[1].FillWeight = 7;
            dataGridViewErrors.Columns[2].FillWeight = 23;
            dataGridViewErrors.Columns[3].FillWeight = 30;
            dataGridViewErrors.Columns[4].FillWeight = 30;
            dataGridViewErrors.CellDoubleClick += dataGridViewErrors_CellDoubleClick;
            this.Controls.Add(dataGridViewErrors);

            // Rows are added only after the columns exist, because Rows.Add maps its values to the
            // columns in order.
            fillErrors(components);
        }

        private void fillErrors(List<ClassComponentsInterface> components)
        {
            // A null list leaves the grid empty instead of throwing.
            if (components == null)
            {
                return;
            }

            foreach (ClassComponentsInterface component in components)
            {
                List<string[]> errors = component.getErrors();
                // A component that returns no error list adds no rows.
                if (errors == null)
                {
                    continue;
                }

                foreach (string[] error in errors)
                {
                    string text;
                    Color color;
                    // Level codes "1", "2" and "3" become INFO, WARN and ERR with the Constants
                    // colours; any other code gives an empty label on the normal window
                    // background.
                    switch (error[0])
                    {
                        case "1": text = "INFO"; color = Constants.color_info; break;
                        case "2": text = "WARN"; color = Constants.color_warning; break;
                        case "3": text = "ERR"; color = Constants.color_error; break;
                        default: text = ""; color = SystemColors.Window; break;
                    }

                    // Elements 1 to 4 of the array fill Node, Component, Error and Solution.
                    // Rows.Add returns the new row's index, which is used to colour only that
                    // row's Status cell.
                    int row = dataGridViewErrors.Rows.Add(text, column(error, 1), column(error, 2), column(error, 3), column(error, 4));
                    dataGridViewErrors.Rows[row].Cells[0].Style.BackColor = color;
                }
            }
        }

        private static string column(string[] row, int index)
        {
            // For example, an error array of length 3 gives "" for indexes 3 and 4, so short
            // arrays never index out of range.
            return index < row.Length ? row[index] : "";
        }

        private void dataGridViewErrors_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header row was clicked, which has no node.
            if (e.RowIndex >= 0 && !fnt.IsDisposed)
            {
                // Cell 1 holds the node text taken from error[1], and that text is passed as the
                // tag to look up the tree node.
                fnt.selectTreeNodeByTag((string)dataGridViewErrors.Rows[e.RowIndex].Cells[1].Value);
                // Raises the main window so the selected node is visible above this one.
                fnt.BringToFront();
            }
        }
    }
}
