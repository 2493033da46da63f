/*
 * Shows one status table for the whole network, built from Network.Instance.Components.
 * RefreshErrorList clears the six-column table and refills it through AddRow. It runs at
 * construction, on RefreshSelectedComponentGui and at the end of an action that reads errors. Each
 * node gives one coloured row per error, ending in a link to ErrorDescription, then one black row
 * per status-monitor entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WeldaVo.Components;

namespace WeldaVo.GUI
{
    /// <summary>
    /// The status view (ViewType.Health): the errors, warnings and info of every node of the
    /// network, and the entries of the nodes' status monitor. The ribbon's "Refresh status info"
    /// reads the errors again (Network.RefreshAllInfo(Health)); the list is rebuilt when a refresh
    /// has ended. A click on an error opens its description.
    /// </summary>
    public class UserControlChildError : UserControlBase
    {
        private LabelControl labelControlTitle;
        private PanelControl panelControlErrors;
        private TableLayoutPanel tableLayoutPanelErrors;

        public UserControlChildError(Main main) : base(main)
        {
            InitializeComponent();

            RefreshErrorList();
        }

        /// <summary>
        /// Calls made while an action starts are ignored. nodeNumber, success and setting play no
        /// part, so a failed refresh still rebuilds the list.
        /// </summary>
        public override void ActionProgress(Constants_DNT.ActionType actionType, int nodeNumber, bool actionStarted, bool success, Constants.Setting setting)
        {
            // Only the end of an action that reads errors changes what is shown.
            if (!actionStarted && (actionType == Constants_DNT.ActionType.ManualRefreshErrors ||
                actionType == Constants_DNT.ActionType.ManualRefreshAllErrors ||
                actionType == Constants_DNT.ActionType.ManualRefreshAll ||
                actionType == Constants_DNT.ActionType.Refresh))
            {
                RefreshErrorList();
            }
        }

        public override void RefreshSelectedComponentGui()
        {
            RefreshErrorList();
        }

        /// <summary>
        /// Builds the table anew: a header row, then one row per error of each node, in node order.
        /// </summary>
        private void RefreshErrorList()
        {
            tableLayoutPanelErrors.SuspendLayout();
            // The controls are copied to a list before Clear, because Clear only detaches them.
            // Each one is then disposed, so old labels and links with their Click handlers do not
            // pile up on every rebuild.
            List<Control> old = tableLayoutPanelErrors.Controls.Cast<Control>().ToList();
            tableLayoutPanelErrors.Controls.Clear();
            foreach (Control control in old)
            {
                control.Dispose();
            }
            // Resetting RowCount and RowStyles makes the next AddRow call put the header at row 0
            // again.
            tableLayoutPanelErrors.RowStyles.Clear();
            tableLayoutPanelErrors.RowCount = 0;

            AddRow(true, Color.Black, new[] { "Node", "Component", "Location", "Priority", "Type", "Description" });

            int rows = 0;
            SortedDictionary<int, InterfaceComponentsV2> components = Network.Instance.Components;
            if (components != null)
            {
                foreach (InterfaceComponentsV2 component in components.Values)
                {
                    if (component.Errors != null)
                    {
                        foreach (Constants.Error error in component.Errors)
                        {
                            // The click handler captures this copy and component, so each link
                            // opens the description of its own error.
                            Constants.Error shownError = error;
                            HyperlinkLabelControl link = new HyperlinkLabelControl() { Text = Constants_DNT.ToText(error.error) };
                            link.Click += (sender, e) => new ErrorDescription(main, component, shownError).Visible = true;
                            // Five label texts plus the link make six cells, which matches
                            // ColumnCount. The colour comes from the error's priority.
                            AddRow(false, main.getErrorColor(error.priority), new[] { component.Nodenumber.ToString(), Constants_DNT.ToText(component.Type), component.Location,
                                Constants_DNT.ToText(error.priority), Constants_DNT.ToText(error.type) }, link);
                            rows++;
                        }
                    }
                    // Every component must have a StatusMonitor; only its statusErrors list is
                    // checked for null.
                    if (component.StatusMonitor.statusErrors != null)
                    {
                        foreach (Constants.StatusError statusError in component.StatusMonitor.statusErrors)
                        {
                            // A status row has no link. For example, description Overheat with
                            // code 12 shows "Overheat (12)" in the last column.
                            AddRow(false, Color.Black, new[] { component.Nodenumber.ToString(), Constants_DNT.ToText(component.Type), component.Location,
                                statusError.Level, statusError.Component, statusError.StatusDescription + " (" + statusError.Code + ")" });
                            rows++;
                        }
                    }
                }
            }

            // rows counts only data rows, so 0 covers a null Components map, nodes without entries
            // and an empty network.
            if (rows == 0)
            {
                AddRow(false, Color.Black, new[] { "No errors, warnings or info in the network." });
                // The header is row 0, so the note is the only cell of row 1. Spanning it across
                // all six columns keeps it from being squeezed into the Node column.
                tableLayoutPanelErrors.SetColumnSpan(tableLayoutPanelErrors.GetControlFromPosition(0, 1), tableLayoutPanelErrors.ColumnCount);
            }
            tableLayoutPanelErrors.ResumeLayout();
        }

        /// <summary>
        /// Adds a row: a label per text, then the description control when one is given.
        /// </summary>
        private void AddRow(bool header, Color color, string[] texts, Control description = null)
        {
            // The post-increment gives row the old RowCount, for example 0 for the header, while
            // RowCount grows to include it.
            int row = tableLayoutPanelErrors.RowCount++;
            tableLayoutPanelErrors.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            List<Control> cells = new List<Control>();
            foreach (string text in texts)
            {
                // A null text, such as a missing Location, becomes an empty label, so the later
                // cells stay in their columns.
                LabelControl label = new LabelControl() { AutoSizeMode = LabelAutoSizeMode.Default, Text = text ?? "", ForeColor = color };
                if (header)
                {
                    label.Font = new Font(label.Font, FontStyle.Bold);
                }
                cells.Add(label);
            }
            if (description != null)
            {
                cells.Add(description);
            }
            // Cells fill columns from 0 in order. When a row has fewer cells than ColumnCount, as
            // with the note row, the remaining columns stay empty.
            for (int column = 0; column < cells.Count; column++)
            {
                cells[column].Margin = new Padding(3, 3, 12, 3);
                tableLayoutPanelErrors.Controls.Add(cells[column], column, row);
            }
        }

        private void InitializeComponent()
        {
            labelControlTitle = new LabelControl();
            panelControlErrors = new PanelControl();
            tableLayoutPanelErrors = new TableLayoutPanel();
            SuspendLayout();

            labelControlTitle.Appearance.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            labelControlTitle.Dock = DockStyle.Top;
            labelControlTitle.Name = "labelControlTitle";
            labelControlTitle.Padding = new Padding(6);
            labelControlTitle.Size = new Size(600, 30);
            labelControlTitle.Text = "Status of the network";

            tableLayoutPanelErrors.AutoSize = true;
            tableLayoutPanelErrors.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanelErrors.ColumnCount = 6;
            tableLayoutPanelErrors.Location = new Point(6, 6);
            tableLayoutPanelErrors.Name = "tableLayoutPanelErrors";

            panelControlErrors.AutoScroll = true;
            panelControlErrors.Controls.Add(tableLayoutPanelErrors);
            panelControlErrors.Dock = DockStyle.Fill;
            panelControlErrors.Name = "panelControlErrors";

            Controls.Add(panelControlErrors);
            Controls.Add(labelControlTitle);
            Name = "UserControlChildError";
            ResumeLayout(false);
        }
    }
}
