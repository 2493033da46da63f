/*
 * Shows every component in a read-only grid: an image column followed by eighteen text columns,
 * filled once in the constructor. The values come from each component's getImage and its
 * properties. Each property is read through value, which turns null or any thrown exception into
 * "-", so one unreadable value doesn't stop the rest of the table. As in FormHealth, a double
 * click on a row selects the matching node in the FormNetworkTree it was given, as long as that
 * window is still open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaVo
{
    /// <summary>
    /// Network overview window of the older version (FormNetworkTree's "Network Overview"): a
    /// table of all components with the values that ClassComponentsInterface offers for it. A
    /// double click selects the node in the main window.
    /// </summary>
    public class FormOverview : Form
    {
        private FormNetworkTree fnt;
        private DataGridView dataGridViewComponents;

        public FormOverview(FormNetworkTree fnt, List<ClassComponentsInterface> components)
        {
            this.fnt = fnt;
            this.Text = "Network Overview";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(1100, 450);

            dataGridViewComponents = new DataGridView();
            dataGridViewComponents.Dock = DockStyle.Fill;
            dataGridViewComponents.ReadOnly = true;
            dataGridViewComponents.AllowUserToAddRows = false;
            dataGridViewComponents.AllowUserToDeleteRows = false;
            dataGridViewComponents.RowHeadersVisible = false;
            dataGridViewComponents.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // AllCells sizes each column to its widest cell or header, so long values widen their
            // column instead of being cut off.
            dataGridViewComponents.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            DataGridViewImageColumn imageColumn = new DataGridViewImageColumn();
            imageColumn.HeaderText = "";
            imageColumn.ImageLayout = DataGridViewImageCellLayout.Zoom;
            // A null NullValue makes a component without an image show an empty cell instead of
            // the grid's default missing-image placeholder.
            imageColumn.DefaultCellStyle.NullValue = null;
            dataGridViewComponents.Columns.Add(imageColumn);
            // Each header text is also used as the column name, and the order here must match the
            // argument order of Rows.Add below.
            foreach (string header in new string[] { "Node", "Component", "Communication", "Parent", "Network", "Status",
                "Ventilation", "Current value", "Sensor request", "Overrule", "Countdown", "Temperature", "CO2", "RH",
                "Software version", "Product version", "Serial", "Extra info (location)" })
            {
                dataGridViewComponents.Columns.Add(header, header);
            }
            dataGridViewComponents.CellDoubleClick += dataGridViewComponents_CellDoubleClick;
            this.Controls.Add(dataGridViewComponents);

            if (components != null)
            {
                foreach (ClassComponentsInterface c in components)
                {
                    // Arguments follow the column order, with the image first. Each property is
                    // wrapped in a lambda so that value runs the getter inside its try and can
                    // catch an exception the getter throws.
                    dataGridViewComponents.Rows.Add(c.getImage(), value(() => c.Nodenumber), value(() => c.Name), value(() => c.Communication),
                        value(() => c.Parent), value(() => c.NetworkStatus), value(() => c.Status), value(() => c.Ventilation),
                        value(() => c.CurrentValue), value(() => c.SensorRequest), value(() => c.Overrule), value(() => c.Countdown),
                        value(() => c.Temperature), value(() => c.Co2), value(() => c.Rh), value(() => c.SoftwareVersion),
                        value(() => c.ProductVersion), value(() => c.ProductSerial), value(() => c.Location));
                }
            }
        }

        /// <summary>A value the component can't give (e.g. not read yet) shows as "-".</summary>
        private static string value(Func<string> get)
        {
            try
            {
                // A getter returning null shows as "-", the same as one that throws.
                return get() ?? "-";
            }
            catch (Exception)
            {
                return "-";
            }
        }

        private void dataGridViewComponents_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && !fnt.IsDisposed)
            {
                // Cell 1 is the Node column because cell 0 holds the image; its value is the
                // Nodenumber text or "-".
                fnt.selectTreeNodeByTag((string)dataGridViewComponents.Rows[e.RowIndex].Cells[1].Value);
                fnt.BringToFront();
            }
        }
    }
}
