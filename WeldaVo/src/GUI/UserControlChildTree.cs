/*
 * Shows the network's components as a tree and the details of the one selected, and keeps that
 * view in step with refresh and setting actions that start and finish elsewhere. The constructor
 * fills the tree, restores the selected node and service-row state from viewSettings, draws the
 * details, replays any action already in progress, and shows or hides every group's Refresh header
 * button by offline mode. ActionProgress is then called once when an action starts and again when
 * it ends; it tracks the busy node in refreshingComponent, toggles the refresh buttons and
 * redraws. Pending setting writes live in the static updatingSettings list, which all instances
 * share. SaveViewSettings writes the tree selection and service-row expansion back into
 * viewSettings for the next instance.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using WeldaVo.Components;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WeldaVo.GUI
{
    public partial class UserControlChildTree : UserControlBase
    {
        #region properties

        private bool initializing;
        /// <summary>
        /// Node number of the component whose refresh is running, or -1 when none is;
        /// ActionProgress sets it when a refresh action starts and resets it to -1 when one ends.
        /// </summary>
        private int refreshingComponent = -1;

        // A setting write still waiting for its result (as in UserControlChildCalibration).
        struct UpdatingSetting
        {
            /// <summary>
            /// Node number of the component the setting was written to; it is carried over
            /// unchanged when an entry is marked failed, but ActionProgress matches entries by
            /// setting alone, never by this value.
            /// </summary>
            public int nodenumber;
            public Constants.Setting setting;
            /// <summary>
            /// Row name kept with the pending write; ActionProgress only copies it into the failed
            /// replacement entry.
            /// </summary>
            public string settingrowName;
            /// <summary>
            /// Set to true when the finished action reports failure; a failed entry stays in the
            /// list, while a successful one is removed outright.
            /// </summary>
            public bool failed;
        }

        /// <summary>
        /// Static, so every instance of this control reads and changes the same list, and pending
        /// writes outlive an instance being disposed and a new one being built.
        /// </summary>
        static List<UpdatingSetting> updatingSettings = new List<UpdatingSetting>();

        #endregion

        /// <summary>
        /// The controls below are created and laid out by InitializeComponent; the constructor and
        /// the refresh code reach them only through these fields.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlSerial;
        private DevExpress.XtraEditors.LabelControl labelControlProductId;
        private DevExpress.XtraEditors.LabelControl labelControlCommunication;
        private DevExpress.XtraEditors.LabelControl labelControlSoftware;
        private DevExpress.XtraEditors.LabelControl labelControlComponentName;
        /// <summary>
        /// Nodes are located by their "Node" field value, and the Tag of the first selected node is
        /// saved as the selected component number, so both hold node numbers.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListComponents;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNodenumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colType;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlTree;
        private DevExpress.XtraEditors.PictureEdit pictureEditComponentPicture;
        private DevExpress.XtraLayout.LayoutControl layoutControlGeneralInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDevice;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        /// <summary>
        /// The service section is found by the row name "categoryService"; SaveViewSettings checks
        /// that the row exists before reading it.
        /// </summary>
        private InheritedPropertyGrid propertyGridControl1;
        private DevExpress.XtraEditors.LabelControl labelControlFlow;
        private DevExpress.XtraEditors.LabelControl labelControlStatus;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LabelControl labelControlNetworkStatus;
        private DevExpress.XtraEditors.LabelControl labelControlOverrule;
        private DevExpress.XtraEditors.LabelControl labelControlSensorRequest;
        private DevExpress.XtraEditors.LabelControl labelControlCountdown;
        private DevExpress.XtraEditors.GroupControl groupControlSettings;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProductId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSoftware;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSerial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCommunication;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNetworkStatus;
        private DevExpress.XtraLayout.LayoutControl layoutControlOtherInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupVentilation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOverrule;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSensorRequest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFlow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCountdown;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStatus;
        private DevExpress.XtraEditors.GroupControl groupControlDevice;
        private DevExpress.XtraEditors.LabelControl labelControlTemperatureStrip;
        private DevExpress.XtraEditors.LabelControl labelControlTemperatureIncoming;
        private DevExpress.XtraEditors.LabelControl labelControlRh;
        private DevExpress.XtraEditors.LabelControl labelControlCo2;
        private DevExpress.XtraEditors.LabelControl labelControlTemperature;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSensors;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCo2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemperature;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemperatureIncoming;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemperatureStrip;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl labelControlTemperatureOutside;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemperatureOutside;
        private DevExpress.XtraEditors.LabelControl labelControlFanspeedFiltered;
        private DevExpress.XtraEditors.LabelControl labelControlPwmInValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPwmInValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFanspeedFiltered;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupHealth;
        /// <summary>
        /// Centred once over groupControlSettings at the end of the constructor.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlInitialUpdateInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLocation;
        private DevExpress.XtraEditors.MemoEdit memoEditLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLocation;
        private DevExpress.XtraEditors.LabelControl labelControlWeatherStationLatitude;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWeatherStationLatitude;
        private DevExpress.XtraEditors.LabelControl labelControlWeatherStationTemperature;
        private DevExpress.XtraEditors.LabelControl labelControlWeatherStationWindSpeed;
        private DevExpress.XtraEditors.LabelControl labelControlWeatherStationRaining;
        private DevExpress.XtraEditors.LabelControl labelControlWeatherStationSunLightSouth;
        private DevExpress.XtraEditors.LabelControl labelControlWeatherStationSunLightEast;
        private DevExpress.XtraEditors.LabelControl labelControlWeatherStationSunLightWest;
        private DevExpress.XtraEditors.LabelControl labelControlWeatherStationLight;
        private DevExpress.XtraEditors.LabelControl labelControlWeatherStationAzimuth;
        private DevExpress.XtraEditors.LabelControl labelControlWeatherStationElevation;
        private DevExpress.XtraEditors.LabelControl labelControlWeatherStationLongitude;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWeatherStationLongitude;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWeatherStationElevation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWeatherStationAzimuth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWeatherStationLight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWeatherStationSunLightWest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWeatherStationSunLightEast;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWeatherStationSunLightSouth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWeatherStationRaining;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWeatherStationTemperature;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWeatherStationWindSpeed;
        private DevExpress.XtraEditors.LabelControl labelControlExtraStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExtraStatus;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colComponent;
        private DevExpress.XtraEditors.LabelControl labelControlMacAddress;
        private DevExpress.XtraEditors.LabelControl labelControlGateway;
        private DevExpress.XtraEditors.LabelControl labelControlIpAddress;
        private DevExpress.XtraEditors.LabelControl labelControlTemperatureEha;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemperatureEha;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAdditionalDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIpAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGateway;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMacAddress;
        private DevExpress.XtraEditors.LabelControl labelControlBmbIoVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBmbIoVersion;
        private DevExpress.XtraEditors.LabelControl labelControlPressureSup;
        private DevExpress.XtraEditors.LabelControl labelControlPressureEta;
        private DevExpress.XtraEditors.LabelControl labelControlTemperatureSup;
        private DevExpress.XtraEditors.LabelControl labelControlTemperatureOda;
        private DevExpress.XtraEditors.LabelControl labelControlTemperatureEta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemperatureEta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemperatureOda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemperatureSup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPressureEta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPressureSup;
        private DevExpress.XtraEditors.LabelControl labelControlBypassPosition;
        private DevExpress.XtraEditors.LabelControl labelControlFrostProtectStatus;
        private DevExpress.XtraEditors.LabelControl labelControlFilterRemainingLifetime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFilterRemainingLifetime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFrostProtectStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBypassPosition;
        private DevExpress.XtraEditors.LabelControl labelControlBypassRequestedTemperature;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBypassRequestedTemperature;
        private DevExpress.XtraEditors.LabelControl labelControlCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCountry;
        private DevExpress.XtraEditors.LabelControl labelControlTemperatureDischarge;
        private DevExpress.XtraEditors.LabelControl labelControlTemperatureETA2;
        private DevExpress.XtraEditors.LabelControl labelControlTemperatureETA1;
        private DevExpress.XtraEditors.LabelControl labelControlTemperatureLiquid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemperatureDischarge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemperatureLiquid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemperatureETA1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemperatureETA2;
        private DevExpress.XtraEditors.LabelControl labelControlTemperatureSuction;
        private DevExpress.XtraEditors.LabelControl labelControlTemperatureWaterSupply;
        private DevExpress.XtraEditors.LabelControl labelControlTemperatureWaterRetour;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemperatureWaterRetour;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemperatureWaterSupply;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemperatureSuction;
        private DevExpress.XtraEditors.LabelControl labelControlPressureFluid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPressureFluid;
        private DevExpress.XtraEditors.LabelControl labelControlFanspeedEhaFiltered;
        private DevExpress.XtraEditors.LabelControl labelControlFanspeedSupFiltered;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFanspeedSupFiltered;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFanspeedEhaFiltered;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow test;
        private DevExpress.XtraEditors.LabelControl labelControlPressureAir1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPressureAir1;
        private DevExpress.XtraEditors.LabelControl labelControlNetworkRFAddress_WRF;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNetworkRFAddress_WRF;
        private DevExpress.XtraEditors.LabelControl labelControlNetworkWiredAddress_WRF;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNetworkWiredAddress_WRF;
        private DevExpress.XtraEditors.LabelControl labelControlBmbIoSerial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBmbIoSerial;
        private DevExpress.XtraGrid.GridControl gridControlEvents;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLogPrint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEvents;
        private System.Windows.Forms.BindingSource logEventBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colindex;
        private DevExpress.XtraGrid.Columns.GridColumn coleventValue;
        private DevExpress.XtraEditors.LabelControl labelControlWeekCount;
        private DevExpress.XtraEditors.LabelControl labelControlBootCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBootCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWeekCount;

        /// <summary>
        /// All parameters after main default to no pending action, so plain construction just shows
        /// the tree; when a view is built while an action runs, the caller passes that action's
        /// state so ActionProgress can set the buttons and redraw at once.
        /// </summary>
        public UserControlChildTree(Main main, Constants_DNT.ActionType actionType = Constants_DNT.ActionType.None, int nodeNumber = -1, bool actionStarted = false, bool success = false, Constants.Setting setting = Constants.Setting.Unknown) : base(main)
        {
            // Must run first, since every later step uses the designer-created controls.
            InitializeComponent();

            // The icon collections come from main, so the tree and the property grid draw images
            // owned by the main form.
            treeListComponents.StateImageList = main.imageCollectionComponentIcons;
            propertyGridControl1.ImageList = main.imageCollectionComponentsStatus;

            // Defaults: node 1 becomes the selection and the service settings start collapsed when
            // no earlier instance stored values.
            if (!viewSettings.ContainsKey(ViewSetting.selectedComponent))
            {
                viewSettings.Add(ViewSetting.selectedComponent, 1);
            }

            if (!viewSettings.ContainsKey(ViewSetting.ExpandServiceSettings))
            {
                viewSettings.Add(ViewSetting.ExpandServiceSettings, false);
            }

            // The tree is filled before focusing a node, because the node lookup below searches
            // only nodes that already exist.
            RefreshTreeItems();
            RefreshTreeIcons();

            if (viewSettings.ContainsKey(ViewSetting.selectedComponent))
            {
                // The stored value is unboxed to int, so whatever SaveViewSettings stored from a
                // node's Tag must be a boxed int. For example, stored 3 selects
                // Network.Instance.Component(3) and focuses the tree node whose "Node" field is 3.
                selectedComponent = Network.Instance.Component((int)viewSettings[ViewSetting.selectedComponent]);
                treeListComponents.FocusedNode = treeListComponents.FindNodeByFieldValue("Node", viewSettings[ViewSetting.selectedComponent]);
            }
            else
            {
                selectedComponent = Network.Instance.Component(1);
                treeListComponents.FocusedNode = treeListComponents.FindNodeByFieldValue("Node", 1);
            }

            // Details are drawn for the restored selection before any action replay.
            RefreshInfo();

            // Offline, or with no action passed, nothing is replayed and only RefreshInfo runs
            // again.
            if (!Network.Instance.OfflineMode && actionType != Constants_DNT.ActionType.None)
            {
                ActionProgress(actionType, nodeNumber, actionStarted, success, setting);
            }
            else
            {
                RefreshInfo();
            }

            // hide refresh buttons in offline mode
            if (Network.Instance.OfflineMode)
            {
                // Buttons are matched by caption text, and First throws InvalidOperationException
                // when a group has no button captioned "Refresh", so each of these seven groups
                // must keep one; renaming the caption in the designer breaks construction.
                groupControlDevice.CustomHeaderButtons.First(x => x.Properties.Caption == "Refresh").Properties.Visible = false;

                layoutControlGroupHealth.CustomHeaderButtons.First(x => x.Properties.Caption == "Refresh").Properties.Visible = false;
                layoutControlGroupVentilation.CustomHeaderButtons.First(x => x.Properties.Caption == "Refresh").Properties.Visible = false;
                layoutControlGroupAdditionalDevice.CustomHeaderButtons.First(x => x.Properties.Caption == "Refresh").Properties.Visible = false;
                layoutControlGroupSensors.CustomHeaderButtons.First(x => x.Properties.Caption == "Refresh").Properties.Visible = false;
                layoutControlGroupLogPrint.CustomHeaderButtons.First(x => x.Properties.Caption == "Refresh").Properties.Visible = false;
                groupControlSettings.CustomHeaderButtons.First(x => x.Properties.Caption == "Refresh").Properties.Visible = false;
            }
            else
            {
                // Online every Refresh button is made visible explicitly, whatever the designer
                // state.
                groupControlDevice.CustomHeaderButtons.First(x => x.Properties.Caption == "Refresh").Properties.Visible = true;

                layoutControlGroupHealth.CustomHeaderButtons.First(x => x.Properties.Caption == "Refresh").Properties.Visible = true;
                layoutControlGroupVentilation.CustomHeaderButtons.First(x => x.Properties.Caption == "Refresh").Properties.Visible = true;
                layoutControlGroupAdditionalDevice.CustomHeaderButtons.First(x => x.Properties.Caption == "Refresh").Properties.Visible = true;
                layoutControlGroupSensors.CustomHeaderButtons.First(x => x.Properties.Caption == "Refresh").Properties.Visible = true;
                layoutControlGroupLogPrint.CustomHeaderButtons.First(x => x.Properties.Caption == "Refresh").Properties.Visible = true;
                groupControlSettings.CustomHeaderButtons.First(x => x.Properties.Caption == "Refresh").Properties.Visible = true;
            }

            // Centres the label horizontally in groupControlSettings with its top at half the
            // group height: for a 400 by 300 group and a 100-wide label, x = 200 - 50 = 150 and y
            // = 150. It runs once, so a later resize does not move it.
            labelControlInitialUpdateInfo.Location = new Point(groupControlSettings.Width / 2 - labelControlInitialUpdateInfo.Width / 2, groupControlSettings.Size.Height / 2);
        }

        /// <summary>
        /// Called when the view is left; the values stored here are what the constructor of the
        /// next instance reads back.
        /// </summary>
        public override void SaveViewSettings()
        {
            // Any exception is swallowed, so saving never fails its caller; the earlier values
            // then stay in viewSettings.
            try
            {
                // With nothing selected the previous component number is kept rather than cleared.
                if (viewSettings.ContainsKey(ViewSetting.selectedComponent) && treeListComponents.Selection.Count != 0)
                {
                    viewSettings[ViewSetting.selectedComponent] = treeListComponents.Selection[0].Tag;
                }

                // Expansion is saved only in service mode, and only when the grid actually has a
                // "categoryService" row, since indexing Rows by a missing name is avoided by the
                // Any check.
                if (Main.Service && viewSettings.ContainsKey(ViewSetting.ExpandServiceSettings))
                {
                    if (propertyGridControl1.Rows.ToList().Any(x => x.Name == "categoryService"))
                    {
                        viewSettings[ViewSetting.ExpandServiceSettings] = propertyGridControl1.Rows["categoryService"].Expanded;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Called with actionStarted true when an action begins and false when it ends; action
        /// types not listed in the switch are ignored, and any exception is swallowed so a failed
        /// redraw never reaches the caller.
        /// </summary>
        public override void ActionProgress(Constants_DNT.ActionType actionType, int nodeNumber, bool actionStarted, bool success, Constants.Setting setting)
        {
            try
            {
                switch (actionType)
                {
                    // Full refreshes: on start the node is marked busy and the buttons disabled;
                    // on end the mark is cleared and the buttons enabled. In both cases the tree
                    // items and icons are rebuilt, so the tree reflects the busy state.
                    case Constants_DNT.ActionType.Refresh:
                    case Constants_DNT.ActionType.ManualRefreshAll:

                        if (actionStarted)
                        {
                            refreshingComponent = nodeNumber;
                            EnableRefreshButtons(false);
                        }
                        else
                        {
                            refreshingComponent = -1;
                            EnableRefreshButtons(true);
                        }

                        RefreshTreeItems();
                        RefreshTreeIcons();

                        if (selectedComponent != null)
                        {
                            // Details are redrawn only when the finished refresh was for the
                            // selected component; a refresh of another node, or one just starting,
                            // leaves them as they are.
                            if (selectedComponent.Nodenumber == nodeNumber && !actionStarted)
                            {
                                RefreshInfo();
                            }
                        }

                        break;

                    // Partial refreshes use the same busy marking, but on finish RefreshInfo runs
                    // whichever node was refreshed, and only the tree icons are redrawn, not the
                    // items.
                    case Constants_DNT.ActionType.ManualRefreshDeviceSpecific:
                    case Constants_DNT.ActionType.ManualRefreshSensors:
                    case Constants_DNT.ActionType.RfStats:
                    case Constants_DNT.ActionType.ManualRefreshErrors:
                    case Constants_DNT.ActionType.RefreshVersion:
                    case Constants_DNT.ActionType.ManualRefreshUserSettings:
                    case Constants_DNT.ActionType.ManualRefreshServiceSettings:
                    case Constants_DNT.ActionType.ManualRefreshBasicNetworkInfo:
                    case Constants_DNT.ActionType.ManualRefreshAllErrors:

                        if (actionStarted)
                        {
                            refreshingComponent = nodeNumber;
                            EnableRefreshButtons(false);
                        }
                        else
                        {
                            refreshingComponent = -1;
                            // RefreshInfo runs before the buttons are enabled again, so the new
                            // data is shown first.
                            RefreshInfo();
                            EnableRefreshButtons(true);
                        }

                        RefreshTreeIcons();
                        break;

                    // Only the buttons are toggled here; refreshingComponent and the tree are left
                    // alone.
                    case Constants_DNT.ActionType.UpdateNornetixBox:

                        if (actionStarted)
                        {
                            EnableRefreshButtons(false);
                        }
                        else
                        {
                            EnableRefreshButtons(true);
                        }

                        break;

                    case Constants_DNT.ActionType.Setting:

                        // The start of a setting write is ignored; only its result is handled.
                        if (!actionStarted)
                        {
                            // Entries are matched by setting alone. A success removes the first
                            // match and stops the loop; a failure does not stop it, so every entry
                            // with that setting is marked failed. With [speed, mode] pending, a
                            // successful mode result leaves [speed], while a failed one leaves
                            // both, with mode marked failed.
                            for (int s = 0; s < updatingSettings.Count; s++)
                            {
                                if (updatingSettings[s].setting == setting)
                                {
                                    if (success)
                                    {
                                        updatingSettings.Remove(updatingSettings[s]);
                                        break;
                                    }
                                    else
                                    {
                                        // List elements are struct copies, so failed cannot be set
                                        // in place; a whole new entry with the same values and
                                        // failed set is written back at the same index.
                                        UpdatingSetting newUpdatingSetting = new UpdatingSetting()
                                        {
                                            nodenumber = updatingSettings[s].nodenumber,
                                            setting = updatingSettings[s].setting,
                                            settingrowName = updatingSettings[s].settingrowName,
                                            failed = true
                                        };
                                        updatingSettings[s] = newUpdatingSetting;
                                    }
                                }
                            }

                            // Details are redrawn only when the result belongs to the selected
                            // component.
                            if (selectedComponent.Nodenumber == nodeNumber)
                            {
                                RefreshInfo();
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Refreshes the info of the selected component for the gui
        /// </summary>
        public override void RefreshSelectedComponentInfo()
        {
            // Asks the network to read the selected node again; with no component selected,
            // everything is refreshed for the tree view instead.
            if (selectedComponent != null)
            {
                Network.Instance.RefreshComponent(selectedComponent.Nodenumber);
            }
            else
            {
                Network.Instance.RefreshAllInfo(Constants_DNT.ViewType.TreeView);
            }
        }

        /// <summary>
        /// Refreshes the gui
        /// </summary>
        public override void RefreshSelectedComponentGui()
        {
            // Only redraws from the data already held; no network request is made.
            RefreshInfo();
        }
    }
}
