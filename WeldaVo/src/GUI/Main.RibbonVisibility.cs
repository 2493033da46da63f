/*
 * Picks the child control for the main area and sets the ribbon buttons for the current view, and
 * separately derives the form's GUI mode from the network's state. checkGuiMode sets GuiMode from
 * the offline flag, whether components are loaded, the advanced-master flag and refresh progress.
 * SetVisibilityRibbonControls reads GuiMode to choose the auto-update type, so GuiMode should be
 * current before it runs. It then branches on viewType to assign mainMDI and to show, hide or
 * relabel the network ribbon items. Those per-view branches check Network.Instance.OfflineMode
 * directly rather than GuiMode.
 */
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Mask;
using System;

namespace WeldaVo.GUI
{
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rebuilds mainMDI on every call and sets ribbon state for the current viewType. Only the
        /// Commander view keeps its control between calls; every other view gets a fresh instance.
        /// </summary>
        private void SetVisibilityRibbonControls()
        {
            // The three offline modes turn auto-update off by passing NoConnection whatever the
            // view. Any other mode hands the current view type to the network and refreshes the
            // two status-bar captions. In the offline modes those captions keep whatever text they
            // last had.
            if (this.GuiMode == Constants_DNT.GuiMode.OfflineNoFile ||
                this.GuiMode == Constants_DNT.GuiMode.OfflineWithFileNoModBus ||
                this.GuiMode == Constants_DNT.GuiMode.OfflineWithFileWithModbus)
            {
                this.network.SetAutoUpdateType(Constants_DNT.ViewType.NoConnection);
            }
            else
            {
                this.network.SetAutoUpdateType(this.viewType);

                // TimeSpan.Minutes is the minutes component, not TotalMinutes. A 1 h 30 min
                // interval is shown as 30 and a 2 h interval as 0.
                this.barStaticItemAutoRefreshTime.Caption = "Autorefresh every " + this.network.AutoRefreshSettings_TimeSpan.Minutes.ToString() + " minutes.";
                // A moment already in the past is shown as "Now". Otherwise it is shown in 24-hour
                // form, so 2:05:09 PM appears as 14:05:09.
                this.barStaticItemNextAutorefresh.Caption = "Next autorefresh: " + ((this.network.NextAutoRefreshMoment < DateTime.Now) ? ("Now") : (this.network.NextAutoRefreshMoment.ToString("HH:mm:ss")));
            }

            // Each case assigns mainMDI and then sets the network category, the refresh buttons
            // and the component actions. An unlisted view type reaches default, which sets mainMDI
            // to null and leaves the ribbon as it was.
            switch (this.viewType)
            {
                // With no connection, all view check items are cleared so none looks selected, and
                // the network category is hidden. The individual button visibilities are left as
                // the previous view set them.
                case Constants_DNT.ViewType.NoConnection:
                    this.mainMDI = new UserControlChildNoConnection(this);

                    this.barCheckItemTreeView.Checked = false;
                    this.barCheckItemCalibration.Checked = false;
                    this.barCheckItemTreeView.Checked = false;
                    this.barCheckItemTableView.Checked = false;
                    this.barCheckItemCommunication.Checked = false;
                    this.barCheckItemHeatPumpAnalysis.Checked = false;
                    this.barCheckItemHealth.Checked = false;
                    this.barCheckItemFileInformation.Checked = false;
                    this.barCheckItemReport.Checked = false;
                    this.barCheckItemModBus.Checked = false;
                    this.barCheckItemCommander.Checked = false;

                    this.ribbonPageCategoryNetwork.Visible = false;
                    break;
                case Constants_DNT.ViewType.TreeView:
                    // The tree view is built with the last recorded event's action, node, start,
                    // success and setting. It can therefore reflect that event as soon as it is
                    // created.
                    this.mainMDI = new UserControlChildTree(this, this.lastEventActionType, this.lastEventNodeNumber, this.lastEventActionStarted, this.lastEventSuccess, this.lastEventSetting);
                    // This offline check reads the network singleton, not GuiMode. While offline,
                    // the whole network category is hidden and its buttons keep their previous
                    // state.
                    if (!WeldaVo.Components.Network.Instance.OfflineMode)
                    {
                        this.ribbonPageCategoryNetwork.Visible = true;
                        this.barButtonItemRefreshSelection.Caption = "Refresh selection";
                        this.barButtonItemRefreshSelection.Visibility = BarItemVisibility.Always;
                        this.barButtonItemRefreshAll.Caption = "Refresh network";
                        this.barButtonItemRefreshAll.Visibility = BarItemVisibility.Always;
                        this.barButtonItemRebootComponent.Visibility = BarItemVisibility.Always;
                        this.barButtonItemFactorySettingsComponent.Visibility = BarItemVisibility.Always;
                        // Firmware update is offered only when the component returned by
                        // Component(1) has type NornetixBoxReno. If that call returns null, the ?.
                        // yields null, the comparison is false and the button is hidden.
                        this.barButtonItemUpdateFirmware.Visibility = (WeldaVo.Components.Network.Instance.Component(1)?.Type == Constants.ComponentType.NornetixBoxReno) ? BarItemVisibility.Always : BarItemVisibility.Never;
                        this.ribbonPageGroupComponentAction.Visible = true;
                    }
                    else
                    {
                        this.ribbonPageCategoryNetwork.Visible = false;
                    }
                    break;
                case Constants_DNT.ViewType.TableView:
                    // The table view follows the tree view exactly: it gets the same last-event
                    // arguments and shows the same full set of buttons, including selection
                    // refresh and component actions.
                    this.mainMDI = new UserControlChildTable(this, this.lastEventActionType, this.lastEventNodeNumber, this.lastEventActionStarted, this.lastEventSuccess, this.lastEventSetting);
                    if (!WeldaVo.Components.Network.Instance.OfflineMode)
                    {
                        this.ribbonPageCategoryNetwork.Visible = true;
                        this.barButtonItemRefreshSelection.Caption = "Refresh selection";
                        this.barButtonItemRefreshSelection.Visibility = BarItemVisibility.Always;
                        this.barButtonItemRefreshAll.Caption = "Refresh network";
                        this.barButtonItemRefreshAll.Visibility = BarItemVisibility.Always;
                        this.barButtonItemRebootComponent.Visibility = BarItemVisibility.Always;
                        this.barButtonItemFactorySettingsComponent.Visibility = BarItemVisibility.Always;
                        this.barButtonItemUpdateFirmware.Visibility = (WeldaVo.Components.Network.Instance.Component(1)?.Type == Constants.ComponentType.NornetixBoxReno) ? BarItemVisibility.Always : BarItemVisibility.Never;
                        this.ribbonPageGroupComponentAction.Visible = true;
                    }
                    else
                    {
                        this.ribbonPageCategoryNetwork.Visible = false;
                    }
                    break;
                // This view, and the calibration, heat pump and health views below, share one
                // pattern. Online, only the refresh-all button stays visible and it is relabelled
                // for the view. Selection refresh, reboot, factory settings, firmware update and
                // the component-action group are hidden.
                case Constants_DNT.ViewType.Communication:
                    this.mainMDI = new UserControlChildCommunication(this);
                    if (!WeldaVo.Components.Network.Instance.OfflineMode)
                    {
                        this.ribbonPageCategoryNetwork.Visible = true;
                        this.barButtonItemRefreshSelection.Caption = "Refresh selection";
                        this.barButtonItemRefreshSelection.Visibility = BarItemVisibility.Never;
                        this.barButtonItemRefreshAll.Caption = "Refresh communication info";
                        this.barButtonItemRefreshAll.Visibility = BarItemVisibility.Always;
                        this.barButtonItemRebootComponent.Visibility = BarItemVisibility.Never;
                        this.barButtonItemFactorySettingsComponent.Visibility = BarItemVisibility.Never;
                        this.barButtonItemUpdateFirmware.Visibility = BarItemVisibility.Never;
                        this.ribbonPageGroupComponentAction.Visible = false;
                    }
                    else
                    {
                        this.ribbonPageCategoryNetwork.Visible = false;
                    }
                    break;
                // Same as the communication branch, except the refresh-all caption names
                // calibration.
                case Constants_DNT.ViewType.Calibration:
                    this.mainMDI = new UserControlChildCalibration(this);
                    if (!WeldaVo.Components.Network.Instance.OfflineMode)
                    {
                        this.ribbonPageCategoryNetwork.Visible = true;
                        this.barButtonItemRefreshSelection.Caption = "Refresh selection";
                        this.barButtonItemRefreshSelection.Visibility = BarItemVisibility.Never;
                        this.barButtonItemRefreshAll.Caption = "Refresh calibration info";
                        this.barButtonItemRefreshAll.Visibility = BarItemVisibility.Always;
                        this.barButtonItemRebootComponent.Visibility = BarItemVisibility.Never;
                        this.barButtonItemFactorySettingsComponent.Visibility = BarItemVisibility.Never;
                        this.barButtonItemUpdateFirmware.Visibility = BarItemVisibility.Never;
                        this.ribbonPageGroupComponentAction.Visible = false;
                    }
                    else
                    {
                        this.ribbonPageCategoryNetwork.Visible = false;
                    }
                    break;
                // Same as the communication branch, except the refresh-all caption names the heat
                // pump.
                case Constants_DNT.ViewType.HeatPumpAnalysis:
                    this.mainMDI = new UserControlChildHeatPumpAnalysis(this);
                    if (!WeldaVo.Components.Network.Instance.OfflineMode)
                    {
                        this.ribbonPageCategoryNetwork.Visible = true;
                        this.barButtonItemRefreshSelection.Caption = "Refresh selection";
                        this.barButtonItemRefreshSelection.Visibility = BarItemVisibility.Never;
                        this.barButtonItemRefreshAll.Caption = "Refresh heatpump info";
                        this.barButtonItemRefreshAll.Visibility = BarItemVisibility.Always;
                        this.barButtonItemRebootComponent.Visibility = BarItemVisibility.Never;
                        this.barButtonItemFactorySettingsComponent.Visibility = BarItemVisibility.Never;
                        this.barButtonItemUpdateFirmware.Visibility = BarItemVisibility.Never;
                        this.ribbonPageGroupComponentAction.Visible = false;
                    }
                    else
                    {
                        this.ribbonPageCategoryNetwork.Visible = false;
                    }
                    break;
                case Constants_DNT.ViewType.Health:
                    // The Health view uses UserControlChildError as its child control, with the
                    // refresh-all caption for status info.
                    this.mainMDI = new UserControlChildError(this);
                    if (!WeldaVo.Components.Network.Instance.OfflineMode)
                    {
                        this.ribbonPageCategoryNetwork.Visible = true;
                        this.barButtonItemRefreshSelection.Caption = "Refresh selection";
                        this.barButtonItemRefreshSelection.Visibility = BarItemVisibility.Never;
                        this.barButtonItemRefreshAll.Caption = "Refresh status info";
                        this.barButtonItemRefreshAll.Visibility = BarItemVisibility.Always;
                        this.barButtonItemRebootComponent.Visibility = BarItemVisibility.Never;
                        this.barButtonItemFactorySettingsComponent.Visibility = BarItemVisibility.Never;
                        this.barButtonItemUpdateFirmware.Visibility = BarItemVisibility.Never;
                        this.ribbonPageGroupComponentAction.Visible = false;
                    }
                    else
                    {
                        this.ribbonPageCategoryNetwork.Visible = false;
                    }
                    break;
                case Constants_DNT.ViewType.Commander:
                    // The commander control is created on first use and cached in
                    // userControlCommander. Later visits reuse the same instance, so its state
                    // survives switching views.
                    if (this.userControlCommander == null)
                    { this.userControlCommander = new UserControlCommander(this); }
                    this.mainMDI = this.userControlCommander;

                    // Commander hides the network category and every refresh and component action
                    // whether online or offline, so it never checks OfflineMode.
                    this.barButtonItemRefreshSelection.Visibility = BarItemVisibility.Never;
                    this.barButtonItemRefreshAll.Visibility = BarItemVisibility.Never;

                    this.ribbonPageCategoryNetwork.Visible = false;
                    this.barButtonItemRebootComponent.Visibility = BarItemVisibility.Never;
                    this.barButtonItemFactorySettingsComponent.Visibility = BarItemVisibility.Never;
                    this.barButtonItemUpdateFirmware.Visibility = BarItemVisibility.Never;
                    this.ribbonPageGroupComponentAction.Visible = false;

                    break;
                case Constants_DNT.ViewType.FileInformation:
                    // File information gets a fresh control each time and hides the same ribbon
                    // items as Commander, again regardless of offline mode.
                    this.mainMDI = new UserControlChildFileInformation(this);

                    this.barButtonItemRefreshSelection.Visibility = BarItemVisibility.Never;
                    this.barButtonItemRefreshAll.Visibility = BarItemVisibility.Never;

                    this.ribbonPageCategoryNetwork.Visible = false;
                    this.barButtonItemRebootComponent.Visibility = BarItemVisibility.Never;
                    this.barButtonItemFactorySettingsComponent.Visibility = BarItemVisibility.Never;
                    this.barButtonItemUpdateFirmware.Visibility = BarItemVisibility.Never;
                    this.ribbonPageGroupComponentAction.Visible = false;
                    break;
                default:
                    this.mainMDI = null;
                    break;
            }
        }

        /// <summary>
        /// Derives GuiMode from the network state; the first matching rule wins. Offline is split
        /// by whether any components are present and then by IsAdvancedMaster. Online is split by
        /// whether a refresh is running. Example: online, refreshing and not yet fully loaded gives
        /// DefaultInitialLoading.
        /// </summary>
        private void checkGuiMode()
        {
            if (WeldaVo.Components.Network.Instance.OfflineMode)
            {
                // A null and an empty component collection both count as no file loaded. The null
                // check comes first, so Count is never read on null.
                if (WeldaVo.Components.Network.Instance.Components == null ||
                    WeldaVo.Components.Network.Instance.Components.Count == 0)
                {
                    this.GuiMode = Constants_DNT.GuiMode.OfflineNoFile;
                }
                else
                {
                    // Once components exist offline, IsAdvancedMaster decides whether the Modbus
                    // variant of the offline mode is used.
                    if (this.network.IsAdvancedMaster)
                    {
                        this.GuiMode = Constants_DNT.GuiMode.OfflineWithFileWithModbus;
                    }
                    else
                    {
                        this.GuiMode = Constants_DNT.GuiMode.OfflineWithFileNoModBus;
                    }
                }
            }
            else
            {
                // While a refresh is running, the two loading modes take precedence and
                // IsAdvancedMaster is not checked. Only an idle online network picks between
                // Default and DefaultNoModBus.
                if (!this.network.IsRefreshing)
                {
                    if (this.network.IsAdvancedMaster)
                    {
                        this.GuiMode = Constants_DNT.GuiMode.Default;
                    }
                    else
                    {
                        this.GuiMode = Constants_DNT.GuiMode.DefaultNoModBus;
                    }
                }
                else
                {
                    // AllComponentsInitiallyLoaded separates a later refresh (DefaultLoading) from
                    // the first load of the network (DefaultInitialLoading).
                    if (this.network.AllComponentsInitiallyLoaded)
                    {
                        this.GuiMode = Constants_DNT.GuiMode.DefaultLoading;
                    }
                    else
                    {
                        this.GuiMode = Constants_DNT.GuiMode.DefaultInitialLoading;
                    }
                }
            }
        }
    }
}
