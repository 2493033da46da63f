/*
 * Builds one component's details view from what the component object returns. The constructor lays
 * out a fixed header and then one tab per data group, leaving out groups that come back empty, and
 * then sets the editable controls from the main window's online and refreshing state. Edits go
 * back the other way: property-grid changes, service-grid cell edits and location text go to the
 * component's setters, and failures of the first two are shown in a message box. The selected tab
 * index is read from and written to the main window, so the same tab position is kept when this
 * control is rebuilt for another node.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaVo
{
    /// <summary>
    /// Details page of one component in the older version's main window (FormNetworkTree, right
    /// panel; built by ClassComponentsBase.buildUserControl): the component's image, name, status
    /// and versions, a refresh button (FormNetworkTree.refreshComponent_Click) and tabs for its
    /// status and sensor values, its user settings (the property grid from createPropertyGrid),
    /// the service settings in service mode, fan values, ModBus registers, errors and the extra
    /// info (location). The open tab is kept by the main window across nodes.
    /// </summary>
    public class UserControlDefault : UserControl
    {
        private FormNetworkTree fnt;
        private ClassComponentsInterface component;

        /// <summary>
        /// These are kept as fields because enableSettings changes them after construction.
        /// propertyGrid and dataGridViewService stay null when their tab is not built, which is why
        /// enableSettings checks them for null.
        /// </summary>
        private Button buttonRefresh;
        private Label labelStatus;
        private TabControl tabControl;
        private InheritedPropertyGrid propertyGrid;
        private DataGridView dataGridViewService;
        private TextBox textBoxLocation;

        public UserControlDefault(FormNetworkTree fnt, ClassComponentsInterface component)
        {
            this.fnt = fnt;
            this.component = component;

            // enableSettings uses buttonRefresh and labelStatus, so both builds must run before
            // the state is set below.
            buildHeader();
            buildTabs();

            // A value of -1 means no component refresh is running. Otherwise it is the node number
            // being refreshed, and it is compared as text with this component's node number. For
            // example, if 12 is refreshing and this page shows node "12", the view is disabled and
            // shows Refreshing...; a page for any other node is still disabled, but without that
            // text.
            int refreshing = fnt.getRefreshingComponentNodeNumber();
            if (refreshing == -1)
            {
                enableSettings(fnt.isOnline(), false);
            }
            else
            {
                enableSettings(false, refreshing.ToString() == component.getNodenumber());
            }
        }

        public ClassComponentsInterface getComponent()
        {
            return component;
        }

        /// <summary>
        /// Switches the editable parts and the buttons on or off, e.g. off while the network or
        /// this component is refreshed. refreshing shows that this component is being refreshed.
        /// Offline (a file opened, no connection) nothing can be changed or refreshed.
        /// </summary>
        public void enableSettings(bool enable, bool refreshing)
        {
            // Because of this clamp, callers may pass true without checking the online state
            // themselves.
            enable = enable && fnt.isOnline();

            buttonRefresh.Enabled = enable;
            if (propertyGrid != null)
            {
                propertyGrid.Enabled = enable;
            }
            if (dataGridViewService != null)
            {
                dataGridViewService.Enabled = enable;
            }
            // The icon and text are set only when refreshing is true; passing false leaves both as
            // they are.
            if (refreshing)
            {
                buttonRefresh.Image = global::WeldaVo.Properties.Resources.icon_refreshing;
                labelStatus.Text = "Refreshing...";
            }
        }

        #region Layout
        private void buildHeader()
        {
            Panel panelHeader = new Panel();
            panelHeader.Dock = DockStyle.Top;
            // A height of 110 fits the 100-pixel picture placed at y=5 and the refresh button,
            // which ends at 80+26=106.
            panelHeader.Height = 110;

            PictureBox pictureBox = new PictureBox();
            pictureBox.Image = component.getImage();
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox.SetBounds(5, 5, 100, 100);

            Label labelName = new Label();
            labelName.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            labelName.Text = component.getComponentName() + " (" + component.getNodenumber() + ")";
            labelName.SetBounds(115, 5, 500, 28);

            labelStatus = new Label();
            labelStatus.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            // Both getters go through value(), so a null result or a thrown exception shows "-"
            // instead of stopping the page from being built.
            labelStatus.Text = value(() => component.Status) + "   " + value(() => component.getCommunication());
            labelStatus.SetBounds(115, 35, 500, 20);

            Label labelVersions = new Label();
            labelVersions.Text = "Software: " + component.getSoftwareVersion() + "   Product: " + component.getProductVersion()
                + "   Serial: " + component.getProductSerial();
            labelVersions.SetBounds(115, 58, 500, 20);

            buttonRefresh = new Button();
            buttonRefresh.Text = "Refresh";
            buttonRefresh.Image = global::WeldaVo.Properties.Resources.icon_refresh;
            buttonRefresh.ImageAlign = ContentAlignment.MiddleLeft;
            buttonRefresh.TextAlign = ContentAlignment.MiddleRight;
            buttonRefresh.SetBounds(115, 80, 110, 26);
            // The handler belongs to the main window; this control only connects the button to it.
            buttonRefresh.Click += new EventHandler(fnt.refreshComponent_Click);

            panelHeader.Controls.Add(pictureBox);
            panelHeader.Controls.Add(labelName);
            panelHeader.Controls.Add(labelStatus);
            panelHeader.Controls.Add(labelVersions);
            panelHeader.Controls.Add(buttonRefresh);
            this.Controls.Add(panelHeader);
        }

        private void buildTabs()
        {
            tabControl = new TabControl();
            tabControl.Dock = DockStyle.Fill;

            List<string[]> status = new List<string[]>();
            // Either list may be null, and ?? replaces it with an empty list. The status rows come
            // first, followed by the sensor rows, in one grid.
            status.AddRange(component.getStatus() ?? new List<string[]>());
            status.AddRange(component.getSensorValues() ?? new List<string[]>());
            addTab("Status", createGrid(new string[] { "Name", "Value" }, status));

            // User settings
            object settings = component.createPropertyGrid();
            // If createPropertyGrid returns null, no Settings tab is added and propertyGrid stays
            // null.
            if (settings != null)
            {
                propertyGrid = new InheritedPropertyGrid();
                propertyGrid.Dock = DockStyle.Fill;
                propertyGrid.ToolbarVisible = false;
                propertyGrid.SelectedObject = settings;
                propertyGrid.PropertyValueChanged += propertyGrid_PropertyValueChanged;
                addTab("Settings", propertyGrid);
            }

            // Service settings: rows of name, access ("W" can be written) and value.
            if (fnt.getService() && component.getServiceSettings() != null && component.getServiceSettings().Count != 0)
            {
                dataGridViewService = createGrid(new string[] { "Name", "Access", "Value" }, component.getServiceSettings());
                // A value cell is editable only when service mode is not read-only and the Access
                // text contains W in any case. For example, "rw" is editable and "R" is read-only;
                // a null access counts as an empty string.
                bool writable = !fnt.getServiceReadonly();
                for (int i = 0; i < dataGridViewService.Rows.Count; i++)
                {
                    string access = (string)dataGridViewService.Rows[i].Cells[1].Value ?? "";
                    dataGridViewService.Rows[i].Cells[2].ReadOnly = !(writable && access.ToUpper().Contains("W"));
                }
                // createGrid made the whole grid read-only, which overrides every cell flag.
                // Clearing it lets the per-row flags above decide, while the name and access
                // columns stay locked.
                dataGridViewService.ReadOnly = false;
                dataGridViewService.Columns[0].ReadOnly = true;
                dataGridViewService.Columns[1].ReadOnly = true;
                dataGridViewService.CellEndEdit += dataGridViewService_CellEndEdit;
                addTab("Service settings", dataGridViewService);
            }

            List<string[]> fan = new List<string[]>();
            fan.AddRange(component.getFanPerform() ?? new List<string[]>());
            fan.AddRange(component.getFanCalib() ?? new List<string[]>());
            // The Fan tab appears only when the performance and calibration lists together hold at
            // least one row.
            if (fan.Count != 0)
            {
                addTab("Fan", createGrid(new string[] { "Name", "Value" }, fan));
            }

            string[,] modbus = component.getModBusAddressList();
            // The tab also needs ClassComponents.modBusCapable() to be true. Each array row
            // becomes a string row. createGrid cuts rows to the six headers or leaves missing
            // cells empty; for example, a four-column array fills only the first four columns.
            if (modbus != null && ClassComponents.modBusCapable())
            {
                List<string[]> rows = new List<string[]>();
                for (int i = 0; i < modbus.GetLength(0); i++)
                {
                    string[] row = new string[modbus.GetLength(1)];
                    for (int j = 0; j < row.Length; j++)
                    {
                        row[j] = modbus[i, j];
                    }
                    rows.Add(row);
                }
                addTab("ModBus", createGrid(new string[] { "Input register", "Value", "Description", "Holding register", "Value", "Description" }, rows));
            }

            // The Errors tab is always added, even with no rows, and is then titled "Errors (0)".
            List<string[]> errors = component.getErrors() ?? new List<string[]>();
            DataGridView dataGridViewErrors = createGrid(new string[] { "Level", "Node", "Component", "Error", "Solution" }, errors);
            for (int i = 0; i < dataGridViewErrors.Rows.Count; i++)
            {
                // Only the Level cell is coloured. Levels other than "1", "2" and "3", including
                // null, keep the default colour.
                switch ((string)dataGridViewErrors.Rows[i].Cells[0].Value)
                {
                    case "1": dataGridViewErrors.Rows[i].Cells[0].Style.BackColor = Constants.color_info; break;
                    case "2": dataGridViewErrors.Rows[i].Cells[0].Style.BackColor = Constants.color_warning; break;
                    case "3": dataGridViewErrors.Rows[i].Cells[0].Style.BackColor = Constants.color_error; break;
                }
            }
            addTab("Errors (" + errors.Count + ")", dataGridViewErrors);

            // Extra info (location): entered here, kept with the component and saved in the file.
            textBoxLocation = new TextBox();
            textBoxLocation.Multiline = true;
            textBoxLocation.Dock = DockStyle.Fill;
            textBoxLocation.Text = component.getLocation() ?? "";
            // Every text change is written to the component at once; there is no separate save
            // step here.
            textBoxLocation.TextChanged += (sender, e) => component.setLocation(textBoxLocation.Text);
            addTab("Extra info (location)", textBoxLocation);

            // The stored index is clamped because the number of tabs varies by component. For
            // example, a stored 4 on a page with only Status, Errors and Extra info (three tabs)
            // gives Min(4, 2) = 2. The handler is attached only after this line, so restoring the
            // position does not write it back.
            tabControl.SelectedIndex = Math.Max(0, Math.Min(fnt.getTabPosition(), tabControl.TabCount - 1));
            tabControl.SelectedIndexChanged += (sender, e) => fnt.setTabPosition(tabControl.SelectedIndex);

            this.Controls.Add(tabControl);
            // Docked controls are laid out from the back of the z-order. Bringing the Fill control
            // to the front makes it take only the space left below the header panel.
            tabControl.BringToFront();
        }

        private void addTab(string title, Control content)
        {
            TabPage page = new TabPage(title);
            page.Controls.Add(content);
            tabControl.TabPages.Add(page);
        }

        /// <summary>
        /// Every grid starts read-only, with no add or delete rows and no row headers. Each row is
        /// copied cell by cell up to the shorter of the row and the header count.
        /// </summary>
        private static DataGridView createGrid(string[] headers, List<string[]> rows)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (string header in headers)
            {
                grid.Columns.Add(header, header);
            }
            foreach (string[] row in rows)
            {
                object[] cells = new object[headers.Length];
                for (int i = 0; i < cells.Length && i < row.Length; i++)
                {
                    cells[i] = row[i];
                }
                grid.Rows.Add(cells);
            }
            return grid;
        }

        private static string value(Func<string> get)
        {
            try
            {
                // A null result becomes "-", just as any exception thrown by get does.
                return get() ?? "-";
            }
            catch (Exception)
            {
                return "-";
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// A changed setting goes to the component by its display name (the grid item's Tag);
        /// the component converts the value and writes it to the node.
        /// </summary>
        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            try
            {
                // The new value is passed as text. An exception from the component, including one
                // from a null Value, ends in the message box instead of leaving the grid.
                component.setParamUserSettings((string)e.ChangedItem.Tag, e.ChangedItem.Value.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show("The setting could not be changed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dataGridViewService_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Header edits (row -1) and the name and access columns are ignored; only the value
            // column goes to the component.
            if (e.RowIndex < 0 || e.ColumnIndex != 2)
            {
                return;
            }

            DataGridViewRow row = dataGridViewService.Rows[e.RowIndex];
            try
            {
                // The name cell identifies the setting. Convert.ToString turns an empty value cell
                // into an empty string instead of null.
                component.setParamServiceSettings((string)row.Cells[0].Value, Convert.ToString(row.Cells[2].Value));
            }
            catch (Exception ex)
            {
                MessageBox.Show("The setting could not be changed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
