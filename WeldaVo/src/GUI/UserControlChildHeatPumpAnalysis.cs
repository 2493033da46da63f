/*
 * Shows a heat pump analysis view for node 1. It contains a name/value grid, state and error
 * labels, three picture tabs (concept, heatpump and ph diagram), and label groups for flow,
 * compressor, EEV and air temperature, with each group in two sets. The constructor builds the
 * designer UI, sets the sub-refresh header buttons from the current Network state, and then calls
 * refreshHeatPumpAnalysis. ActionProgress handles only refresh-type network actions: it redraws
 * the view when node 1 or -1 finishes, and it disables or re-enables the header buttons as any
 * refresh starts or ends. RefreshSelectedComponentInfo asks Network to reload node 1.
 * RefreshSelectedComponentGui only redraws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data.Mask;

using WeldaVo.Components;
using static WeldaVo.Constants;

namespace WeldaVo.GUI
{
    public partial class UserControlChildHeatPumpAnalysis : UserControlBase
    {
        /// <summary>
        /// Designer-owned container and controls. The groups and labels without a "1" suffix form
        /// one set, and those ending in "1" form the second set that enableSubRefreshButtons also
        /// toggles.
        /// </summary>
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private GridControl gridControl1;
        private GridView gridView1;
        private LayoutControlItem layoutControlItem1;
        private GridColumn colName;
        private GridColumn colValue;
        private LayoutControlGroup layoutControlGroupMonitor;
        private PictureEdit pictureEditConcept;
        private LabelControl labelControlHeatPumpError;
        private LabelControl labelControlHeatPumpSubState;
        private LabelControl labelControlHeatPumpState;
        private LayoutControlGroup layoutControlGroupGeneral;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private PictureEdit pictureEditPhDiagram;
        private PictureEdit pictureEditHeatpump;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroupConcept;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroupHeatpump;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup layoutControlGroupPhDiagram;
        private LayoutControlItem layoutControlItem7;
        private LabelControl labelControlPumpStatus;
        private LabelControl labelControlActualWaterFlow;
        private LabelControl labelControlRequestedWaterFlow;
        private LabelControl labelControlActualAirFlow;
        private LabelControl labelControlError1;
        private LabelControl labelControlHourCounter;
        private LabelControl labelControlNumberOfRestarts;
        private LabelControl labelControlStatusCode;
        private LabelControl labelControlFatalFofError;
        private LabelControl labelControlError2;
        private LabelControl labelControlDipswitchPosition;
        private LabelControl labelControlMeasuredSpeed;
        private LabelControl labelControlRequestedSpeed;
        private LabelControl labelControlRequestedAirFlow;
        private LabelControl labelControlThermalProtectionActive;
        private LayoutControlGroup layoutControlGroupCompressor;
        private LayoutControlItem layoutControlItemThermalProtectionActive;
        private LayoutControlItem layoutControlItemRequestedSpeed;
        private LayoutControlItem layoutControlItemMeasuredSpeed;
        private LayoutControlItem layoutControlItemDipswitchPosition;
        private LayoutControlItem layoutControlItemError1;
        private LayoutControlItem layoutControlItemError2;
        private LayoutControlItem layoutControlItemFatalFofError;
        private LayoutControlItem layoutControlItemStatusCode;
        private LayoutControlItem layoutControlItemNumberOfRestarts;
        private LayoutControlItem layoutControlItemHourCounter;
        private LayoutControlGroup layoutControlGroupFlow;
        private LayoutControlItem layoutControlItemRequestedAirFlow;
        private LayoutControlItem layoutControlItemActualAirFlow;
        private LayoutControlItem layoutControlItemRequestedWaterFlow;
        private LayoutControlItem layoutControlItemPumpStatus;
        private LayoutControlItem layoutControlItemActualWaterFlow;
        private LabelControl labelControlRequestedAirFlow1;
        private LabelControl labelControlActualAirFlow1;
        private LabelControl labelControlRequestedWaterFlow1;
        private LabelControl labelControlPumpStatus1;
        private LabelControl labelControlActualWaterFlow1;
        private LayoutControlGroup layoutControlGroupFlow1;
        private LayoutControlItem layoutControlItemRequestedAirFlow1;
        private LayoutControlItem layoutControlItemActualAirFlow1;
        private LayoutControlItem layoutControlItemRequestedWaterFlow1;
        private LayoutControlItem layoutControlItemPumpStatus1;
        private LayoutControlItem layoutControlItemActualWaterFlow1;
        private LabelControl labelControlThermalProtectionActive1;
        private LabelControl labelControlRequestedSpeed1;
        private LabelControl labelControlMeasuredSpeed1;
        private LabelControl labelControlDipswitchPosition1;
        private LabelControl labelControlError11;
        private LabelControl labelControlError21;
        private LabelControl labelControlFatalFofError1;
        private LabelControl labelControlStatusCode1;
        private LabelControl labelControlNumberOfRestarts1;
        private LabelControl labelControlHourCounter1;
        private LayoutControlGroup layoutControlGroupCompressor1;
        private LayoutControlItem layoutControlItemThermalProtectionActive1;
        private LayoutControlItem layoutControlItemRequestedSpeed1;
        private LayoutControlItem layoutControlItemMeasuredSpeed1;
        private LayoutControlItem layoutControlItemDipswitchPosition1;
        private LayoutControlItem layoutControlItemError3;
        private LayoutControlItem layoutControlItemError4;
        private LayoutControlItem layoutControlItemFatalFofError1;
        private LayoutControlItem layoutControlItemStatusCode1;
        private LayoutControlItem layoutControlItemNumberOfRestarts1;
        private LayoutControlItem layoutControlItemHourCounter1;
        private LabelControl labelControlEevCtrlPosition;
        private LabelControl labelControlEevCtrlError;
        private LabelControl labelControlEevCtrlState;
        private LayoutControlGroup layoutControlGroupEev;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LabelControl labelControlEevCtrlPosition1;
        private LabelControl labelControlEevCtrlError1;
        private LabelControl labelControlEevCtrlState1;
        private LayoutControlGroup layoutControlGroupEev1;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LabelControl labelControlTemperatureEta2;
        private LabelControl labelControlTemperatureEta1;
        private LabelControl labelControlTemperatureEha;
        private LabelControl labelControlTemperatureOda;
        private LayoutControlGroup layoutControlGroupAirTemperature1;
        private LayoutControlItem layoutControlItemTemperatureOda;
        private LayoutControlItem layoutControlItemTemperatureEha;
        private LayoutControlItem layoutControlItemTemperatureEta1;
        private LayoutControlItem layoutControlItemTemperatureEta2;
        private LabelControl labelControlTemperatureOda1;
        private LabelControl labelControlTemperatureEha1;
        private LabelControl labelControlTemperatureEta11;
        private LabelControl labelControlTemperatureEta21;
        private LayoutControlGroup layoutControlGroupAirTemperature;
        private LayoutControlItem layoutControlItemTemperatureOda1;
        private LayoutControlItem layoutControlItemTemperatureEha1;
        private LayoutControlItem layoutControlItemTemperatureEta3;
        private LayoutControlItem layoutControlItemTemperatureEta4;
        /// <summary>
        /// Four time columns of the grid, numbered 0 to 3.
        /// </summary>
        private GridColumn colTimeError0;
        private GridColumn colTimeError1;
        private GridColumn colTimeError2;
        private GridColumn colTimeError3;
        /// <summary>
        /// Label for the time of the current status monitor reading.
        /// </summary>
        private LabelControl labelControlCurrentStatusMonitorTime;
        private LayoutControlItem layoutControlItemCurrentStatusMonitorTime;

        /// <summary>
        /// Label lookups keyed by string, one dictionary for each picture tab named concept,
        /// heatpump and ph diagram. Each starts empty when the control is created.
        /// </summary>
        private Dictionary<string, LabelControl> sensorLabelsConcept = new Dictionary<string, LabelControl>();
        private Dictionary<string, LabelControl> sensorLabelsHeatpump = new Dictionary<string, LabelControl>();
        private Dictionary<string, LabelControl> sensorLabelsPhDiagram = new Dictionary<string, LabelControl>();

        /// <summary>
        /// InitializeComponent must run first, because every later step touches controls it
        /// creates.
        /// </summary>
        public UserControlChildHeatPumpAnalysis(Main main) : base(main)
        {
            InitializeComponent();

            // Assigning an empty ContextMenuStrip puts an empty menu in place of the picture
            // editor's built-in image menu, so right-clicking offers no image commands.
            pictureEditConcept.Properties.ContextMenuStrip = new ContextMenuStrip();
            pictureEditHeatpump.Properties.ContextMenuStrip = new ContextMenuStrip();
            pictureEditPhDiagram.Properties.ContextMenuStrip = new ContextMenuStrip();

            // Header buttons start enabled only when no refresh is running and the application is
            // online. For example, with IsRefreshing true they stay disabled until ActionProgress
            // reports a refresh action as finished.
            enableSubRefreshButtons(!Network.Instance.IsRefreshing && !Network.Instance.OfflineMode);

            // Fills the view once at creation, so it shows data before any network action
            // completes.
            refreshHeatPumpAnalysis();
        }

        /// <summary>
        /// Nothing is saved for this view; the override is empty.
        /// </summary>
        public override void SaveViewSettings()
        {
           
        }

        /// <summary>
        /// Reacts to network action notifications. actionStarted is true when an action begins and
        /// false when it ends. The success and setting arguments are not read here.
        /// </summary>
        public override void ActionProgress(Constants_DNT.ActionType actionType, int nodeNumber, bool actionStarted, bool success, Constants.Setting setting)
        {
            // Any exception from the redraw or the button toggling is caught and dropped, so this
            // callback never throws to its caller. After such a failure the buttons keep whatever
            // state they were last given.
            try
            {
                // Only the refresh-type action types listed here go on. Every other action type
                // returns without touching the UI, so the buttons are not disabled during those
                // actions.
                switch (actionType)
                {
                    case Constants_DNT.ActionType.Refresh:
                    case Constants_DNT.ActionType.ManualRefreshAll:
                    case Constants_DNT.ActionType.ManualRefreshDeviceSpecific:
                    case Constants_DNT.ActionType.ManualRefreshSensors:
                    case Constants_DNT.ActionType.ManualRefreshErrors:
                    case Constants_DNT.ActionType.ManualRefreshAllDeviceSpecific:
                    case Constants_DNT.ActionType.ManualRefreshAllSensors:
                    case Constants_DNT.ActionType.ManualRefreshAllInfo:
                    case Constants_DNT.ActionType.ManualRefreshAllErrors:

                        break;

                    default:

                        return;
                }

                // Check if Get/Set [HeatPumpAnalysis] other action is excecuted
                if (nodeNumber == 1 || nodeNumber == -1)
                {
                    // When done, execute a refresh of the GUI
                    if (!actionStarted)
                    {
                        // Redraws only at the end of an action, and only for node 1 or -1. For
                        // example, a finished Refresh for node 3 skips the redraw, yet it still
                        // re-enables the buttons below.
                        refreshHeatPumpAnalysis();
                    }
                }

                // Enable/disable refresh buttons
                if (actionStarted)
                {
                    // A refresh of any node disables the buttons, not only a refresh of node 1, so
                    // the user cannot start a sub-refresh while one is running.
                    enableSubRefreshButtons(false);
                }
                else
                {
                    // Re-enabled when the action ends, whether it succeeded or failed. This call
                    // does not check OfflineMode, unlike the one in the constructor.
                    enableSubRefreshButtons(true);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sets the Enabled state of the first custom header button on each of the eight flow,
        /// compressor, EEV and air temperature groups, both sets. A group with no header buttons is
        /// skipped by the Count check, which avoids an out-of-range index. Buttons after index 0
        /// are left unchanged, and the cast expects index 0 to be a GroupBoxButton.
        /// </summary>
        public void enableSubRefreshButtons(bool enable)
        {
            if (layoutControlGroupFlow.CustomHeaderButtons.Count > 0)
                ((DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton)layoutControlGroupFlow.CustomHeaderButtons[0]).Enabled = enable;

            if (layoutControlGroupCompressor.CustomHeaderButtons.Count > 0)
            ((DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton)layoutControlGroupCompressor.CustomHeaderButtons[0]).Enabled = enable;

            if (layoutControlGroupEev.CustomHeaderButtons.Count > 0)
            ((DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton)layoutControlGroupEev.CustomHeaderButtons[0]).Enabled = enable;

            if (layoutControlGroupAirTemperature.CustomHeaderButtons.Count > 0)
            ((DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton)layoutControlGroupAirTemperature.CustomHeaderButtons[0]).Enabled = enable;

            // The second set of groups, the ones with the "1" suffix, handled the same way as the
            // first.
            if (layoutControlGroupFlow1.CustomHeaderButtons.Count > 0)
            ((DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton)layoutControlGroupFlow1.CustomHeaderButtons[0]).Enabled = enable;

            if (layoutControlGroupCompressor1.CustomHeaderButtons.Count > 0)
            ((DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton)layoutControlGroupCompressor1.CustomHeaderButtons[0]).Enabled = enable;

            if (layoutControlGroupEev1.CustomHeaderButtons.Count > 0)
            ((DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton)layoutControlGroupEev1.CustomHeaderButtons[0]).Enabled = enable;

            if (layoutControlGroupAirTemperature1.CustomHeaderButtons.Count > 0)
            ((DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton)layoutControlGroupAirTemperature1.CustomHeaderButtons[0]).Enabled = enable;
        }

        /// <summary>
        /// Issues three Network requests for node 1 in this order: all device-specific types, then
        /// sensors, then errors. This method does not redraw anything itself; that is left to
        /// RefreshSelectedComponentGui and to ActionProgress.
        /// </summary>
        public override void RefreshSelectedComponentInfo()
        {
            Network.Instance.RefreshDeviceSpecific(1, Constants_DNT.DeviceSpecificType.All);
            Network.Instance.RefreshSensors(1);
            Network.Instance.RefreshErrors(1);
        }

        /// <summary>
        /// Only calls refreshHeatPumpAnalysis. Unlike RefreshSelectedComponentInfo, it makes no
        /// Network requests here.
        /// </summary>
        public override void RefreshSelectedComponentGui()
        {
            refreshHeatPumpAnalysis();
        }
    }
}
