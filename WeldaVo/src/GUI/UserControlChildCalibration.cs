/*
 * Drives the calibration page for the component at node 1. It fills the designer-built layout from
 * Network.Instance data: a title, maximum-mode actions, calibration health rows, a power gauge,
 * calibration tables, a pressure chart and a settings property grid. refreshCalibrationStats is
 * the single redraw routine; ActionProgress calls it once a node-1 setting write or a refresh of
 * node 1 or -1 finishes. User edits go out through the maximum-mode toggle and combo handlers and
 * the property grid, and each pending write is kept in the static updatingSettings list so later
 * redraws show a Refreshing or Error icon. The initializing flag is raised while code sets the
 * toggle and combo itself, so their handlers send nothing, and view state kept in viewSettings is
 * restored on each redraw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeldaVo.Components;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraBars.Docking2010;
using DevExpress.Utils;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraVerticalGrid;

namespace WeldaVo.GUI
{
    public partial class UserControlChildCalibration : UserControlBase
    {
        /// <summary>
        /// Raised while refreshCalibrationStats or the reboot handler set the toggle and combo from
        /// code. toggleSwitchMax_Toggled and comboBoxEditMaxMode_SelectedIndexChanged do nothing
        /// while it is true. Without it, restoring a saved state would send overrule values to the
        /// network again.
        /// </summary>
        bool initializing = false;

        /// <summary>
        /// One pending setting write. Because this is a struct, an element read from
        /// List&lt;UpdatingSetting&gt; is a copy. ActionProgress therefore builds a new value and
        /// stores it back by index rather than changing a field of the element it read.
        /// </summary>
        struct UpdatingSetting
        {
            /// <summary>
            /// Node the entry is tracked under. Every entry added in this class uses 1, and both
            /// redraw checks only match entries with node 1.
            /// </summary>
            public int nodenumber;
            /// <summary>
            /// ActionProgress compares this with the setting it reports. The settings grid compares
            /// its ToString() with a child row's name after 'row' is removed.
            /// </summary>
            public Constants.Setting setting;
            /// <summary>
            /// Either the grid row name from CellValueChanged, or the fixed marker 'MaxMode' that
            /// the maximum-mode controls use to find their own entry.
            /// </summary>
            public string settingrowName;
            /// <summary>
            /// Set by ActionProgress when the write reports failure. The next redraw that finds the
            /// entry shows an Error icon and removes it, so the error icon lasts for one redraw.
            /// </summary>
            public bool failed;
        }

        /// <summary>
        /// Static, so the list is shared by every instance of this control and outlives any single
        /// page. The input handlers add entries, ActionProgress removes them on success, and
        /// refreshCalibrationStats removes them once a failure has been shown.
        /// </summary>
        static List<UpdatingSetting> updatingSettings = new List<UpdatingSetting>();

        /// <summary>
        /// Builds the page for node 1, and the order of steps matters. Controls exist only after
        /// InitializeComponent. The viewSettings keys must exist before refreshCalibrationStats
        /// casts them. selectedComponent must be set before the redraw, because the title's country
        /// suffix and filter text read it. The redraw restores the toggle and combo, and only after
        /// that does the try block pick the node to select and visualise from them.
        /// </summary>
        public UserControlChildCalibration(Main main) : base(main)
        {
            InitializeComponent();

            // The ImageIndex values that the redraw and CellValueChanged assign to grid rows are
            // indices into this collection, taken from main.imageIndexComponentsStatus.
            propertyGridControl1.ImageList = main.imageCollectionComponentsStatus;

            // Starts collapsed. The redraw then either restores the saved expanded state or forces
            // the group open and hides its expand button.
            layoutControlGroupTable.Expanded = false;
            // Each missing key gets a default so that the direct casts later, such as
            // (bool)viewSettings[ViewSetting.SelectKvalueInGraph], find a value. A value already
            // saved is kept. The MaxModeIndex default of -1 leaves no combo item selected.
            if (!viewSettings.ContainsKey(ViewSetting.ExpandCalibrationTable))
            {
                viewSettings.Add(ViewSetting.ExpandCalibrationTable, false);
            }
            if (!viewSettings.ContainsKey(ViewSetting.ExpandServiceSettings))
            {
                viewSettings.Add(ViewSetting.ExpandServiceSettings, false);
            }
            if (!viewSettings.ContainsKey(ViewSetting.MaxModeOn))
            {
                viewSettings.Add(ViewSetting.MaxModeOn, false);
            }
            if (!viewSettings.ContainsKey(ViewSetting.MaxModeIndex))
            {
                viewSettings.Add(ViewSetting.MaxModeIndex, -1);
            }
            if (!viewSettings.ContainsKey(ViewSetting.SelectKvalueInGraph))
            {
                viewSettings.Add(ViewSetting.SelectKvalueInGraph, false);
            }

            // Names the device type of node 1 on the button, since the reboot handler always
            // restarts node 1.
            simpleButtonReboot.Text = "Restart calibration (reboot " + Constants_DNT.ToText(Network.Instance.Component(1).Type) + ")";

            // Set before the redraw because the country suffix, the filter lifetime and the
            // maximum-flow text read selectedComponent.
            selectedComponent = Network.Instance.Component(1);

            // Besides filling the page, this restores toggleSwitchMax and comboBoxEditMaxMode from
            // viewSettings when node 1 is one of the maximum-mode box types, so the checks below
            // see the saved state.
            refreshCalibrationStats();

            // Chooses the selected node and, when visualisation is active, the visualised node.
            // Example: with the switch on and item '5 - …' selected, node 5 is chosen. With the
            // switch off, with index 0 selected, or when reading the item fails, node 1 is chosen.
            try
            {
                // Only the switch and the combo index decide the choice here. No overrule value is
                // sent, because the constructor calls no handler directly.
                if (toggleSwitchMax.IsOn)
                {
                    if (comboBoxEditMaxMode.SelectedIndex != 0)
                    {
                        // Combo items are built as 'key - type text', so Split() with no arguments
                        // splits on whitespace and the first token is the node number. Any
                        // exception from the cast or the parse falls into the catch below.
                        int nodenumber = int.Parse(((string)comboBoxEditMaxMode.SelectedItem).Split()[0]);
                        selectedComponent = Network.Instance.Component(nodenumber);
                        if (main.VisualisationActive)
                        {
                            Network.Instance.VisualisedComponent = nodenumber;
                        }
                    }
                    else
                    {
                        selectedComponent = Network.Instance.Component(1);
                        if (main.VisualisationActive)
                        {
                            Network.Instance.VisualisedComponent = 1;
                        }
                    }
                }
                else
                {
                    selectedComponent = Network.Instance.Component(1);
                    if (main.VisualisationActive)
                    {
                        Network.Instance.VisualisedComponent = 1;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure while choosing the node falls back to node 1, the same result as the
                // switch being off.
                selectedComponent = Network.Instance.Component(1);
                if (main.VisualisationActive)
                {
                    Network.Instance.VisualisedComponent = 1;
                }
            }
        }


        /// <summary>
        /// Copies the on-screen state into viewSettings so the next page can restore it. Each key
        /// is written only if present. The body shares one catch, so if a later step throws, the
        /// values written before it are kept and the rest are skipped. For example, First throws
        /// when no series is tagged 'KValue'.
        /// </summary>
        public override void SaveViewSettings()
        {
            try
            {
                if (viewSettings.ContainsKey(ViewSetting.ExpandCalibrationTable))
                {
                    viewSettings[ViewSetting.ExpandCalibrationTable] = layoutControlGroupTable.Expanded;
                }
                // The Service category expansion is saved only in service mode, and only when a
                // row named 'categoryService' exists. The Any() check avoids indexing Rows by a
                // name that is missing.
                if (Main.Service)
                {
                    if (viewSettings.ContainsKey(ViewSetting.ExpandServiceSettings))
                    {
                        if (propertyGridControl1.Rows.ToList().Where(x => x.Name == "categoryService").Any())
                        {
                            viewSettings[ViewSetting.ExpandServiceSettings] = propertyGridControl1.Rows["categoryService"].Expanded;
                        }
                    }
                }
                if (viewSettings.ContainsKey(ViewSetting.MaxModeOn))
                {
                    viewSettings[ViewSetting.MaxModeOn] = toggleSwitchMax.IsOn;
                }
                if (viewSettings.ContainsKey(ViewSetting.MaxModeIndex))
                {
                    viewSettings[ViewSetting.MaxModeIndex] = comboBoxEditMaxMode.SelectedIndex;
                }
                if (viewSettings.ContainsKey(ViewSetting.SelectKvalueInGraph))
                {
                    // The legend check of the k-value series. refreshCalibrationStats copies it
                    // back onto the series and the secondary axis when it draws the chart.
                    viewSettings[ViewSetting.SelectKvalueInGraph] = ((Series)chartControl1.Series.First(x => (string)x.Tag == "KValue")).CheckedInLegend;
                }
            }
            catch (Exception)
            { }
        }


        /// <summary>
        /// Progress callback for network actions; only completions (actionStarted false) cause
        /// work. A completed setting write updates the matching pending entries and redraws when it
        /// concerns node 1. A finished refresh of node 1, or one reported with node -1, also
        /// redraws. Every exception, including any from the redraw, is swallowed here.
        /// </summary>
        public override void ActionProgress(Constants_DNT.ActionType actionType, int nodeNumber, bool actionStarted, bool success, Constants.Setting setting)
        {
            try
            {
                //// update new settings
                if (actionType == Constants_DNT.ActionType.Setting)
                {
                    if (!actionStarted)
                    {
                        for (int i = 0; i < updatingSettings.Count; i++) // if first gets authorised, second gets skipped
                        {
                            // Entries are matched on the setting only, not the node. The single
                            // 'MaxMode' entry added after NodeParaOverrule writes to several nodes
                            // is therefore matched by a report from any of those nodes.
                            if (updatingSettings[i].setting == setting)
                            {
                                // On success only the first matching entry is removed and the loop
                                // stops, so two pending writes of the same setting need two
                                // success reports.
                                if (success)
                                {
                                    updatingSettings.Remove(updatingSettings[i]);
                                    break;
                                }
                                else
                                {
                                    // On failure the loop does not stop, so every matching entry
                                    // is marked failed. Each is rebuilt with failed set and
                                    // written back at the same index.
                                    UpdatingSetting updatingSetting;
                                    updatingSetting = new UpdatingSetting();
                                    updatingSetting.nodenumber = updatingSettings[i].nodenumber;
                                    updatingSetting.setting = updatingSettings[i].setting;
                                    updatingSetting.settingrowName = updatingSettings[i].settingrowName;
                                    updatingSetting.failed = true;

                                    updatingSettings[i] = updatingSetting;
                                }
                            }
                        }
                        // Only a report for node 1 redraws. The redraw then reads the updated list
                        // to set Refreshing or Error icons on the maximum-mode item and the grid
                        // rows.
                        if (nodeNumber == 1)
                        {
                            refreshCalibrationStats();
                        }
                    }
                }
                //// Update device info
                else if (actionType == Constants_DNT.ActionType.Refresh ||
                    actionType == Constants_DNT.ActionType.ManualRefreshAll ||
                    actionType == Constants_DNT.ActionType.ManualRefreshDeviceSpecific ||
                    actionType == Constants_DNT.ActionType.ManualRefreshSensors ||
                    actionType == Constants_DNT.ActionType.ManualRefreshErrors ||
                    actionType == Constants_DNT.ActionType.ManualRefreshAllErrors)
                {
                    // Refreshes of other nodes are ignored because every section of this page
                    // draws node 1.
                    if ((nodeNumber == 1 || nodeNumber == -1) && !actionStarted)
                    {
                        //// update device
                        refreshCalibrationStats();
                    }
                }
            }
            catch (Exception)
            { }
        }


        /// <summary>
        /// Requests node 1's device-specific data of all kinds, its sensors and its errors. Nothing
        /// is redrawn here; ActionProgress redraws when a refresh action for node 1 or -1 reports
        /// completion.
        /// </summary>
        public override void RefreshSelectedComponentInfo()
        {
            // RefreshSelectedComponentInfo is also called by the reboot and clear-calibration
            // buttons, so those actions are followed by fresh data for node 1.
            Network.Instance.RefreshDeviceSpecific(1, Constants_DNT.DeviceSpecificType.All);
            Network.Instance.RefreshSensors(1);
            Network.Instance.RefreshErrors(1);
        }


        /// <summary>
        /// Redraws from data Network.Instance already holds, without a network request.
        /// </summary>
        public override void RefreshSelectedComponentGui()
        {
            refreshCalibrationStats();
        }


        /// <summary>
        /// Rebuilds every section from node 1's data in a fixed order: initial-update gate, title,
        /// maximum-mode actions, calibration health, power gauge, calibration tables, pressure
        /// chart and settings grid. Each section sits in BeginUpdate/EndUpdate on its own group,
        /// and the whole run sits in one on layoutControl1, so layout is recalculated per batch
        /// rather than per property change.
        /// </summary>
        private void refreshCalibrationStats()
        {
            // Raised first so that restoring the toggle and combo during the redraw sends no
            // overrule values.
            initializing = true;

            this.layoutControl1.BeginUpdate();
            try
            {
                // Until node 1 has had its initial update, every group is hidden and only the
                // centred notice shows. In offline mode the gate is skipped and the page is built
                // from whatever data is present.
                if (!Network.Instance.Component(1).IsInitialUpdated && !Network.Instance.OfflineMode)
                {
                    // new DateTime() is DateTime.MinValue. It is passed as the last-update time
                    // while node 1 has had no initial update.
                    main.LastInfoUpdate(new DateTime());
                    this.labelControlInitialUpdateInfo.Visible = true;
                    // Centres the notice horizontally and places its top at half the height.
                    // Example: Width 815 and label width 443 give x = 407 − 221 = 186 with integer
                    // division, and Height 920 gives y = 460.
                    // UserControlChildCalibration_SizeChanged repeats this on resize.
                    this.labelControlInitialUpdateInfo.Location = new Point(this.Width / 2 - this.labelControlInitialUpdateInfo.Width / 2, this.Size.Height / 2);

                    this.layoutControlItemNornetixBoxName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlGroupSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlGroupPower.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlGroupTable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlGroupPressure.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlGroupCalibrationHealth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlGroupAction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    // From here the page shows the last RF statistics update time and makes every
                    // group visible. Later sections may hide their own group again.
                    main.LastInfoUpdate(Network.Instance.LastRfStatsUpdate);
                    this.labelControlInitialUpdateInfo.Visible = false;

                    this.layoutControlItemNornetixBoxName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlGroupSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlGroupPower.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlGroupTable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlGroupPressure.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlGroupCalibrationHealth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlGroupAction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    // All sections below read this node-1 component. The exceptions are the
                    // country suffix, the filter lifetime and the maximum-flow text, which read
                    // selectedComponent.
                    InterfaceComponentsV2 component = Network.Instance.Component(1);

                    //// Information
                    this.layoutControlGroupAction.BeginUpdate();
                    try
                    {
                        // Example: Subtype 2 with SubtypeString 'X' gives 'Calibration of <type>
                        // (X)'. A subtype of 0, or a subtype text equal to 'default' in any letter
                        // case, adds nothing.
                        this.labelControlNornetixBoxName.Text = "Calibration of " + Constants_DNT.ToText(component.Type) + (component.Subtype != 0 && component.SubtypeString.ToLower() != "default" ? " (" + component.SubtypeString + ")" : "");
                        // The country suffix uses selectedComponent's initial settings. It is
                        // added only for NornetixBoxEnergy whose install-complete value is 1.
                        if (selectedComponent.InitialSettings.TryGetValue(Constants.Setting.InitialSettingsInstallComplete, out Constants.ConfigRow settingsInstallComplete))
                        {
                            if (component.Type == Constants.ComponentType.NornetixBoxEnergy && settingsInstallComplete.value == 1)
                            {
                                if (selectedComponent.InitialSettings.TryGetValue(Constants.Setting.InitialSettingsCountry, out Constants.ConfigRow settingsCountry))
                                {
                                    // Values 0 to 4 append a country code; any other value appends
                                    // nothing.
                                    switch (settingsCountry.value)
                                    {
                                        case 0:
                                            this.labelControlNornetixBoxName.Text += " (BE)";
                                            break;
                                        case 1:
                                            this.labelControlNornetixBoxName.Text += " (NL)";
                                            break;
                                        case 2:
                                            this.labelControlNornetixBoxName.Text += " (UK)";
                                            break;
                                        case 3:
                                            this.labelControlNornetixBoxName.Text += " (FR)";
                                            break;
                                        case 4:
                                            this.labelControlNornetixBoxName.Text += " (Other)";
                                            break;
                                    }
                                }
                            }
                        }
                        // Null and empty lifetime texts both leave the title without a filter
                        // part.
                        if (selectedComponent.FilterInfo.remainingLifetimeString != null && selectedComponent.FilterInfo.remainingLifetimeString != "")
                        {
                            this.labelControlNornetixBoxName.Text += " - Filter remaining lifetime: " + selectedComponent.FilterInfo.remainingLifetimeString;
                        }

                        // The maximum-mode actions are offered only with a live network; in
                        // offline mode the group is hidden.
                        if (!Network.Instance.OfflineMode)
                        {
                            switch (component.Type)
                            {
                                //// Maximum mode
                                case Constants.ComponentType.NornetixBoxFocus:
                                case Constants.ComponentType.NornetixBoxSilent:
                                case Constants.ComponentType.NornetixBoxFocus2:
                                case Constants.ComponentType.NornetixBoxConnect:
                                case Constants.ComponentType.NornetixBoxEco:
                                case Constants.ComponentType.NornetixBoxHygro:
                                    // An Unknown calibration status resets and disables the
                                    // actions in the else branch below. Any known status fills
                                    // them.
                                    if (Network.Instance.Component(1).FanCalibrationStatus != Constants.ErrorPriority.Unknown)
                                    {
                                        Constants.ErrorPriority priority = Network.Instance.Component(1).FanCalibrationStatus;
                                        // A status of Normal or Warning shows the maximum flow in
                                        // the label and enables clearing the calibration. Any
                                        // other known status disables clearing and shows the 'High
                                        // level' percentage instead.
                                        if (priority == Constants.ErrorPriority.Normal || priority == Constants.ErrorPriority.Warning)
                                        {
                                            // VentilationMaxFlow comes from selectedComponent.
                                            // After a valve has been chosen in the combo, this
                                            // therefore shows that valve's flow rather than node
                                            // 1's.
                                            this.layoutControlItemMax.Text = "Maximum mode (maximum ventilation: " + selectedComponent.VentilationMaxFlow + "m³/h)";
                                            this.simpleButtonClearCalibration.Enabled = true;
                                        }
                                        else
                                        {
                                            // Stays 0 when the Fan user settings or the high-level
                                            // entry are missing, and 0 drops the percentage.
                                            // Example: a stored value of 80 gives "Maximum mode
                                            // (maximum 'High level' fan: 80%)".
                                            int maxspeed = 0;
                                            if (Network.Instance.Component(1).UserSettings.TryGetValue(Constants.SettingType.Fan, out Dictionary<Constants.Setting, Constants.ConfigRow> userSettingsFan))
                                            {
                                                if (userSettingsFan.TryGetValue(Constants.Setting.FanMaximumHighLevelOnSilentBox, out Constants.ConfigRow fanMaximumHighLevelOnSilentBox))
                                                {
                                                    maxspeed = fanMaximumHighLevelOnSilentBox.value;
                                                }
                                            }
                                            this.simpleButtonClearCalibration.Enabled = false;
                                            this.layoutControlItemMax.Text = "Maximum mode (maximum 'High level' fan" + (maxspeed != 0 ? ": " + maxspeed + "%" : "") + ")";
                                        }

                                        // Rebuilt on each redraw. Index 0 is 'All components',
                                        // followed by one 'node - type' item per valve of the four
                                        // valve types, in Network.Instance.Components order. The
                                        // stored MaxModeIndex is a position in this list, so it
                                        // picks whichever valve is at that position now.
                                        this.comboBoxEditMaxMode.Properties.Items.Clear();
                                        this.comboBoxEditMaxMode.Properties.Items.Add("All components");
                                        foreach (KeyValuePair<int, InterfaceComponentsV2> component2 in Network.Instance.Components)
                                        {
                                            if (component2.Value.Type == Constants.ComponentType.ValveCo2 || component2.Value.Type == Constants.ComponentType.ValveRh || component2.Value.Type == Constants.ComponentType.ValveSensorless || component2.Value.Type == Constants.ComponentType.ValveCo2Rh)
                                            {
                                                this.comboBoxEditMaxMode.Properties.Items.Add(component2.Key + " - " + Constants_DNT.ToText(component2.Value.Type));
                                            }
                                        }

                                        // These assignments would raise Toggled and
                                        // SelectedIndexChanged. initializing, still true at this
                                        // point, makes both handlers return without sending
                                        // anything.
                                        if (viewSettings.ContainsKey(ViewSetting.MaxModeOn))
                                        {
                                            toggleSwitchMax.IsOn = (bool)viewSettings[ViewSetting.MaxModeOn];
                                        }
                                        else
                                        {
                                            toggleSwitchMax.IsOn = false;
                                        }
                                        if (viewSettings.ContainsKey(ViewSetting.MaxModeIndex))
                                        {
                                            comboBoxEditMaxMode.SelectedIndex = (int)viewSettings[ViewSetting.MaxModeIndex];
                                        }
                                        else
                                        {
                                            comboBoxEditMaxMode.SelectedIndex = -1;
                                        }

                                        //// overwrite settings if they are already updating
                                        this.layoutControlItemMax.Image = null;
                                        // Defaults before the pending-write check: no icon and the
                                        // switch enabled. The combo is enabled only while the
                                        // switch is on and node 1 is one of the two Focus types,
                                        // the only ones given a per-valve choice.
                                        this.toggleSwitchMax.Enabled = true;
                                        this.comboBoxEditMaxMode.Enabled = toggleSwitchMax.IsOn && (Network.Instance.Component(1).Type == Constants.ComponentType.NornetixBoxFocus || Network.Instance.Component(1).Type == Constants.ComponentType.NornetixBoxFocus2);
                                        // A pending 'MaxMode' write locks both controls and shows
                                        // Refreshing until ActionProgress removes it. A failed one
                                        // shows Error on this redraw and is removed. The break
                                        // right after Remove is needed, because changing a List<T>
                                        // inside its foreach makes the next iteration throw.
                                        foreach (UpdatingSetting updatingSetting in updatingSettings)
                                        {
                                            if (updatingSetting.nodenumber == 1 && updatingSetting.settingrowName == "MaxMode")
                                            {
                                                if (!updatingSetting.failed)
                                                {
                                                    this.layoutControlItemMax.Image = main.imageComponentsStatus("Refreshing");
                                                    this.toggleSwitchMax.Enabled = false;
                                                    this.comboBoxEditMaxMode.Enabled = false;
                                                }
                                                else
                                                {
                                                    this.layoutControlItemMax.Image = main.imageComponentsStatus("Error");
                                                    updatingSettings.Remove(updatingSetting);
                                                }
                                                break;
                                            }
                                        }

                                        // Enabled only for a known calibration status; the reboot
                                        // handler disables the group until such a redraw.
                                        this.layoutControlGroupAction.Enabled = true;
                                    }
                                    else
                                    {
                                        // Resets both controls without sending anything, then
                                        // disables the whole group.
                                        initializing = true;
                                        toggleSwitchMax.IsOn = false;
                                        comboBoxEditMaxMode.SelectedIndex = -1;
                                        this.comboBoxEditMaxMode.Enabled = false;
                                        initializing = false;
                                        this.layoutControlGroupAction.Enabled = false;
                                    }
                                    // For the six box types the group stays visible even while
                                    // disabled; every other type hides it.
                                    this.layoutControlGroupAction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    break;
                                default:
                                    this.layoutControlGroupAction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    break;
                            }
                        }
                        else
                        {
                            this.layoutControlGroupAction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                    finally
                    {
                        this.layoutControlGroupAction.EndUpdate();
                    }
                    // Update forces the group to repaint after EndUpdate, before the next section
                    // starts.
                    this.layoutControlGroupAction.Update();


                    /////// Calibration health ///////
                    this.layoutControlGroupCalibrationHealth.BeginUpdate();
                    try
                    {
                        // The rows are rebuilt only when node 1 has errors, or status-monitor
                        // entries whose Level is not '-'. Otherwise the group is hidden and its
                        // previous rows are left as they were.
                        if (Network.Instance.Component(1).Errors.Count != 0 || (Network.Instance.Component(1).StatusMonitor.statusErrors != null && Network.Instance.Component(1).StatusMonitor.statusErrors.Where(x => x.Level != "-").ToList().Count != 0))
                        {
                            // Each old row's control is detached from its layout item before it is
                            // hidden and disposed, then all items are cleared. Without the detach,
                            // the layout item would still refer to a disposed control.
                            foreach (object item in this.layoutControlGroupCalibrationHealth.Items)
                            {
                                DevExpress.XtraLayout.LayoutControlItem control = item as DevExpress.XtraLayout.LayoutControlItem;
                                if (control != null)
                                {
                                    Control hyperlinkLabelControl = control.Control;
                                    control.Control = null;
                                    if (hyperlinkLabelControl != null)
                                    {
                                        hyperlinkLabelControl.Visible = false;
                                        hyperlinkLabelControl.Dispose();
                                    }
                                }
                            }
                            // Clearing here means each redraw starts the health rows from nothing.
                            this.layoutControlGroupCalibrationHealth.Items.Clear();

                            // Holds the highest priority shown, compared by the enum's integer
                            // values. It sets the border colour and decides whether the group is
                            // shown at all.
                            int highestLevel = 0;
                            // One summary row links to the health view, and Error takes precedence
                            // over Warning. Both the error list and the status-monitor levels
                            // 'ERROR' and 'WARNING' are checked.
                            if (Network.Instance.Component(1).Errors.Any(x => x.priority == Constants.ErrorPriority.Error) || (Network.Instance.Component(1).StatusMonitor.statusErrors != null && Network.Instance.Component(1).StatusMonitor.statusErrors.Any(x => x.Level == "ERROR")))
                            {
                                DevExpress.XtraLayout.LayoutControlItem lci0 = this.layoutControlGroupCalibrationHealth.AddItem();

                                HyperlinkLabelControl hyperLink0 = new HyperlinkLabelControl();
                                hyperLink0.Text = "Click here to see the active error(s)";
                                // The handler is attached to a control that is created anew on
                                // each redraw and disposed on the next.
                                hyperLink0.Click += new EventHandler(this.ChangeViewTypeToHealth);

                                lci0.Text = Constants_DNT.ToText(Constants.ErrorPriority.Error) + ":";
                                lci0.AppearanceItemCaption.ForeColor = main.getErrorColor(Constants.ErrorPriority.Error);
                                lci0.AppearanceItemCaption.Options.UseForeColor = true;
                                lci0.Control = hyperLink0;
                                lci0.Image = main.imageComponentsStatus("Error");

                                highestLevel = (int)(Constants.ErrorPriority.Error);
                            }
                            else if (Network.Instance.Component(1).Errors.Any(x => x.priority == Constants.ErrorPriority.Warning) || (Network.Instance.Component(1).StatusMonitor.statusErrors != null && Network.Instance.Component(1).StatusMonitor.statusErrors.Any(x => x.Level == "WARNING")))
                            {
                                DevExpress.XtraLayout.LayoutControlItem lci0 = this.layoutControlGroupCalibrationHealth.AddItem();

                                HyperlinkLabelControl hyperLink0 = new HyperlinkLabelControl();
                                hyperLink0.Text = "Click here to see the active warning(s)";
                                hyperLink0.Click += new EventHandler(this.ChangeViewTypeToHealth);

                                lci0.Text = Constants_DNT.ToText(Constants.ErrorPriority.Warning) + ":";
                                lci0.AppearanceItemCaption.ForeColor = main.getErrorColor(Constants.ErrorPriority.Warning);
                                lci0.AppearanceItemCaption.Options.UseForeColor = true;
                                lci0.Control = hyperLink0;
                                lci0.Image = main.imageComponentsStatus("Warning");

                                highestLevel = (int)(Constants.ErrorPriority.Warning);
                            }

                            // Adds one row for each error whose type is Calibration, or whose type
                            // value is 0. Errors of other types appear only through the summary
                            // row.
                            for (int i = 0; i < Network.Instance.Component(1).Errors.Count; i++)
                            {
                                var error = Network.Instance.Component(1).Errors[i];
                                if (error.type == Constants.ErrorFunctionType.Calibration || (int)error.type == 0)
                                {
                                    DevExpress.XtraLayout.LayoutControlItem lci = this.layoutControlGroupCalibrationHealth.AddItem();

                                    HyperlinkLabelControl hyperLink = new HyperlinkLabelControl();
                                    hyperLink.Text = Constants_DNT.ToText(error.error);
                                    // Tag holds i, the position of this error in node 1's Errors
                                    // list at the time of this redraw.
                                    hyperLink.Tag = i;
                                    hyperLink.Click += this.LabelControlTemp_Click;

                                    lci.Text = Constants_DNT.ToText(error.type) + " " + Constants_DNT.ToText(error.priority) + ":";
                                    lci.AppearanceItemCaption.ForeColor = main.getErrorColor(error.priority);
                                    lci.AppearanceItemCaption.Options.UseForeColor = true;
                                    lci.Control = hyperLink;

                                    // Priorities other than Info, Warning and Error get no icon.
                                    switch (error.priority)
                                    {
                                        case Constants.ErrorPriority.Info:
                                            lci.Image = main.imageComponentsStatus("Info");
                                            break;
                                        case Constants.ErrorPriority.Warning:
                                            lci.Image = main.imageComponentsStatus("Warning");
                                            break;
                                        case Constants.ErrorPriority.Error:
                                            lci.Image = main.imageComponentsStatus("Error");
                                            break;
                                    }

                                    // Keeps the larger integer value of the summary level and each
                                    // calibration row's priority.
                                    if ((int)error.priority > highestLevel)
                                    {
                                        highestLevel = (int)error.priority;
                                    }
                                }
                            }
                            // Known levels turn on border blending with a coloured border and
                            // white caption text. Any other value, including 0, turns blending off
                            // and uses black text.
                            switch ((Constants.ErrorPriority)highestLevel)
                            {
                                case Constants.ErrorPriority.Info:
                                    this.layoutControlGroupCalibrationHealth.AllowBorderColorBlending = true;
                                    this.layoutControlGroupCalibrationHealth.AppearanceGroup.BorderColor = Color.Blue;
                                    this.layoutControlGroupCalibrationHealth.AppearanceGroup.ForeColor = Color.White;
                                    break;
                                case Constants.ErrorPriority.Warning:
                                    this.layoutControlGroupCalibrationHealth.AllowBorderColorBlending = true;
                                    this.layoutControlGroupCalibrationHealth.AppearanceGroup.BorderColor = Color.Orange;
                                    this.layoutControlGroupCalibrationHealth.AppearanceGroup.ForeColor = Color.White;
                                    break;
                                case Constants.ErrorPriority.Error:
                                    this.layoutControlGroupCalibrationHealth.AllowBorderColorBlending = true;
                                    this.layoutControlGroupCalibrationHealth.AppearanceGroup.BorderColor = Color.Red;
                                    this.layoutControlGroupCalibrationHealth.AppearanceGroup.ForeColor = Color.White;
                                    break;
                                default:
                                    this.layoutControlGroupCalibrationHealth.AllowBorderColorBlending = false;
                                    this.layoutControlGroupCalibrationHealth.AppearanceGroup.ForeColor = Color.Black;
                                    break;
                            }

                            // Hidden when nothing raised the level above 0, for example when no
                            // summary row was added and no calibration row carried a higher
                            // priority.
                            if (highestLevel > 0)
                            {
                                this.layoutControlGroupCalibrationHealth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            else
                            {
                                this.layoutControlGroupCalibrationHealth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                        }
                        else
                        {
                            this.layoutControlGroupCalibrationHealth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                    finally
                    {
                        this.layoutControlGroupCalibrationHealth.EndUpdate();
                    }
                    this.layoutControlGroupCalibrationHealth.Update();


                    //// Power
                    this.layoutControlGroupPower.BeginUpdate();
                    try
                    {
                        // The gauge is shown only for components that have performance data and
                        // are not of the Energy or Eco types.
                        if (component.FanPerformance.Count != 0 && component.Type != Constants.ComponentType.NornetixBoxEnergy && component.Type != Constants.ComponentType.NornetixBoxEco)
                        {
                            if (component.FanPerformance.ContainsKey(Constants.FanPerform.PowerNow))
                            {
                                // Missing readings fall back to fixed positions: needle 0, marker
                                // 150 with an empty label, range bar 85. The designer sets the
                                // scale's MaxValue to 100.
                                arcScaleNeedleComponentCurrentPower.Value = (float?)component.FanPerformance[Constants.FanPerform.PowerNow];
                            }
                            else
                            {
                                arcScaleNeedleComponentCurrentPower.Value = 0;
                            }

                            if (component.FanPerformance.ContainsKey(Constants.FanPerform.PowerAverage))
                            {
                                // Example: an average reading of 42 places the marker at 42 and
                                // sets the label to 'Average power: 42W'.
                                arcScaleMarkerComponentAvgPower.Value = (float?)component.FanPerformance[Constants.FanPerform.PowerAverage];
                                labelComponent2.Text = "Average power: " + component.FanPerformance[Constants.FanPerform.PowerAverage] + "W";
                            }
                            else
                            {
                                arcScaleMarkerComponentAvgPower.Value = 150;
                                labelComponent2.Text = "";
                            }

                            if (component.FanPerformance.ContainsKey(Constants.FanPerform.PowerMaximum))
                            {
                                // The range bar spans from 5 up to the maximum power reading, or
                                // up to 85 when that reading is missing.
                                this.arcScaleRangeBarComponent1.AnchorValue = 5;
                                this.arcScaleRangeBarComponent1.Value = (float?)component.FanPerformance[Constants.FanPerform.PowerMaximum];
                            }
                            else
                            {
                                this.arcScaleRangeBarComponent1.AnchorValue = 5;
                                this.arcScaleRangeBarComponent1.Value = 85;
                            }
                            // Shown again on each redraw that meets the condition, since the
                            // section may have hidden the group on an earlier one.
                            this.layoutControlGroupPower.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        else
                        {
                            this.layoutControlGroupPower.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                    finally
                    {
                        this.layoutControlGroupPower.EndUpdate();
                    }
                    this.layoutControlGroupPower.Update();


                    this.layoutControlGroupTable.BeginUpdate();
                    {
                        //// fanspeed and table
                        try
                        {
                            bool visible = false;
                            // visible becomes true when the status line, the node table or the
                            // info grid is shown. At the end it decides whether the whole group is
                            // shown.
                            if (component.FanCalibration.ContainsKey(Constants.FanCalib.Status))
                            {
                                // The status text is shown upper-cased; for example, 'done'
                                // appears as 'DONE'.
                                this.labelControlCalibStatus.Text = component.FanCalibration[Constants.FanCalib.Status].Status.ToUpper();
                                visible = true;
                                this.layoutControlItemCalibStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            else
                            {
                                this.layoutControlItemCalibStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            switch (component.Type)
                            {
                                //// Calibration table per node
                                case Constants.ComponentType.NornetixBoxFocus:
                                case Constants.ComponentType.NornetixBoxSilent:
                                case Constants.ComponentType.NornetixBoxFocus2:
                                case Constants.ComponentType.NornetixBoxConnect:
                                case Constants.ComponentType.NornetixBoxEco:
                                case Constants.ComponentType.NornetixBoxHygro:
                                    if (component.FanCalibration.Count != 0)
                                    {
                                        // The node table needs at least one entry besides Status,
                                        // so a dictionary holding only Status hides it. A new
                                        // DataTable is bound on each redraw, which drops the
                                        // previous rows.
                                        if (component.FanCalibration.Count != 0 && !(component.FanCalibration.Count == 1 && component.FanCalibration.ContainsKey(Constants.FanCalib.Status)))
                                        {
                                            DataTable dataSource = new DataTable();
                                            dataSource.Columns.Add(new DataColumn("node"));
                                            dataSource.Columns.Add(new DataColumn("speed"));
                                            dataSource.Columns.Add(new DataColumn("dpf"));
                                            dataSource.Columns.Add(new DataColumn("qout"));
                                            dataSource.Columns.Add(new DataColumn("kvalue"));
                                            gridControlCalibrationNode.DataSource = dataSource;

                                            foreach (var result in component.FanCalibration)
                                            {
                                                // One row per calibration key other than Status. The
                                                // node column gets the key's name and the other
                                                // columns get its speed, dPf, qOut and kValue.
                                                if (result.Key != Constants.FanCalib.Status)
                                                {
                                                    DataRow row = (gridControlCalibrationNode.DataSource as DataTable).NewRow();
                                                    row["node"] = result.Key.ToString();
                                                    row["speed"] = result.Value.speed;
                                                    row["dpf"] = result.Value.dPf;
                                                    row["qout"] = result.Value.qOut;
                                                    row["kvalue"] = result.Value.kValue;
                                                    (gridControlCalibrationNode.DataSource as DataTable).Rows.Add(row);
                                                    gridControlCalibrationNode.RefreshDataSource();
                                                }
                                            }
                                            this.layoutControlItemCalibrationNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                            visible = true;
                                        }
                                        else
                                        {
                                            this.layoutControlItemCalibrationNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                        }

                                        // When performance data and calibration entries beyond
                                        // Status both exist, the saved expanded state and the
                                        // expand button are restored. Otherwise the group is
                                        // forced open and cannot be collapsed, so its few items
                                        // stay visible.
                                        if (component.FanPerformance.Count != 0 && component.FanCalibration.Count != 0 && (component.FanCalibration.Count != 1 || !component.FanCalibration.ContainsKey(Constants.FanCalib.Status)))
                                        {
                                            if (viewSettings.ContainsKey(ViewSetting.ExpandCalibrationTable))
                                            {
                                                layoutControlGroupTable.Expanded = (bool)viewSettings[ViewSetting.ExpandCalibrationTable];
                                            }
                                            layoutControlGroupTable.ExpandButtonVisible = true;
                                        }
                                        else
                                        {
                                            layoutControlGroupTable.Expanded = true;
                                            layoutControlGroupTable.ExpandButtonVisible = false;
                                        }
                                    }
                                    else
                                    {
                                        this.layoutControlItemCalibrationNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                        layoutControlGroupTable.Expanded = true;
                                        layoutControlGroupTable.ExpandButtonVisible = false;
                                    }
                                    break;
                                default:
                                    this.layoutControlItemCalibrationNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    break;
                            }

                            // Second switch, for the info grid. Eco passes through both switches,
                            // and its branch here forces the group open whatever the first switch
                            // chose.
                            switch (component.Type)
                            {
                                case Constants.ComponentType.NornetixBoxEnergy:
                                    // Only comfort subtypes of the Energy type get the grid. It
                                    // lists up to four fan speed and PWM readings, with the enum
                                    // value itself in the component column and ' rpm' or ' %'
                                    // appended.
                                    if (Constants.IsEnergyComfort(component.Subtype))
                                    {
                                        layoutControlGroupTable.Expanded = true;
                                        layoutControlGroupTable.ExpandButtonVisible = false;

                                        DataTable dataSource = new DataTable();
                                        dataSource.Columns.Add(new DataColumn("component"));
                                        dataSource.Columns.Add(new DataColumn("value"));
                                        gridControlCalibrationInfo.DataSource = dataSource;

                                        if (component.FanPerformance.ContainsKey(Constants.FanPerform.FanspeedEta))
                                        {
                                            DataRow row = (gridControlCalibrationInfo.DataSource as DataTable).NewRow();
                                            row["component"] = Constants.FanPerform.FanspeedEta;
                                            row["value"] = component.FanPerformance[Constants.FanPerform.FanspeedEta] + " rpm";
                                            (gridControlCalibrationInfo.DataSource as DataTable).Rows.Add(row);
                                            gridControlCalibrationInfo.RefreshDataSource();
                                        }
                                        if (component.FanPerformance.ContainsKey(Constants.FanPerform.FanspeedSup))
                                        {
                                            DataRow row = (gridControlCalibrationInfo.DataSource as DataTable).NewRow();
                                            row["component"] = Constants.FanPerform.FanspeedSup;
                                            row["value"] = component.FanPerformance[Constants.FanPerform.FanspeedSup] + " rpm";
                                            (gridControlCalibrationInfo.DataSource as DataTable).Rows.Add(row);
                                            gridControlCalibrationInfo.RefreshDataSource();
                                        }
                                        if (component.FanPerformance.ContainsKey(Constants.FanPerform.PwmEta))
                                        {
                                            DataRow row = (gridControlCalibrationInfo.DataSource as DataTable).NewRow();
                                            row["component"] = Constants.FanPerform.PwmEta;
                                            row["value"] = component.FanPerformance[Constants.FanPerform.PwmEta] + " %";
                                            (gridControlCalibrationInfo.DataSource as DataTable).Rows.Add(row);
                                            gridControlCalibrationInfo.RefreshDataSource();
                                        }
                                        if (component.FanPerformance.ContainsKey(Constants.FanPerform.PwmSup))
                                        {
                                            DataRow row = (gridControlCalibrationInfo.DataSource as DataTable).NewRow();
                                            row["component"] = Constants.FanPerform.PwmSup;
                                            row["value"] = component.FanPerformance[Constants.FanPerform.PwmSup] + " %";
                                            (gridControlCalibrationInfo.DataSource as DataTable).Rows.Add(row);
                                            gridControlCalibrationInfo.RefreshDataSource();
                                        }
                                        // Marked shown even when none of the four readings exists,
                                        // which leaves an empty grid visible.
                                        visible = true;
                                        this.layoutControlItemCalibrationInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    }
                                    else
                                    {
                                        this.layoutControlItemCalibrationInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    }
                                    break;
                                case Constants.ComponentType.NornetixBoxEco:
                                    layoutControlGroupTable.Expanded = true;
                                    layoutControlGroupTable.ExpandButtonVisible = false;

                                    // Eco always gets the grid: the filtered fan speed plus
                                    // whichever pressures (' Pa') and flows (' m³h') exist, with
                                    // fixed English labels. It is shown even when it holds no
                                    // rows.
                                    DataTable dataSourceEco = new DataTable();
                                    dataSourceEco.Columns.Add(new DataColumn("component"));
                                    dataSourceEco.Columns.Add(new DataColumn("value"));
                                    gridControlCalibrationInfo.DataSource = dataSourceEco;

                                    if (component.SensorValues.ContainsKey(Constants.SensorType.FanspeedFiltered))
                                    {
                                        DataRow row = (gridControlCalibrationInfo.DataSource as DataTable).NewRow();
                                        row["component"] = "Fanspeed";
                                        row["value"] = component.SensorValues[Constants.SensorType.FanspeedFiltered] + " rpm";
                                        (gridControlCalibrationInfo.DataSource as DataTable).Rows.Add(row);
                                        gridControlCalibrationInfo.RefreshDataSource();
                                    }

                                    if (component.FanPerformance.ContainsKey(Constants.FanPerform.PressureFan))
                                    {
                                        DataRow row = (gridControlCalibrationInfo.DataSource as DataTable).NewRow();
                                        row["component"] = "Pressure Fan";
                                        row["value"] = component.FanPerformance[Constants.FanPerform.PressureFan] + " Pa";
                                        (gridControlCalibrationInfo.DataSource as DataTable).Rows.Add(row);
                                        gridControlCalibrationInfo.RefreshDataSource();
                                    }
                                    if (component.FanPerformance.ContainsKey(Constants.FanPerform.PressureMeasurement))
                                    {
                                        DataRow row = (gridControlCalibrationInfo.DataSource as DataTable).NewRow();
                                        row["component"] = "Pressure Measurement";
                                        row["value"] = component.FanPerformance[Constants.FanPerform.PressureMeasurement] + " Pa";
                                        (gridControlCalibrationInfo.DataSource as DataTable).Rows.Add(row);
                                        gridControlCalibrationInfo.RefreshDataSource();
                                    }
                                    if (component.FanPerformance.ContainsKey(Constants.FanPerform.FlowOut))
                                    {
                                        DataRow row = (gridControlCalibrationInfo.DataSource as DataTable).NewRow();
                                        row["component"] = "Flow Out";
                                        row["value"] = component.FanPerformance[Constants.FanPerform.FlowOut] + " m³h";
                                        (gridControlCalibrationInfo.DataSource as DataTable).Rows.Add(row);
                                        gridControlCalibrationInfo.RefreshDataSource();
                                    }
                                    if (component.FanPerformance.ContainsKey(Constants.FanPerform.FlowOda))
                                    {
                                        DataRow row = (gridControlCalibrationInfo.DataSource as DataTable).NewRow();
                                        row["component"] = "Flow ODA";
                                        row["value"] = component.FanPerformance[Constants.FanPerform.FlowOda] + " m³h";
                                        (gridControlCalibrationInfo.DataSource as DataTable).Rows.Add(row);
                                        gridControlCalibrationInfo.RefreshDataSource();
                                    }
                                    if (component.FanPerformance.ContainsKey(Constants.FanPerform.FlowEta1))
                                    {
                                        DataRow row = (gridControlCalibrationInfo.DataSource as DataTable).NewRow();
                                        row["component"] = "Flow ETA1";
                                        row["value"] = component.FanPerformance[Constants.FanPerform.FlowEta1] + " m³h";
                                        (gridControlCalibrationInfo.DataSource as DataTable).Rows.Add(row);
                                        gridControlCalibrationInfo.RefreshDataSource();
                                    }
                                    if (component.FanPerformance.ContainsKey(Constants.FanPerform.FlowEta2))
                                    {
                                        DataRow row = (gridControlCalibrationInfo.DataSource as DataTable).NewRow();
                                        row["component"] = "Flow ETA2";
                                        row["value"] = component.FanPerformance[Constants.FanPerform.FlowEta2] + " m³h";
                                        (gridControlCalibrationInfo.DataSource as DataTable).Rows.Add(row);
                                        gridControlCalibrationInfo.RefreshDataSource();
                                    }
                                    visible = true;
                                    this.layoutControlItemCalibrationInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    break;
                                default:
                                    // Other types get a one-row grid with the filtered fan speed
                                    // when that sensor value exists, and no grid otherwise.
                                    if (component.SensorValues.ContainsKey(Constants.SensorType.FanspeedFiltered))
                                    {
                                        DataTable dataSourceDefault = new DataTable();
                                        dataSourceDefault.Columns.Add(new DataColumn("component"));
                                        dataSourceDefault.Columns.Add(new DataColumn("value"));
                                        gridControlCalibrationInfo.DataSource = dataSourceDefault;

                                        DataRow row = (gridControlCalibrationInfo.DataSource as DataTable).NewRow();
                                        row["component"] = Constants.SensorType.FanspeedFiltered;
                                        row["value"] = component.SensorValues[Constants.SensorType.FanspeedFiltered] + " rpm";
                                        (gridControlCalibrationInfo.DataSource as DataTable).Rows.Add(row);
                                        gridControlCalibrationInfo.RefreshDataSource();

                                        visible = true;
                                        this.layoutControlItemCalibrationInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    }
                                    else
                                    {
                                        this.layoutControlItemCalibrationInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    }
                                    break;
                            }

                            if (visible)
                            {
                                this.layoutControlGroupTable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            }
                            else
                            {
                                this.layoutControlGroupTable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                        }
                        finally
                        {
                            this.layoutControlGroupTable.EndUpdate();
                        }
                    }
                    this.layoutControlGroupTable.Update();


                    //// Pressure
                    this.layoutControlGroupPressure.BeginUpdate();
                    {
                        {
                            {
                                try
                                {
                                    // Series are found by the Tag values set in the designer
                                    // rather than by Name, because Name is changed below for each
                                    // type. First throws when a tag is missing; the exception
                                    // leaves through the finally blocks and ends the redraw.
                                    Series series0 = (Series)chartControl1.Series.First(x => (string)x.Tag == "PressureValve");
                                    Series series1 = (Series)chartControl1.Series.First(x => (string)x.Tag == "PressureOutput");
                                    Series series2 = (Series)chartControl1.Series.First(x => (string)x.Tag == "KValue");
                                    // Energy and Eco call the two pressure series supply and
                                    // exhaust; the other types call them valve and output.
                                    switch (component.Type)
                                    {
                                        case Constants.ComponentType.NornetixBoxEnergy:
                                        case Constants.ComponentType.NornetixBoxEco:
                                            series0.Name = "Pressure Supply";
                                            series1.Name = "Pressure Exhaust";
                                            break;
                                        default:
                                            series0.Name = "Pressure Valve";
                                            series1.Name = "Pressure Output";
                                            break;
                                    }
                                    // Points are cleared on every redraw, so a type that adds none
                                    // leaves the chart empty.
                                    series0.Points.Clear();
                                    series1.Points.Clear();
                                    series2.Points.Clear();
                                    // Energy, and components without performance data, hide the
                                    // chart. Types without a case below, such as Hygro, keep it
                                    // visible with no points.
                                    if (component.FanPerformance.Count != 0 && component.Type != Constants.ComponentType.NornetixBoxEnergy)
                                    {
                                        this.layoutControlGroupPressure.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                        switch (component.Type)
                                        {
                                            case Constants.ComponentType.UserControllerPerilex:
                                                break;
                                            case Constants.ComponentType.NornetixBoxFocus:
                                            case Constants.ComponentType.NornetixBoxFocus2:
                                                if (component.FanCalibration.Count != 0)
                                                {
                                                    // One bar per valve on the network, labelled 'node -
                                                    // type (flow m³/h)'. The valve's node number is cast
                                                    // to FanPerform for its pressure and to FanCalib for
                                                    // its k-value. The output-pressure bar repeats the
                                                    // same PressureOut value for every valve.
                                                    foreach (KeyValuePair<int, InterfaceComponentsV2> component2 in Network.Instance.Components)
                                                    {
                                                        if (component2.Value.Type == Constants.ComponentType.ValveCo2 || component2.Value.Type == Constants.ComponentType.ValveRh || component2.Value.Type == Constants.ComponentType.ValveSensorless || component2.Value.Type == Constants.ComponentType.ValveCo2Rh)
                                                        {
                                                            var component3 = component2.Value;
                                                            if (component.FanPerformance.ContainsKey((Constants.FanPerform)component3.Nodenumber))
                                                            {
                                                                series0.Points.Add(new SeriesPoint(component3.Nodenumber + " - " + Constants_DNT.ToText(component3.Type) + " (" + component3.VentilationMaxFlow + " m³/h)", component.FanPerformance[(Constants.FanPerform)component3.Nodenumber]));
                                                            }
                                                            if (component.FanPerformance.ContainsKey(Constants.FanPerform.PressureOut))
                                                            {
                                                                series1.Points.Add(new SeriesPoint(component3.Nodenumber + " - " + Constants_DNT.ToText(component3.Type) + " (" + component3.VentilationMaxFlow + " m³/h)", component.FanPerformance[Constants.FanPerform.PressureOut]));
                                                            }
                                                            if (component.FanCalibration.ContainsKey((Constants.FanCalib)component3.Nodenumber))
                                                            {
                                                                series2.Points.Add(new SeriesPoint(component3.Nodenumber + " - " + Constants_DNT.ToText(component3.Type) + " (" + component3.VentilationMaxFlow + " m³/h)", component.FanCalibration[(Constants.FanCalib)component3.Nodenumber].kValue));
                                                            }
                                                        }
                                                    }

                                                    // The valve series appears in the legend for Focus
                                                    // types. The Silent and Connect branch turns it off,
                                                    // so it is set back here.
                                                    series0.ShowInLegend = true;

                                                    // The first constant line ('System Pressure', at 340
                                                    // in the designer) moves to the total pressure, and
                                                    // its title shows the value, e.g. 'System Pressure:
                                                    // 250 Pa'. Without a total it keeps its previous
                                                    // position.
                                                    if (component.FanPerformance.ContainsKey(Constants.FanPerform.PressureTotal))
                                                    {
                                                        ((XYDiagram)chartControl1.Diagram).AxisY.ConstantLines[0].AxisValue = component.FanPerformance[Constants.FanPerform.PressureTotal];
                                                        ((XYDiagram)chartControl1.Diagram).AxisY.ConstantLines[0].Title.Text = "System Pressure: " + component.FanPerformance[Constants.FanPerform.PressureTotal] + " Pa";
                                                    }

                                                    // Applies the saved legend check. The secondary
                                                    // k-value axis is set to match here, because
                                                    // otherwise it follows the check only through
                                                    // chartControl1_LegendItemChecked.
                                                    series2.CheckedInLegend = (bool)viewSettings[ViewSetting.SelectKvalueInGraph];
                                                    if (series2.CheckedInLegend)
                                                    {
                                                        ((XYDiagram)chartControl1.Diagram).SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.True;
                                                    }
                                                    else
                                                    {
                                                        ((XYDiagram)chartControl1.Diagram).SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.False;
                                                    }
                                                }
                                                break;
                                            case Constants.ComponentType.NornetixBoxSilent:
                                            case Constants.ComponentType.NornetixBoxConnect:
                                                if (component.FanCalibration.Count != 0)
                                                {
                                                    // PressureTotal wins over PressureOut when both
                                                    // exist. Example: PressureOut 120 and PressureTotal
                                                    // 180 give 180. With neither value present, or a
                                                    // value of 0, the chart is hidden.
                                                    int totalPressure = 0;
                                                    if (component.FanPerformance.ContainsKey(Constants.FanPerform.PressureOut))
                                                    {
                                                        totalPressure = component.FanPerformance[Constants.FanPerform.PressureOut];
                                                    }
                                                    if (component.FanPerformance.ContainsKey(Constants.FanPerform.PressureTotal))
                                                    {
                                                        totalPressure = component.FanPerformance[Constants.FanPerform.PressureTotal];
                                                    }

                                                    if (totalPressure != 0)
                                                    {
                                                        // Shows a single output bar labelled with the box
                                                        // type, plus a k-value bar labelled 'All' when that
                                                        // entry exists.
                                                        series1.Points.Add(new SeriesPoint(Constants_DNT.ToText(component.Type), totalPressure));
                                                        if (component.FanCalibration.ContainsKey(Constants.FanCalib.All))
                                                        {
                                                            series2.Points.Add(new SeriesPoint("All", component.FanCalibration[Constants.FanCalib.All].kValue));
                                                        }
                                                        series0.ShowInLegend = false;
                                                        ((XYDiagram)chartControl1.Diagram).AxisY.ConstantLines[0].AxisValue = totalPressure;
                                                        ((XYDiagram)chartControl1.Diagram).AxisY.ConstantLines[0].Title.Text = "System Pressure: " + totalPressure + " Pa";
                                                    }
                                                    else
                                                    {
                                                        this.layoutControlGroupPressure.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                                    }
                                                    series2.CheckedInLegend = (bool)viewSettings[ViewSetting.SelectKvalueInGraph];
                                                    if (series2.CheckedInLegend)
                                                    {
                                                        ((XYDiagram)chartControl1.Diagram).SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.True;
                                                    }
                                                    else
                                                    {
                                                        ((XYDiagram)chartControl1.Diagram).SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.False;
                                                    }
                                                }
                                                break;
                                            case Constants.ComponentType.NornetixBoxEco:
                                                // Eco builds its chart from the fan parameters, and
                                                // zone 1's maximum flow is required.
                                                if (component.FanParaGet.Count != 0 && component.FanParaGet.ContainsKey(Constants.Setting.FanQzone1Max))
                                                {
                                                    // speed is zone 1's maximum flow, plus zone 2's when
                                                    // that exists.
                                                    int speed = component.FanParaGet[Constants.Setting.FanQzone1Max].value;
                                                    if (component.FanParaGet.ContainsKey(Constants.Setting.FanQzone2Max))
                                                    {
                                                        speed = component.FanParaGet[Constants.Setting.FanQzone1Max].value + component.FanParaGet[Constants.Setting.FanQzone2Max].value;
                                                    }
                                                    int kValue = 0;
                                                    if (component.FanCalibration.ContainsKey(Constants.FanCalib.All))
                                                    {
                                                        // Divides the raw k-value by 2^24, multiplies by the
                                                        // squared flow and rounds to an integer. Example:
                                                        // zone flows 100 and 50 give speed 150, and a raw
                                                        // k-value of 16777216 (2^24) gives 1 × 150² = 22500.
                                                        // Without an 'All' entry the value stays 0.
                                                        kValue = (int)Math.Round(component.FanCalibration[Constants.FanCalib.All].kValue / Math.Pow(2, 24) * Math.Pow(speed, 2), 0);
                                                    }
                                                    // A zone gets bars only when both its maximum flow
                                                    // and maximum pressure exist. Its label shows the
                                                    // flow, e.g. 'Zone 1 (100 m³/h)'.
                                                    if (component.FanParaGet.ContainsKey(Constants.Setting.FanQzone1Max) && component.FanParaGet.ContainsKey(Constants.Setting.FanPzone1Max))
                                                    {
                                                        string label = "Zone 1 (" + component.FanParaGet[Constants.Setting.FanQzone1Max].value + " m³/h)";
                                                        series0.Points.Add(new SeriesPoint(label, component.FanParaGet[Constants.Setting.FanPzone1Max].value));
                                                        // The derived value goes into the series tagged
                                                        // PressureOutput, named 'Pressure Exhaust' for Eco,
                                                        // and the same value is used for both zones. The
                                                        // zone pressures go into the series tagged
                                                        // PressureValve.
                                                        series1.Points.Add(new SeriesPoint(label, kValue));
                                                    }
                                                    if (component.FanParaGet.ContainsKey(Constants.Setting.FanQzone2Max) && component.FanParaGet.ContainsKey(Constants.Setting.FanPzone2Max))
                                                    {
                                                        string label = "Zone 2 (" + component.FanParaGet[Constants.Setting.FanQzone2Max].value + " m³/h)";
                                                        series0.Points.Add(new SeriesPoint(label, component.FanParaGet[Constants.Setting.FanPzone2Max].value));
                                                        series1.Points.Add(new SeriesPoint(label, kValue));
                                                    }

                                                    series0.ShowInLegend = true;

                                                    if (component.FanPerformance.ContainsKey(Constants.FanPerform.PressureTotal))
                                                    {
                                                        ((XYDiagram)chartControl1.Diagram).AxisY.ConstantLines[0].AxisValue = component.FanPerformance[Constants.FanPerform.PressureTotal];
                                                        ((XYDiagram)chartControl1.Diagram).AxisY.ConstantLines[0].Title.Text = "System Pressure: " + component.FanPerformance[Constants.FanPerform.PressureTotal] + " Pa";
                                                    }

                                                    series2.CheckedInLegend = (bool)viewSettings[ViewSetting.SelectKvalueInGraph];
                                                    if (series2.CheckedInLegend)
                                                    {
                                                        ((XYDiagram)chartControl1.Diagram).SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.True;
                                                    }
                                                    else
                                                    {
                                                        ((XYDiagram)chartControl1.Diagram).SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.False;
                                                    }
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        this.layoutControlGroupPressure.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    }
                                }
                                finally
                                {
                                    this.layoutControlGroupPressure.EndUpdate();
                                }
                            }
                        }
                    }
                    this.layoutControlGroupPressure.Update();


                    // settings
                    Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> settings = new Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>>();
                    // Builds new dictionaries from node 1's Fan user settings, copying each row
                    // field by field. In service mode the Fan service settings are merged in. Any
                    // exception is swallowed, leaving whatever had already been added to settings.
                    try
                    {
                        if (component.UserSettings.ContainsKey(Constants.SettingType.Fan))
                        {
                            Dictionary<Constants.Setting, Constants.ConfigRow> settingsFan = new Dictionary<Constants.Setting, Constants.ConfigRow>();
                            foreach (var setting in component.UserSettings[Constants.SettingType.Fan])
                            {
                                Constants.ConfigRow row = new Constants.ConfigRow();
                                row.parameterId = setting.Value.parameterId;
                                row.setting = setting.Value.setting;
                                row.originalName = setting.Value.originalName;
                                row.value = setting.Value.value;
                                row.valueString = setting.Value.valueString;
                                row.min = setting.Value.min;
                                row.step = setting.Value.step;
                                row.max = setting.Value.max;
                                settingsFan.Add(setting.Key, row);
                            }
                            settings.Add(Constants.SettingType.Fan, settingsFan);
                        }
                        if (Main.Service)
                        {
                            if (component.ServiceSettings.ContainsKey(Constants.SettingType.Fan))
                            {
                                // Merges into the existing Fan dictionary when user settings
                                // created one. A key present in both takes the service row; new
                                // keys are added. Otherwise the Fan dictionary is made from the
                                // service settings alone.
                                if (settings.ContainsKey(Constants.SettingType.Fan))
                                {
                                    foreach (var setting in component.ServiceSettings[Constants.SettingType.Fan])
                                    {
                                        Constants.ConfigRow row = new Constants.ConfigRow();
                                        row.parameterId = setting.Value.parameterId;
                                        row.setting = setting.Value.setting;
                                        row.originalName = setting.Value.originalName;
                                        row.value = setting.Value.value;
                                        row.valueString = setting.Value.valueString;
                                        row.min = setting.Value.min;
                                        row.step = setting.Value.step;
                                        row.max = setting.Value.max;

                                        if (settings[Constants.SettingType.Fan].ContainsKey(setting.Key))
                                        {
                                            settings[Constants.SettingType.Fan][setting.Key] = row;
                                        }
                                        else
                                        {
                                            settings[Constants.SettingType.Fan].Add(setting.Key, row);
                                        }
                                    }
                                }
                                else
                                {
                                    Dictionary<Constants.Setting, Constants.ConfigRow> settingsFan = new Dictionary<Constants.Setting, Constants.ConfigRow>();
                                    foreach (var setting in component.ServiceSettings[Constants.SettingType.Fan])
                                    {
                                        Constants.ConfigRow row = new Constants.ConfigRow();
                                        row.parameterId = setting.Value.parameterId;
                                        row.setting = setting.Value.setting;
                                        row.originalName = setting.Value.originalName;
                                        row.value = setting.Value.value;
                                        row.valueString = setting.Value.valueString;
                                        row.min = setting.Value.min;
                                        row.step = setting.Value.step;
                                        row.max = setting.Value.max;
                                        settingsFan.Add(setting.Key, row);
                                    }
                                    settings.Add(Constants.SettingType.Fan, settingsFan);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    { }
                    this.layoutControlGroupSettings.BeginUpdate();
                    try
                    {
                        // When no settings were built, both the grid and the settings group are
                        // hidden.
                        if (settings.Count != 0)
                        {
                            // Rows are cleared and rebuilt from the object returned by
                            // Constants_DNT.UserSettingsPg. The loops below read two naming forms:
                            // categories named 'category' plus a setting type, and child rows
                            // named 'row' plus a setting name.
                            this.propertyGridControl1.Rows.Clear();
                            this.propertyGridControl1.SelectedObject = Constants_DNT.UserSettingsPg(component.Nodenumber, settings);
                            for (int i = 0; i < this.propertyGridControl1.Rows.Count; i++)
                            {
                                this.propertyGridControl1.Rows[i].Properties.Caption = Constants_DNT.ToText("SettingType", this.propertyGridControl1.Rows[i].Name.Replace("category", ""));
                                // Every category and child row is read-only in offline mode.
                                this.propertyGridControl1.Rows[i].Properties.ReadOnly = Network.Instance.OfflineMode;
                                // Restores the Service category's expanded state from
                                // viewSettings, collapsed by default.
                                if (this.propertyGridControl1.Rows[i].Name.Replace("category", "") == "Service")
                                {
                                    if (viewSettings.ContainsKey(ViewSetting.ExpandServiceSettings))
                                    {
                                        this.propertyGridControl1.Rows[i].Expanded = (bool)viewSettings[ViewSetting.ExpandServiceSettings];
                                    }
                                    else
                                    {
                                        this.propertyGridControl1.Rows[i].Expanded = false;
                                    }
                                }
                                for (int j = 0; j < this.propertyGridControl1.Rows[i].ChildRows.Count; j++)
                                {
                                    this.propertyGridControl1.Rows[i].ChildRows[j].Properties.ReadOnly = Network.Instance.OfflineMode;
                                    this.propertyGridControl1.Rows[i].ChildRows[j].Properties.Caption = Constants_DNT.ToText("Setting", this.propertyGridControl1.Rows[i].ChildRows[j].Name.Replace("row", ""));
                                    // Shows Refreshing for a pending write of this row's setting,
                                    // and Error for a failed one. A failed entry is then removed,
                                    // so its icon appears on this redraw only. break follows
                                    // Remove because the list must not change inside its foreach.
                                    foreach (UpdatingSetting updatingSetting in updatingSettings)
                                    {
                                        if (updatingSetting.nodenumber == 1 && updatingSetting.setting.ToString() == this.propertyGridControl1.Rows[i].ChildRows[j].Name.Replace("row", ""))
                                        {
                                            if (!updatingSetting.failed)
                                            {
                                                this.propertyGridControl1.Rows[i].ChildRows[j].Properties.ImageIndex = main.imageIndexComponentsStatus("Refreshing");
                                            }
                                            else
                                            {
                                                this.propertyGridControl1.Rows[i].ChildRows[j].Properties.ImageIndex = main.imageIndexComponentsStatus("Error");
                                                updatingSettings.Remove(updatingSetting);
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                            // Made visible again here, because an earlier redraw with no settings
                            // may have hidden it.
                            this.propertyGridControl1.Visible = true;
                        }
                        else
                        {
                            this.propertyGridControl1.Visible = false;
                            this.layoutControlGroupSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                    finally
                    {
                        this.layoutControlGroupSettings.EndUpdate();
                    }
                    this.layoutControlGroupSettings.Update();
                }
            }
            finally
            {
                this.layoutControl1.EndUpdate();
            }

            this.layoutControl1.Update();
            initializing = false;
        }


        /// <summary>
        /// Runs after the user edits a grid value. It marks the row Refreshing and records a
        /// pending entry for node 1, with the setting parsed from the row name minus 'row'.
        /// Enum.Parse throws for a name that is not a Setting, and then no entry is added.
        /// ActionProgress later clears or fails the entry by setting.
        /// </summary>
        private void propertyGridControl1_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            e.Row.Properties.ImageIndex = main.imageIndexComponentsStatus("Refreshing");
            _ = (Constants.SettingType)Enum.Parse(typeof(Constants.SettingType), (string)e.Row.Tag);
            Constants.Setting setting = (Constants.Setting)Enum.Parse(typeof(Constants.Setting), e.Row.Name.Replace("row", ""));
            UpdatingSetting updatingSetting;
            updatingSetting = new UpdatingSetting();
            updatingSetting.nodenumber = 1;
            updatingSetting.settingrowName = e.Row.Name;
            updatingSetting.setting = setting;
            updatingSetting.failed = false;
            updatingSettings.Add(updatingSetting);
        }


        /// <summary>
        /// Reads the check state from the k-value series rather than from the event arguments, so
        /// the result is the same whichever legend item was clicked. The state is stored at once,
        /// and the secondary axis is shown only while that series is checked.
        /// </summary>
        private void chartControl1_LegendItemChecked(object sender, LegendItemCheckedEventArgs e)
        {
            Series series0 = (Series)chartControl1.Series.First(x => (string)x.Tag == "KValue");
            if (series0.CheckedInLegend)
            {
                viewSettings[ViewSetting.SelectKvalueInGraph] = true;
                ((XYDiagram)chartControl1.Diagram).SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                viewSettings[ViewSetting.SelectKvalueInGraph] = false;
                ((XYDiagram)chartControl1.Diagram).SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.False;
            }
        }


        /// <summary>
        /// Keeps the initial-update notice centred while it is visible, using the same formula as
        /// refreshCalibrationStats.
        /// </summary>
        private void UserControlChildCalibration_SizeChanged(object sender, EventArgs e)
        {
            if (this.labelControlInitialUpdateInfo.Visible)
            {
                this.labelControlInitialUpdateInfo.Location = new Point(this.Width / 2 - this.labelControlInitialUpdateInfo.Width / 2, this.Size.Height / 2);
            }
        }


        /// <summary>
        /// Switching on enables the combo for the Focus types and selects index 0. When that
        /// changes the index, comboBoxEditMaxMode_SelectedIndexChanged sends the values and adds
        /// the pending entry. Switching off sends 255 to every valve and to node 1, selects node 1
        /// again, and locks both controls until ActionProgress clears the 'MaxMode' entry.
        /// </summary>
        private void toggleSwitchMax_Toggled(object sender, EventArgs e)
        {
            if (!initializing)
            {
                if (toggleSwitchMax.IsOn)
                {
                    // On other box types the combo stays disabled, so index 0 ('All components')
                    // is the only choice.
                    this.comboBoxEditMaxMode.Enabled = Network.Instance.Component(1).Type == Constants.ComponentType.NornetixBoxFocus || Network.Instance.Component(1).Type == Constants.ComponentType.NornetixBoxFocus2;
                    comboBoxEditMaxMode.SelectedIndex = 0;
                }
                else
                {
                    // Clearing the selection raises SelectedIndexChanged while the switch is
                    // already off, so that handler only stores -1.
                    comboBoxEditMaxMode.SelectedIndex = -1;
                    this.comboBoxEditMaxMode.Enabled = false;
                    foreach (KeyValuePair<int, InterfaceComponentsV2> component in Network.Instance.Components)
                    {
                        if (component.Value.Type == Constants.ComponentType.ValveCo2 || component.Value.Type == Constants.ComponentType.ValveRh || component.Value.Type == Constants.ComponentType.ValveSensorless || component.Value.Type == Constants.ComponentType.ValveCo2Rh)
                        {
                            // One write per valve of the four valve types. The write to node 1
                            // follows after the loop.
                            Network.Instance.SetSetting(component.Key, Constants.SettingType.Overrule, Constants.Setting.NodeParaOverrule, 255);
                        }
                    }
                    Network.Instance.SetSetting(1, Constants.SettingType.Overrule, Constants.Setting.NodeParaOverrule, 255);
                    selectedComponent = Network.Instance.Component(1);
                    if (main.VisualisationActive)
                    {
                        Network.Instance.VisualisedComponent = 1;
                    }

                    // The controls stay locked until a redraw runs after ActionProgress has
                    // removed this entry.
                    this.layoutControlItemMax.Image = main.imageComponentsStatus("Refreshing");
                    this.toggleSwitchMax.Enabled = false;
                    this.comboBoxEditMaxMode.Enabled = false;

                    UpdatingSetting updatingSetting;
                    updatingSetting = new UpdatingSetting();
                    updatingSetting.nodenumber = 1;
                    updatingSetting.settingrowName = "MaxMode";
                    updatingSetting.setting = Constants.Setting.NodeParaOverrule;
                    updatingSetting.failed = false;
                    updatingSettings.Add(updatingSetting);
                }
                // Stored at once, so a page rebuilt before SaveViewSettings runs restores this
                // state.
                if (viewSettings.ContainsKey(ViewSetting.MaxModeOn))
                {
                    viewSettings[ViewSetting.MaxModeOn] = toggleSwitchMax.IsOn;
                }
            }
        }


        /// <summary>
        /// Sends overrule values for the chosen target while the switch is on and an item is
        /// selected. Index 0 writes 100 to every valve and to node 1. Any other index writes 100 to
        /// that valve and to node 1, 0 to every other valve, and then selects that valve. Example:
        /// item '7 - …' targets node 7.
        /// </summary>
        private void comboBoxEditMaxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initializing)
            {
                // Index -1, set when the switch turns off or is reset, sends nothing and only
                // stores the index.
                if (toggleSwitchMax.IsOn && comboBoxEditMaxMode.SelectedIndex >= 0)
                {
                    if (comboBoxEditMaxMode.SelectedIndex == 0)
                    {
                        foreach (KeyValuePair<int, InterfaceComponentsV2> component in Network.Instance.Components)
                        {
                            if (component.Value.Type == Constants.ComponentType.ValveCo2 || component.Value.Type == Constants.ComponentType.ValveRh || component.Value.Type == Constants.ComponentType.ValveSensorless || component.Value.Type == Constants.ComponentType.ValveCo2Rh)
                            {
                                Network.Instance.SetSetting(component.Key, Constants.SettingType.Overrule, Constants.Setting.NodeParaOverrule, 100);
                            }
                        }
                        Network.Instance.SetSetting(1, Constants.SettingType.Overrule, Constants.Setting.NodeParaOverrule, 100);
                        selectedComponent = Network.Instance.Component(1);
                        if (main.VisualisationActive)
                        {
                            Network.Instance.VisualisedComponent = 1;
                        }
                    }
                    else
                    {
                        // If the item text does not start with a node number, the catch turns the
                        // switch off. Because initializing is false, that runs the off path of
                        // toggleSwitchMax_Toggled.
                        try
                        {
                            int nodenumber = int.Parse(((string)comboBoxEditMaxMode.SelectedItem).Split()[0]);
                            Network.Instance.SetSetting(nodenumber, Constants.SettingType.Overrule, Constants.Setting.NodeParaOverrule, 100);
                            foreach (KeyValuePair<int, InterfaceComponentsV2> component in Network.Instance.Components)
                            {
                                if (component.Value.Type == Constants.ComponentType.ValveCo2 || component.Value.Type == Constants.ComponentType.ValveRh || component.Value.Type == Constants.ComponentType.ValveSensorless || component.Value.Type == Constants.ComponentType.ValveCo2Rh)
                                {
                                    if (component.Key != nodenumber)
                                    {
                                        Network.Instance.SetSetting(component.Key, Constants.SettingType.Overrule, Constants.Setting.NodeParaOverrule, 0);
                                    }
                                }
                            }
                            // Node 1 gets 100 in both branches, after the valve writes.
                            Network.Instance.SetSetting(1, Constants.SettingType.Overrule, Constants.Setting.NodeParaOverrule, 100);
                            selectedComponent = Network.Instance.Component(nodenumber);
                            if (main.VisualisationActive)
                            {
                                Network.Instance.VisualisedComponent = nodenumber;
                            }
                        }
                        catch (Exception)
                        {
                            toggleSwitchMax.IsOn = false;
                        }
                    }

                    // Whichever branch ran, both controls are locked and one 'MaxMode' entry is
                    // added for ActionProgress to clear.
                    this.layoutControlItemMax.Image = main.imageComponentsStatus("Refreshing");
                    this.toggleSwitchMax.Enabled = false;
                    this.comboBoxEditMaxMode.Enabled = false;

                    UpdatingSetting updatingSetting;
                    updatingSetting = new UpdatingSetting();
                    updatingSetting.nodenumber = 1;
                    updatingSetting.settingrowName = "MaxMode";
                    updatingSetting.setting = Constants.Setting.NodeParaOverrule;
                    updatingSetting.failed = false;
                    updatingSettings.Add(updatingSetting);
                }
                if (viewSettings.ContainsKey(ViewSetting.MaxModeIndex))
                {
                    viewSettings[ViewSetting.MaxModeIndex] = comboBoxEditMaxMode.SelectedIndex;
                }
            }
        }


        /// <summary>
        /// After the user confirms the notice, this reboots node 1, requests fresh data, and resets
        /// the maximum-mode controls with initializing raised so no overrule values are sent. The
        /// action group stays disabled until a redraw finds a known calibration status.
        /// </summary>
        private void simpleButtonReboot_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Make sure the NornetixBox lid is closed during the calibration!\n(The Nornetix Network Tool cable must still be connected)", "Restart calibration", MessageBoxButtons.OK, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
            {
                Network.Instance.RebootComponent(1);
                RefreshSelectedComponentInfo();
                initializing = true;
                toggleSwitchMax.IsOn = false;
                comboBoxEditMaxMode.SelectedIndex = -1;
                this.comboBoxEditMaxMode.Enabled = false;
                initializing = false;
                this.layoutControlGroupAction.Enabled = false;
            }
        }

        /// <summary>
        /// Clears the calibration and disables the button. A later redraw enables it again only
        /// when the calibration status is Normal or Warning, and RefreshSelectedComponentInfo
        /// requests the data for that redraw.
        /// </summary>
        private void simpleButtonClearCalibration_Click(object sender, EventArgs e)
        {
            Network.Instance.ClearCalibration();
            this.simpleButtonClearCalibration.Enabled = false;
            RefreshSelectedComponentInfo();
        }
    }
}
