#define LOG
using System;
using System.Web;
using System.Resources;
using System.Windows.Forms;
using System.IO;
using System.Net.Mail;
using System.Runtime.CompilerServices;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using Microsoft.Win32;
#if !x86
using MySql.Data.MySqlClient;
#endif
using DevExpress.LookAndFeel;
using NornetixCommunication;

using GalvaNix;
using System.Security.Cryptography;
using static WeldaVo.Constants_DNT;
using static WeldaVo.Constants;
using System.Media;

using sChartControl = DevExpress.XtraCharts.ChartControl;
using sStringID = DevExpress.XtraCharts.StringId;

namespace WeldaVo.GUI
{
    public partial class Main : RibbonForm
    {
        GuiMode GuiMode
        {
            get
            {
                return guiMode;
            }
            set
            {
                guiMode = value;

                try
                {
                    switch (guiMode)
                    {

                        case GuiMode.DefaultInitialLoading:
                            #region DefaultInitialLoading

                            barCheckItemCalibration.Enabled = true;
                            barCheckItemTreeView.Enabled = true;
                            barCheckItemTableView.Enabled = true;
                            barCheckItemCommunication.Enabled = true;
                            barCheckItemModBus.Enabled = false;
                            barCheckItemModBus.Visibility = BarItemVisibility.Never;
                            barCheckItemHeatPumpAnalysis.Enabled = false;
                            barCheckItemHeatPumpAnalysis.Visibility = BarItemVisibility.Never;
                            barCheckItemHealth.Enabled = true;
                            barCheckItemCommander.Enabled = true;

                            ribbonPageGroupCategory.Visible = true;
                            ribbonPageGroupNetwork.Visible = true;
                            barToggleSwitchItemInstaller.Enabled = false;
                            barToggleSwitchItemVisualize.Enabled = false;
                            ribbonPageGroupSystemAction.Visible = true;
                            barButtonItemRebootComponent.Enabled = false;
                            barButtonItemFactorySettingsComponent.Enabled = false;
                            ribbonPageGroupComponentAction.Visible = true;
                            barButtonItemUpdateFirmware.Enabled = false;
                            barButtonItemConnectToNetwork.Visibility = BarItemVisibility.Never;
                            barButtonItemConnectToNetwork.Enabled = false;
                            barCheckItemFileInformation.Enabled = true;
                            barButtonItemOpen.Enabled = false;
                            barButtonItemSave.Enabled = false;
                            barButtonItemSaveAs.Enabled = false;
                            barButtonItemEmail.Enabled = false;
                            barButtonItemUploadDnt.Enabled = false;
                            barCheckItemReport.Enabled = true;
                            barCheckItemModBus.Enabled = false;
                            barCheckItemModBus.Visibility = BarItemVisibility.Never;
                            barButtonItemRefreshAll.Enabled = false;
                            barButtonItemRefreshSelection.Enabled = false;
                            barToggleSwitchItemAutomaticRefresh.Enabled = false;
                            barButtonItemCloseFile.Enabled = false;
                            barButtonItemCloseFile.Visibility = BarItemVisibility.Never;
                            barCheckItemUnlock.Enabled = true;

                            if (this.InvokeRequired)
                            {

                                this.Invoke(new Action(() =>
                                {
                                    this.Text = "Nornetix Network Tool" + (network.DriverConnectionType != DriverConnectionType.NoConnection ? " (" + network.DriverConnectionType.ToString() + ")" : "") + (networkFilePath != "" ? " (" + Path.GetFileName(networkFilePath) + ")" : "");
                                }));
                            }
                            else
                            {
                                this.Text = "Nornetix Network Tool" + (network.DriverConnectionType != DriverConnectionType.NoConnection ? " (" + network.DriverConnectionType.ToString() + ")" : "") + (networkFilePath != "" ? " (" + Path.GetFileName(networkFilePath) + ")" : "");
                            }

                            break;
                        #endregion

                        case GuiMode.DefaultLoading:
                            #region DefaultLoading

                            barCheckItemCalibration.Enabled = true;
                            barCheckItemTreeView.Enabled = true;
                            barCheckItemTableView.Enabled = true;
                            barCheckItemCommunication.Enabled = true;
                            barCheckItemModBus.Enabled = false;
                            barCheckItemModBus.Visibility = BarItemVisibility.Never;

                            if (network != null && network.Components != null && network.Components[1].Type == Constants.ComponentType.NornetixBoxEco)
                            {
                                barCheckItemHeatPumpAnalysis.Enabled = true;
                                barCheckItemHeatPumpAnalysis.Visibility = BarItemVisibility.Always;
                            }
                            else
                            {
                                barCheckItemHeatPumpAnalysis.Enabled = false;
                                barCheckItemHeatPumpAnalysis.Visibility = BarItemVisibility.Never;
                            }

                            barCheckItemHealth.Enabled = true;
                            barCheckItemCommander.Enabled = true;

                            ribbonPageGroupCategory.Visible = true;
                            ribbonPageGroupNetwork.Visible = true;
                            barToggleSwitchItemInstaller.Enabled = false;
                            barToggleSwitchItemVisualize.Enabled = false;
                            ribbonPageGroupSystemAction.Visible = true;
                            barButtonItemRebootComponent.Enabled = false;
                            barButtonItemFactorySettingsComponent.Enabled = false;
                            ribbonPageGroupComponentAction.Visible = true;
                            barButtonItemUpdateFirmware.Enabled = false;
                            barButtonItemConnectToNetwork.Visibility = BarItemVisibility.Never;
                            barButtonItemConnectToNetwork.Enabled = false;
                            barCheckItemFileInformation.Enabled = true;
                            barButtonItemOpen.Enabled = false;
                            barButtonItemSave.Enabled = true;
                            barButtonItemSaveAs.Enabled = true;
                            barButtonItemEmail.Enabled = true;
                            barButtonItemUploadDnt.Enabled = true;
                            barCheckItemReport.Enabled = true;
                            barCheckItemModBus.Enabled = false;
                            barCheckItemModBus.Visibility = BarItemVisibility.Never;
                            barButtonItemRefreshAll.Enabled = false;
                            barButtonItemRefreshSelection.Enabled = false;
                            barToggleSwitchItemAutomaticRefresh.Enabled = false;
                            barButtonItemCloseFile.Enabled = false;
                            barButtonItemCloseFile.Visibility = BarItemVisibility.Never;
                            barCheckItemUnlock.Enabled = true;

                            if (this.InvokeRequired)
                            {

                                this.Invoke(new Action(() =>
                                {
                                    this.Text = "Nornetix Network Tool" + (network.DriverConnectionType != DriverConnectionType.NoConnection ? " (" + network.DriverConnectionType.ToString() + ")" : "") + (networkFilePath != "" ? " (" + Path.GetFileName(networkFilePath) + ")" : "");
                                }));
                            }
                            else
                            {
                                this.Text = "Nornetix Network Tool" + (network.DriverConnectionType != DriverConnectionType.NoConnection ? " (" + network.DriverConnectionType.ToString() + ")" : "") + (networkFilePath != "" ? " (" + Path.GetFileName(networkFilePath) + ")" : "");
                            }
                            break;
                        #endregion

                        case GuiMode.Default:
                            #region Default

                            barCheckItemTreeView.Enabled = true;
                            barCheckItemTableView.Enabled = true;
                            barCheckItemCommunication.Enabled = true;
                            barCheckItemCalibration.Enabled = true;

                            if (network != null && network.Components != null && network.Components[1].Type == Constants.ComponentType.NornetixBoxEco)
                            {
                                barCheckItemHeatPumpAnalysis.Enabled = true;
                                barCheckItemHeatPumpAnalysis.Visibility = BarItemVisibility.Always;
                            }
                            else
                            {
                                barCheckItemHeatPumpAnalysis.Enabled = false;
                                barCheckItemHeatPumpAnalysis.Visibility = BarItemVisibility.Never;
                            }

                            barCheckItemHealth.Enabled = true;
                            barCheckItemCommander.Enabled = true;

                            barToggleSwitchItemInstaller.Enabled = true;
                            barToggleSwitchItemVisualize.Enabled = true;

                            barButtonItemUpdateFirmware.Enabled = true;
                            barButtonItemRebootComponent.Enabled = true;
                            barButtonItemFactorySettingsComponent.Enabled = true;
                            barButtonItemConnectToNetwork.Enabled = false;
                            barCheckItemFileInformation.Enabled = true;
                            barButtonItemOpen.Enabled = true;
                            barButtonItemSave.Enabled = true;
                            barButtonItemSaveAs.Enabled = true;
                            barButtonItemEmail.Enabled = true;
                            barButtonItemUploadDnt.Enabled = true;
                            barCheckItemReport.Enabled = true;
                            barCheckItemModBus.Enabled = true;
                            barButtonItemRefreshAll.Enabled = true;
                            barButtonItemRefreshSelection.Enabled = true;
                            barToggleSwitchItemAutomaticRefresh.Enabled = true;
                            barButtonItemCloseFile.Enabled = false;
                            barCheckItemUnlock.Enabled = true;

                            if (this.InvokeRequired)
                            {

                                this.Invoke(new Action(() =>
                                {
                                    this.Text = "Nornetix Network Tool" + (network.DriverConnectionType != DriverConnectionType.NoConnection ? " (" + network.DriverConnectionType.ToString() + ")" : "") + (networkFilePath != "" ? " (" + Path.GetFileName(networkFilePath) + ")" : "");
                                }));
                            }
                            else
                            {
                                this.Text = "Nornetix Network Tool" + (network.DriverConnectionType != DriverConnectionType.NoConnection ? " (" + network.DriverConnectionType.ToString() + ")" : "") + (networkFilePath != "" ? " (" + Path.GetFileName(networkFilePath) + ")" : "");
                            }

                            break;
                        #endregion

                        case GuiMode.DefaultNoModBus:
                            #region DefaultNoModBus

                            barCheckItemCalibration.Enabled = true;
                            barCheckItemTreeView.Enabled = true;
                            barCheckItemTableView.Enabled = true;
                            barCheckItemCommunication.Enabled = true;
                            barCheckItemModBus.Enabled = false;
                            barCheckItemModBus.Visibility = BarItemVisibility.Never;

                            if (network != null && network.Components != null && network.Components[1].Type == Constants.ComponentType.NornetixBoxEco)
                            {
                                barCheckItemHeatPumpAnalysis.Enabled = true;
                                barCheckItemHeatPumpAnalysis.Visibility = BarItemVisibility.Always;
                            }
                            else
                            {
                                barCheckItemHeatPumpAnalysis.Enabled = false;
                                barCheckItemHeatPumpAnalysis.Visibility = BarItemVisibility.Never;
                            }

                            barButtonItemUpdateFirmware.Enabled = true;
                            barCheckItemHealth.Enabled = true;
                            barCheckItemCommander.Enabled = true;

                            ribbonPageGroupCategory.Visible = true;
                            ribbonPageGroupNetwork.Visible = true;
                            barToggleSwitchItemInstaller.Enabled = true;
                            barToggleSwitchItemVisualize.Enabled = network != null && network.Components != null && network.Components[1].Type != Constants.ComponentType.NornetixBoxSilent;
                            ribbonPageGroupSystemAction.Visible = true;
                            barButtonItemRebootComponent.Enabled = true;
                            barButtonItemFactorySettingsComponent.Enabled = true;
                            ribbonPageGroupComponentAction.Visible = true;
                            barButtonItemConnectToNetwork.Visibility = BarItemVisibility.Never;
                            barButtonItemConnectToNetwork.Enabled = false;
                            barCheckItemFileInformation.Enabled = true;
                            barButtonItemOpen.Enabled = true;
                            barButtonItemSave.Enabled = true;
                            barButtonItemSaveAs.Enabled = true;
                            barButtonItemEmail.Enabled = true;
                            barButtonItemUploadDnt.Enabled = true;
                            barCheckItemReport.Enabled = true;
                            barCheckItemModBus.Enabled = false;
                            barCheckItemModBus.Visibility = BarItemVisibility.Never;
                            barButtonItemRefreshAll.Enabled = true;
                            barButtonItemRefreshSelection.Enabled = true;
                            barToggleSwitchItemAutomaticRefresh.Enabled = true;
                            barButtonItemCloseFile.Enabled = false;
                            barButtonItemCloseFile.Visibility = BarItemVisibility.Never;
                            barCheckItemUnlock.Enabled = true;

                            if (this.InvokeRequired)
                            {

                                this.Invoke(new Action(() =>
                                {
                                    this.Text = "Nornetix Network Tool" + (network.DriverConnectionType != DriverConnectionType.NoConnection ? " (" + network.DriverConnectionType.ToString() + ")" : "") + (networkFilePath != "" ? " (" + Path.GetFileName(networkFilePath) + ")" : "");
                                }));
                            }
                            else
                            {
                                this.Text = "Nornetix Network Tool" + (network.DriverConnectionType != DriverConnectionType.NoConnection ? " (" + network.DriverConnectionType.ToString() + ")" : "") + (networkFilePath != "" ? " (" + Path.GetFileName(networkFilePath) + ")" : "");
                            }

                            break;
                        #endregion

                        case GuiMode.OfflineNoFile:
                            #region OfflineNoFile

                            barCheckItemCalibration.Enabled = false;
                            barCheckItemTreeView.Enabled = false;
                            barCheckItemTableView.Enabled = false;
                            barCheckItemCommunication.Enabled = false;
                            barCheckItemModBus.Enabled = false;
                            barCheckItemModBus.Visibility = BarItemVisibility.Always;

                            barCheckItemHeatPumpAnalysis.Enabled = false;

                            barCheckItemHealth.Enabled = false;
                            barCheckItemCommander.Enabled = false;

                            ribbonPageGroupCategory.Visible = false;
                            ribbonPageGroupNetwork.Visible = false;
                            barToggleSwitchItemInstaller.Enabled = false;
                            barToggleSwitchItemVisualize.Enabled = false;

                            ribbonPageGroupSystemAction.Visible = false;
                            barButtonItemRebootComponent.Enabled = false;
                            barButtonItemFactorySettingsComponent.Enabled = false;
                            ribbonPageGroupComponentAction.Visible = false;
                            barButtonItemUpdateFirmware.Enabled = false;
                            barButtonItemConnectToNetwork.Visibility = BarItemVisibility.Always;
                            barButtonItemConnectToNetwork.Enabled = true;
                            barCheckItemFileInformation.Enabled = true;
                            barButtonItemOpen.Enabled = true;
                            barButtonItemSave.Enabled = false;
                            barButtonItemSaveAs.Enabled = false;
                            barButtonItemEmail.Enabled = false;
                            barButtonItemUploadDnt.Enabled = false;
                            barCheckItemReport.Enabled = false;
                            barCheckItemModBus.Enabled = false;
                            barCheckItemModBus.Visibility = BarItemVisibility.Always;
                            barButtonItemRefreshAll.Enabled = false;
                            barButtonItemRefreshSelection.Enabled = false;
                            barToggleSwitchItemAutomaticRefresh.Enabled = false;
                            barButtonItemCloseFile.Enabled = false;
                            barButtonItemCloseFile.Visibility = BarItemVisibility.Never;
                            barCheckItemUnlock.Enabled = false;

                            if (this.InvokeRequired)
                            {

                                this.Invoke(new Action(() =>
                                {
                                    this.Text = "Nornetix Network Tool - OFFLINE";
                                }));
                            }
                            else
                            {
                                this.Text = "Nornetix Network Tool - OFFLINE";
                            }
                            break;
                        #endregion

                        case GuiMode.OfflineWithFileWithModbus:
                            #region OfflineWithFileWithModbus

                            barCheckItemCalibration.Enabled = true;
                            barCheckItemTreeView.Enabled = true;
                            barCheckItemTableView.Enabled = true;
                            barCheckItemCommunication.Enabled = true;
                            barCheckItemModBus.Enabled = true;
                            barCheckItemModBus.Visibility = BarItemVisibility.Always;

                            if (network != null && network.Components != null && network.Components[1].Type == Constants.ComponentType.NornetixBoxEco)
                            {
                                barCheckItemHeatPumpAnalysis.Enabled = true;
                                barCheckItemHeatPumpAnalysis.Visibility = BarItemVisibility.Always;
                            }
                            else
                            {
                                barCheckItemHeatPumpAnalysis.Enabled = false;
                                barCheckItemHeatPumpAnalysis.Visibility = BarItemVisibility.Never;
                            }

                            barCheckItemHealth.Enabled = true;
                            barCheckItemCommander.Enabled = false;

                            ribbonPageGroupCategory.Visible = true;
                            ribbonPageGroupNetwork.Visible = true;
                            barToggleSwitchItemInstaller.Enabled = false;
                            barToggleSwitchItemVisualize.Enabled = false;

                            ribbonPageGroupSystemAction.Visible = false;
                            barButtonItemRebootComponent.Enabled = false;
                            barButtonItemFactorySettingsComponent.Enabled = false;
                            ribbonPageGroupComponentAction.Visible = false;
                            barButtonItemUpdateFirmware.Enabled = false;
                            barButtonItemConnectToNetwork.Visibility = BarItemVisibility.Never;
                            barButtonItemConnectToNetwork.Enabled = false;
                            barCheckItemFileInformation.Enabled = true;
                            barButtonItemOpen.Enabled = true;
                            barButtonItemSave.Enabled = true;
                            barButtonItemSaveAs.Enabled = true;
                            barButtonItemEmail.Enabled = true;
                            barButtonItemUploadDnt.Enabled = true;
                            barCheckItemReport.Enabled = true;
                            barCheckItemModBus.Enabled = true;
                            barCheckItemModBus.Visibility = BarItemVisibility.Always;
                            barButtonItemRefreshAll.Enabled = false;
                            barButtonItemRefreshSelection.Enabled = false;
                            barToggleSwitchItemAutomaticRefresh.Enabled = false;
                            barButtonItemCloseFile.Enabled = true;
                            barButtonItemCloseFile.Visibility = BarItemVisibility.Always;
                            barCheckItemUnlock.Enabled = false;

                            if (this.InvokeRequired)
                            {

                                this.Invoke(new Action(() =>
                                {
                                    this.Text = "Nornetix Network Tool - OFFLINE (" + Path.GetFileName(networkFilePath) + ")";
                                }));
                            }
                            else
                            {
                                this.Text = "Nornetix Network Tool - OFFLINE (" + Path.GetFileName(networkFilePath) + ")";
                            }
                            break;
                        #endregion

                        case GuiMode.OfflineWithFileNoModBus:
                            #region OfflineWithFileNoModBus

                            barCheckItemCalibration.Enabled = true;
                            barCheckItemTreeView.Enabled = true;
                            barCheckItemTableView.Enabled = true;
                            barCheckItemCommunication.Enabled = true;
                            barCheckItemModBus.Enabled = true;
                            barCheckItemModBus.Visibility = BarItemVisibility.Never;

                            if (network != null && network.Components != null && network.Components[1].Type == Constants.ComponentType.NornetixBoxEco)
                            {
                                barCheckItemHeatPumpAnalysis.Enabled = true;
                                barCheckItemHeatPumpAnalysis.Visibility = BarItemVisibility.Always;
                            }
                            else
                            {
                                barCheckItemHeatPumpAnalysis.Enabled = false;
                                barCheckItemHeatPumpAnalysis.Visibility = BarItemVisibility.Never;
                            }

                            barCheckItemHealth.Enabled = true;
                            barCheckItemCommander.Enabled = false;

                            ribbonPageGroupCategory.Visible = true;
                            ribbonPageGroupNetwork.Visible = true;
                            barToggleSwitchItemInstaller.Enabled = false;
                            barToggleSwitchItemVisualize.Enabled = false;

                            ribbonPageGroupSystemAction.Visible = false;
                            barButtonItemRebootComponent.Enabled = false;
                            barButtonItemFactorySettingsComponent.Enabled = false;
                            ribbonPageGroupComponentAction.Visible = false;
                            barButtonItemUpdateFirmware.Enabled = false;
                            barButtonItemConnectToNetwork.Visibility = BarItemVisibility.Never;
                            barButtonItemConnectToNetwork.Enabled = false;
                            barCheckItemFileInformation.Enabled = true;
                            barButtonItemOpen.Enabled = true;
                            barButtonItemSave.Enabled = true;
                            barButtonItemSaveAs.Enabled = true;
                            barButtonItemEmail.Enabled = true;
                            barButtonItemUploadDnt.Enabled = true;
                            barCheckItemReport.Enabled = true;
                            barCheckItemModBus.Enabled = false;
                            barCheckItemModBus.Visibility = BarItemVisibility.Never;
                            barButtonItemRefreshAll.Enabled = false;
                            barButtonItemRefreshSelection.Enabled = false;
                            barToggleSwitchItemAutomaticRefresh.Enabled = false;
                            barButtonItemCloseFile.Enabled = true;
                            barButtonItemCloseFile.Visibility = BarItemVisibility.Always;
                            barCheckItemUnlock.Enabled = false;

                            if (this.InvokeRequired)
                            {

                                this.Invoke(new Action(() =>
                                {
                                    this.Text = "Nornetix Network Tool - OFFLINE (" + Path.GetFileName(networkFilePath) + ")";
                                }));
                            }
                            else
                            {
                                this.Text = "Nornetix Network Tool - OFFLINE (" + Path.GetFileName(networkFilePath) + ")";
                            }
                            break;
                            #endregion

                    }

                    barCheckItemModBus.Visibility = BarItemVisibility.Never;
                    barCheckItemReport.Enabled = false;
                    barCheckItemModBus.Enabled = false;
                    ribbonPageDocument.Visible = false;
                }
                catch (Exception) { }
            }
        }
    }
}
