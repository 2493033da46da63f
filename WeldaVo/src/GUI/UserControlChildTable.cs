/*
 * Shows the network's components as rows in a grid and keeps the focused row tied to a node number
 * stored in viewSettings, so the selection survives each rebuild. RefreshComponentTable builds a
 * fresh list of TableComponent rows from the Network singleton and rebinds the grid.
 * ActionProgress marks the node whose info is being refreshed, and that mark changes the node's
 * status icon on the next rebuild. Focus changes update selectedComponent and report the
 * component's last info time to main. The initializing flag keeps the focus handler quiet while
 * the table is rebuilt.
 */
using System;
using DevExpress.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace WeldaVo.GUI
{
    public partial class UserControlChildTable : UserControlBase
    {
        /// <summary>
        /// True only while RefreshComponentTable runs, so focus changes caused by swapping the data
        /// source or re-locating the saved row do not reach GridView1_FocusedRowChanged.
        /// </summary>
        private bool initializing = false;

        public UserControlChildTable(Main main, Constants_DNT.ActionType actionType = Constants_DNT.ActionType.None,
                             int nodeNumber = -1, bool actionStarted = false, bool success = false, Constants.Setting setting = Constants.Setting.Unknown) : base(main)
        {
            this.InitializeComponent();

            // do not remove
            if (!viewSettings.ContainsKey(ViewSetting.selectedComponent))
                viewSettings.Add(ViewSetting.selectedComponent, 1);
            // RefreshComponentTable first calls SaveViewSettings, which writes only when the key
            // already exists. The default of 1 added above is what gets focused on the first
            // build.
            RefreshComponentTable();

            if (viewSettings.ContainsKey(ViewSetting.selectedComponent))
            {
                selectedComponent = WeldaVo.Components.Network.Instance.Component((int)viewSettings[ViewSetting.selectedComponent]);
                // LocateByValue finds the row handle whose Nodenumber equals the saved node, and
                // focusing it highlights that component.
                this.gridView1.FocusedRowHandle = this.gridView1.LocateByValue("Nodenumber", (int)viewSettings[ViewSetting.selectedComponent]);
            }
            else
            {
                selectedComponent = WeldaVo.Components.Network.Instance.Component(1);
                this.gridView1.FocusedRowHandle = this.gridView1.LocateByValue("Nodenumber", 1);
            }

            // Replays an action handed in at construction, so a refresh already running shows its
            // Refreshing icon in the new table.
            if (actionType != Constants_DNT.ActionType.None)
                this.ActionProgress(actionType, nodeNumber, actionStarted, success, setting);

            if (selectedComponent != null)
            {
                // A component that has not had its first update reports a default DateTime to main
                // instead of a stored timestamp.
                if (!selectedComponent.IsInitialUpdated)
                {
                    main.LastInfoUpdate(new DateTime());
                }
                else
                {
                    main.LastInfoUpdate(selectedComponent.LastUpdateAllInfo);
                }
            }
            else
            {
                main.LastInfoUpdate(new DateTime());
            }
        }


        /// <summary>
        /// Node number whose info is being refreshed, or -1 for none. ActionProgress sets it and
        /// RefreshTreeNodeIcon reads it.
        /// </summary>
        private int refreshingComponent = -1;

        /// <summary>
        /// Saves the focused node before the list is replaced, then refocuses that node after
        /// binding. The initializing flag stays set across both steps.
        /// </summary>
        public void RefreshComponentTable()
        {
            this.initializing = true;
            this.SaveViewSettings();

            List<TableComponent> components = new List<TableComponent>();

            if (WeldaVo.Components.Network.Instance.Components != null)
            {
                foreach (KeyValuePair<int, InterfaceComponentsV2> component in WeldaVo.Components.Network.Instance.Components)
                {
                    InterfaceComponentsV2 temp = component.Value;

                    // Adds every non-driver component. A driver is added only if its node number
                    // is below 100 and its product version is non-zero. For example, a driver at
                    // node 120 is skipped, and so is a driver at node 5 with product version 0.
                    if ((component.Value.Type != Constants.ComponentType.DRIVER) || (temp.Type == Constants.ComponentType.DRIVER && temp.Nodenumber < 100 && temp.ProductVersion != 0))
                    {
                        TableComponent tableComponent = new TableComponent(main)
                        {
                            type = temp.Type,
                            subtype = temp.SubtypeString,
                            image = main.imageComponentIcons(temp.Type.ToString()),
                            statusImage = this.RefreshTreeNodeIcon(temp.Nodenumber, temp.Errors),
                            nodeNumber = temp.Nodenumber,
                            networkAddress = temp.NetworkAddress,
                            networkRFAddress_WRF = temp.NetworkRFAddress_WRF,
                            communicationErrors = temp.CommunicationErrors,
                            productVersion = temp.ProductVersion,
                            softwareVersion = temp.SoftwareVersion,
                            productSerial = temp.ProductSerial,
                            communication = temp.Communication,
                            networkStatus = temp.NetworkStatus,
                            location = temp.Location,
                            parent = temp.Parent,
                            association = temp.Association,
                            isInitialUpdated = temp.IsInitialUpdated,
                            lastUpdateAllInfo = temp.LastUpdateAllInfo,
                            status = temp.Status,
                            ventilationPercentage = temp.VentilationPercentage,
                            ventilationFlow = temp.VentilationFlow,
                            ventilationMaxFlow = temp.VentilationMaxFlow,
                            currentValue = temp.CurrentValue,
                            targetValue = temp.TargetValue,
                            sensorRequest = temp.SensorRequest,
                            overrule = temp.Overrule,
                            countdown = temp.Countdown,
                            sensorValues = temp.SensorValues
                        };

                        components.Add(tableComponent);
                    }
                }
                // The grid is rebound only when the network has a component dictionary. Otherwise
                // the previous rows stay on screen.
                this.gridControl1.DataSource = components;
            }

            if (viewSettings.ContainsKey(ViewSetting.selectedComponent))
                this.gridView1.FocusedRowHandle = this.gridView1.LocateByValue("Nodenumber", (int)viewSettings[ViewSetting.selectedComponent]);
            else
                this.gridView1.FocusedRowHandle = this.gridView1.LocateByValue("Nodenumber", 1);




            this.gridView1.BestFitColumns(true);
            this.initializing = false;
        }

        /// <summary>
        /// Picks the status icon in a fixed order. Refreshing comes first, and only when not in
        /// offline mode. Unknown comes next if the component has not had its first update.
        /// Otherwise a priority is derived from Errors and the status monitor's entries.
        /// </summary>
        private Image RefreshTreeNodeIcon(int nodeNumber, List<Constants.Error> errors)
        {
            if (!Components.Network.Instance.OfflineMode && nodeNumber == refreshingComponent)
            {
                return main.imageComponentsStatus("Refreshing");
            }
            InterfaceComponentsV2 component = WeldaVo.Components.Network.Instance.Component(nodeNumber);
            if (!component.IsInitialUpdated)
            {
                return main.imageComponentsStatus("Unknown");
            }
            else if (component.Errors.Count != 0)
            {
                {
                    // prio is cast to Constants.ErrorPriority below, so 3, 2 and 1 must equal the
                    // numeric values of the Error, Warning and Info members. Any value matching no
                    // case, including 0, gives the OK icon.
                    int prio = 0;
                    // An Error-priority entry, or a status-monitor entry with Level "ERROR",
                    // outranks any warning. For example, one Warning error plus an "ERROR" status
                    // entry gives prio 3. statusErrors is read only when it is non-null.
                    if (component.Errors.Any(x => x.priority == Constants.ErrorPriority.Error) ||
                        (component.StatusMonitor.statusErrors != null && component.StatusMonitor.statusErrors.Any(x => x.Level == "ERROR")))
                    {
                        prio = 3;
                    }
                    else if (component.Errors.Any(x => x.priority == Constants.ErrorPriority.Warning) ||
                        (component.StatusMonitor.statusErrors != null && component.StatusMonitor.statusErrors.Any(x => x.Level == "WARNING")))
                    {
                        prio = 2;
                    }
                    else if (component.Errors.Count > 0) // has to be info
                    {
                        prio = 1;
                    }

                    switch ((Constants.ErrorPriority)prio)
                    {
                        case Constants.ErrorPriority.Info:
                            return main.imageComponentsStatus("OK_Info");
                        case Constants.ErrorPriority.Warning:
                            return main.imageComponentsStatus("Warning");
                        case Constants.ErrorPriority.Error:
                            return main.imageComponentsStatus("Error");
                        default:
                            return main.imageComponentsStatus("OK");
                    }
                }
            }
            else
            {
                return main.imageComponentsStatus("OK");
            }
        }

        public override void ActionProgress(Constants_DNT.ActionType actionType,
                               int nodeNumber, bool actionStarted, bool success, Constants.Setting setting)
        {
            try
            {
                switch (actionType)
                {
                    // Both refresh kinds are handled the same way. The start of the action marks
                    // the node, the end clears the mark back to -1, and each step rebuilds the
                    // table so the icon switches. Any exception raised here is discarded.
                    case Constants_DNT.ActionType.RefreshComponentInfo:
                    case Constants_DNT.ActionType.RefreshAllComponentInfo:
                        if (actionStarted)
                        {
                            refreshingComponent = nodeNumber;
                        }
                        else
                        {
                            refreshingComponent = -1;
                        }
                        this.RefreshComponentTable();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        public override void RefreshSelectedComponentInfo()
        {
            if (selectedComponent != null)
            {
                // With no selection, all info is refreshed for the table view instead of a single
                // node.
                Components.Network.Instance.RefreshComponent(selectedComponent.Nodenumber);
            }
            else
            {
                Components.Network.Instance.RefreshAllInfo(Constants_DNT.ViewType.TableView);
            }
        }

        public override void RefreshSelectedComponentGui()
        {
            this.RefreshComponentTable();
        }

        public override void SaveViewSettings()
        {
            // save the previous selected node
            try
            {
                // Stores the focused row's node number only when the key exists and a row is
                // focused. An exception from reading or casting the value is ignored, leaving the
                // stored node unchanged.
                if (viewSettings.ContainsKey(ViewSetting.selectedComponent) && this.gridView1.GetFocusedRowCellValue("Nodenumber") != null)
                {
                    viewSettings[ViewSetting.selectedComponent] = (int)this.gridView1.GetFocusedRowCellValue("Nodenumber");
                }
            }
            catch (Exception)
            {
            }
        }

        private void GridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!this.initializing)
            {
                // Stores the newly focused node first, so the next RefreshComponentTable restores
                // this row.
                this.SaveViewSettings();

                try
                {
                    // If the focused value is null, unboxing it to int throws. The exception is
                    // swallowed, so selectedComponent keeps its earlier value.
                    this.selectedComponent =
                        Components.Network.Instance.Component((int)this.gridView1.GetFocusedRowCellValue("Nodenumber"));
                    // While visualisation is active, the network's VisualisedComponent follows the
                    // row the user focuses.
                    if (main.VisualisationActive)
                    {
                        WeldaVo.Components.Network.Instance.VisualisedComponent = this.selectedComponent.Nodenumber;
                    }
                }
                catch (Exception)
                {
                }

                // Mirrors the constructor: main gets a default DateTime when nothing is selected
                // or when the selected component has not had its first update.
                if (selectedComponent != null)
                {
                    if (!selectedComponent.IsInitialUpdated)
                    {
                        main.LastInfoUpdate(new DateTime());
                    }
                    else
                    {
                        main.LastInfoUpdate(selectedComponent.LastUpdateAllInfo);
                    }
                }
                else
                {
                    main.LastInfoUpdate(new DateTime());
                }
            }
        }
    }
}
