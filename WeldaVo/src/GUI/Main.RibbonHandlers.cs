/*
 * Ribbon and status-bar handlers for the main form: ribbon clicks switch the central view, open
 * and save network files, toggle service features, send commands to nodes, and open help pages or
 * dialogs. Network progress callbacks feed setStatusActionProgress and LastInfoUpdate, which turn
 * an action type and phase into status-bar text and an icon. Switching views always follows the
 * same order: record viewType, save and remove the current mainMDI, let
 * SetVisibilityRibbonControls build the replacement, then add it to panelControl1. Callbacks that
 * need an answer from the user marshal a modal dialog onto the UI thread and block the caller
 * until it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using WeldaVo.Components;
using System.Threading;
using WeldeRa;
using System.Threading.Tasks;
using System.IO;
using WeldeRa.BusinessObjects.User;
// The help items open their addresses through ShellOpen: Mono on Linux does not hand them to xdg-open.
using Process = WeldaVo.GUI.ShellOpen;

namespace WeldaVo.GUI
{
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Attributes & Properties

        /// <summary>
        /// Turning visualisation on points Network.Instance.VisualisedComponent at the selected
        /// node's number; turning it off writes -1.
        /// </summary>
        public bool VisualisationActive
        {
            get { return visualisationActive; }
            set
            {
                visualisationActive = value;
                // If no component is selected when visualisation is switched on,
                // VisualisedComponent keeps whatever value it already had.
                if (value)
                {
                    if (mainMDI != null && mainMDI.SelectedComponent != null)
                    {
                        Network.Instance.VisualisedComponent = mainMDI.SelectedComponent.Nodenumber;
                    }
                }
                else
                {
                    Network.Instance.VisualisedComponent = -1;
                }
            }
        }

        #endregion Attributes & Properties

        #region Network communication

        #region Updating Status label

        /// <summary>
        /// The caption starts empty and the icon starts as OK. A branch that sets neither, such as
        /// Reboot, ClearCalibration or UpdateNornetixBox while still running, therefore clears the
        /// label and shows the OK icon. A nodeNumber of -1 means the action is not tied to one
        /// node.
        /// </summary>
        private void setStatusActionProgress(Constants_DNT.ActionType actionType, int nodeNumber, bool actionStarted, bool success, Constants.Setting setting)
        {
            // Both defaults are set before the switch, so a case that assigns neither still
            // produces a valid caption and icon.
            string caption = "";
            Image icon = imageCollectionStatus.Images["OK"];
            switch (actionType)
            {
                #region Setting a parameter

                // The REFRESH icon shows while the setting is in flight and is replaced by OK or
                // FAILED once it finishes. For example, node 5 finishing successfully builds
                // "Setting" + " of node 5" + " changed: " + " OK", which reads "Setting of node 5
                // changed:  OK".
                case Constants_DNT.ActionType.Setting:
                    caption = "Setting";
                    icon = imageCollectionStatus.Images["REFRESH"];
                    if (nodeNumber != -1)
                    {
                        caption += " of node " + nodeNumber;
                    }
                    if (!actionStarted)
                    {
                        caption += " changed: ";
                        if (success)
                        {
                            caption += " OK";
                            icon = imageCollectionStatus.Images["OK"];
                        }
                        else
                        {
                            caption += " FAILED";
                            icon = imageCollectionStatus.Images["FAILED"];
                        }
                    }
                    break;

                #endregion Setting a parameter

                #region Basic refresh, comm refresh, refreshversion

                // These refresh kinds share one caption scheme. A node-specific call names the
                // node, and a nodeNumber of -1 describes the whole network.
                case Constants_DNT.ActionType.Refresh:
                case Constants_DNT.ActionType.ManualRefreshAll:
                case Constants_DNT.ActionType.ManualRefreshDeviceSpecific:
                case Constants_DNT.ActionType.ManualRefreshSensors:
                case Constants_DNT.ActionType.ManualRefreshErrors:
                case Constants_DNT.ActionType.ManualRefreshUserSettings:
                case Constants_DNT.ActionType.ManualRefreshServiceSettings:
                case Constants_DNT.ActionType.ManualRefreshDeviceSpecific_EcoFlow:
                case Constants_DNT.ActionType.ManualRefreshDeviceSpecific_EcoCompressor:
                case Constants_DNT.ActionType.ManualRefreshDeviceSpecific_EcoEev:
                case Constants_DNT.ActionType.ManualRefreshAllErrors:
                    if (nodeNumber != -1)
                    {
                        // Until every component has been loaded once, the text says "Initial"
                        // rather than "Refreshing". For example, node 3 starting before the
                        // initial load shows "Initial info update of node 3...".
                        if (network.AllComponentsInitiallyLoaded)
                        {
                            caption = "Refreshing info of node " + nodeNumber;
                        }
                        else
                        {
                            caption = "Initial info update of node " + nodeNumber;
                        }
                        icon = imageCollectionStatus.Images["REFRESH"];
                        if (!actionStarted)
                        {
                            caption += " done";
                            icon = imageCollectionStatus.Images["OK"];
                        }
                        else
                        {
                            caption += "...";
                        }
                    }
                    else
                    {
                        if (!actionStarted)
                        {
                            // A finished network-wide refresh is stamped with the local time, as
                            // in "Done (@14:05:09)".
                            caption = "Done (@" + DateTime.Now.ToString("HH:mm:ss") + ")";
                            icon = imageCollectionStatus.Images["OK"];
                        }
                        else
                        {
                            if (network.AllComponentsInitiallyLoaded)
                            {
                                caption = "Refreshing basic info...";
                            }
                            else
                            {
                                caption = "Initial basic info update...";
                            }
                            icon = imageCollectionStatus.Images["REFRESH"];
                        }
                    }
                    break;
                case Constants_DNT.ActionType.RfStats:
                    if (actionStarted)
                    {
                        caption = "Refreshing communication info...";
                        icon = imageCollectionStatus.Images["REFRESH"];
                    }
                    else
                    {
                        caption = "Done (@" + DateTime.Now.ToString("HH:mm:ss") + ")";
                        icon = imageCollectionStatus.Images["OK"];
                    }
                    break;
                case Constants_DNT.ActionType.RefreshVersion:
                    if (actionStarted)
                    {
                        caption = "Initial version/serial info update...";
                        icon = imageCollectionStatus.Images["REFRESH"];
                    }
                    else
                    {
                        caption = "Done (@" + DateTime.Now.ToString("HH:mm:ss") + ")";
                        icon = imageCollectionStatus.Images["OK"];
                    }
                    break;

                #endregion Basic refresh, comm refresh, refreshversion

                #region Reboot

                // While a reboot is running, the caption stays empty and the icon stays OK. Only
                // completion writes a message.
                case Constants_DNT.ActionType.Reboot:
                    if (!actionStarted)
                    {
                        caption = "Node " + nodeNumber + " rebooted";
                        icon = imageCollectionStatus.Images["OK"];
                    }
                    break;

                #endregion Reboot

                // When the firmware update finishes, this branch closes the dialog that
                // barButtonItemUpdateFirmware_ItemClick stored.
                case Constants_DNT.ActionType.UpdateNornetixBox:
                    if (!actionStarted)
                    {
                        if (updateNornetixBoxDialog != null)
                        {
                            // Close runs on the dialog's own thread, because this callback may
                            // arrive on another thread.
                            if (updateNornetixBoxDialog.InvokeRequired)
                            {
                                updateNornetixBoxDialog.Invoke(new Action(() =>
                                {
                                    updateNornetixBoxDialog.Close();
                                }));
                            }
                            else
                            {
                                updateNornetixBoxDialog.Close();
                            }
                            // Clearing the field means a second completion call finds no dialog
                            // and skips the close.
                            updateNornetixBoxDialog = null;
                        }

                        caption = "Update finished";
                        icon = imageCollectionStatus.Images["OK"];
                    }
                    break;

                case Constants_DNT.ActionType.ClearCalibration:
                    if (!actionStarted)
                    {
                        caption = "Calibration cleared";
                        icon = imageCollectionStatus.Images["OK"];
                    }
                    break;

                #region Visualize, Installer settings

                // These action kinds return before the two assignments below, so the status label
                // keeps its current caption and icon.
                case Constants_DNT.ActionType.Visualize:
                case Constants_DNT.ActionType.Installer:
                case Constants_DNT.ActionType.Location:
                case Constants_DNT.ActionType.AutoUpdateFunctions:
                    return;

                #endregion Visualize, Installer settings
            }

            barStaticItemStatus.Caption = caption;
            barStaticItemStatus.Glyph = icon;
        }

        #endregion Updating Status label

        /// <summary>
        /// Sets the "last update" caption, marshalling the write onto the status bar's thread when
        /// called from elsewhere.
        /// </summary>
        public void LastInfoUpdate(DateTime time)
        {
            if (ribbonStatusBar.InvokeRequired)
            {
                ribbonStatusBar.Invoke(new Action(() =>
                {
                    // DateTime.MinValue clears the caption. In offline mode the date is shown
                    // along with the time, otherwise only HH:mm:ss.
                    barStaticItemLastInfoUpdate.Caption = (time != DateTime.MinValue) ? ("Last update: " + ((!network.OfflineMode) ? time.ToString("HH:mm:ss") : time.ToString("dd/MM/yy HH:mm:ss"))) : "";
                }));
            }
            else
            {
                barStaticItemLastInfoUpdate.Caption = (time != DateTime.MinValue) ? ("Last info update: " + ((!network.OfflineMode) ? time.ToString("HH:mm:ss") : time.ToString("dd/MM/yy HH:mm:ss"))) : "";
            }
        }

        /// <summary>
        /// Adapts the out-parameter event signature to UserActionDelegate.
        /// </summary>
        private void UserActionEventHandler(Constants.DriverUserActions userAction, string userActionInfo, out bool result)
        {
            result = UserActionDelegate(userAction, userActionInfo);
        }

        /// <summary>
        /// Shows a modal UserActionMessageBox and returns true only when the user confirms with OK.
        /// </summary>
        public bool UserActionDelegate(Constants.DriverUserActions userAction, string userActionInfo)
        {
            bool result = false;
            // Control.Invoke is synchronous, so the calling thread waits until the dialog closes,
            // and result is assigned before the return below.
            base.Invoke(new MethodInvoker(() =>
            {
                UserActionMessageBox box = new UserActionMessageBox(userAction, userActionInfo);
                DialogResult r = box.ShowDialog();
                result = (r == DialogResult.OK);
            }));
            return result;
        }

        // Asks the user for the unlock code of a locked NornetixBox.
        private void UnlockEventHandler(out int code)
        {
            // If the dialog is closed with anything other than OK, the reported code stays 0.
            int res = 0;
            // The dialog is created on the UI thread through the synchronous Invoke, so the out
            // parameter is set only after the user has answered.
            base.Invoke(new MethodInvoker(() =>
            {
                UnlockCode box = new UnlockCode();
                DialogResult r = box.ShowDialog();
                if(r == DialogResult.OK)
                {
                    res = box.Result;
                }
            }));
            code = res;
        }

        #endregion Network communication

        #region GUI

        #region General functions

        #region Category buttons

        /// <summary>
        /// Maps the clicked ribbon item's Name to a view type. The strings must match the designer
        /// names exactly, and any name not listed falls through to the NoConnection view.
        /// </summary>
        private void barButtonItemCategory_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (e.Item.Name)
            {
                case "barCheckItemTreeView":
                    selectViewType(Constants_DNT.ViewType.TreeView);
                    break;
                case "barCheckItemTableView":
                    selectViewType(Constants_DNT.ViewType.TableView);
                    break;
                case "barCheckItemCommunication":
                    selectViewType(Constants_DNT.ViewType.Communication);
                    break;
                case "barCheckItemCalibration":
                    selectViewType(Constants_DNT.ViewType.Calibration);
                    break;
                case "barCheckItemHeatPumpAnalysis":
                    selectViewType(Constants_DNT.ViewType.HeatPumpAnalysis);
                    break;
                case "barCheckItemHealth":
                    selectViewType(Constants_DNT.ViewType.Health);
                    break;
                case "barCheckItemFileInformation":
                    selectViewType(Constants_DNT.ViewType.FileInformation);
                    break;
                case "barCheckItemModBus":
                    selectViewType(Constants_DNT.ViewType.DocumentModBusView);
                    break;
                case "barCheckItemCommander":
                    selectViewType(Constants_DNT.ViewType.Commander);
                    break;
                case "barCheckItemReport":
                    selectViewType(Constants_DNT.ViewType.DocumentSystemReport);
                    break;
                default:
                    selectViewType(Constants_DNT.ViewType.NoConnection);
                    break;
            }
        }

        #endregion Category buttons

        /// <summary>
        /// Switches the central view. It checks the matching category item, saves and discards the
        /// current child control, and adds whatever SetVisibilityRibbonControls creates.
        /// </summary>
        public void selectViewType(Constants_DNT.ViewType selectedViewType)
        {
            try
            {
                viewType = selectedViewType;
                #region Select new viewType radiobutton
                // View types without a case here, such as NoConnection, leave the category check
                // items as they are.
                switch (selectedViewType)
                {
                    case Constants_DNT.ViewType.TreeView:
                        barCheckItemTreeView.Checked = true;
                        break;
                    case Constants_DNT.ViewType.TableView:
                        barCheckItemTableView.Checked = true;
                        break;
                    case Constants_DNT.ViewType.Communication:
                        barCheckItemCommunication.Checked = true;
                        break;
                    case Constants_DNT.ViewType.Calibration:
                        barCheckItemCalibration.Checked = true;
                        break;
                    case Constants_DNT.ViewType.HeatPumpAnalysis:
                        barCheckItemHeatPumpAnalysis.Checked = true;
                        break;
                    case Constants_DNT.ViewType.Health:
                        barCheckItemHealth.Checked = true;
                        break;
                    case Constants_DNT.ViewType.FileInformation:
                        barCheckItemFileInformation.Checked = true;
                        break;
                    case Constants_DNT.ViewType.DocumentSystemReport:
                        barCheckItemReport.Checked = true;
                        break;
                    case Constants_DNT.ViewType.DocumentModBusView:
                        barCheckItemModBus.Checked = true;
                        break;
                    case Constants_DNT.ViewType.Commander:
                        barCheckItemCommander.Checked = true;
                        break;
                }
                #endregion Select new viewType radiobutton
                // The old view's settings are saved before it is removed, so they are kept when
                // the view is left.
                if (mainMDI != null)
                {
                    mainMDI.SaveViewSettings();
                    panelControl1.Controls.Remove(mainMDI);
                    mainMDI = null;
                }
                SetVisibilityRibbonControls();
                // mainMDI was just set to null, so this add runs only if
                // SetVisibilityRibbonControls assigned a new child control.
                if (mainMDI != null)
                {
                    // When called off the UI thread, the control is added through Invoke on
                    // panelControl1.
                    if (panelControl1.InvokeRequired)
                    {
                        panelControl1.Invoke(new Action(() =>
                        {
                            panelControl1.Controls.Add(mainMDI);
                        }));
                    }
                    else
                    {
                        panelControl1.Controls.Add(mainMDI);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region Document world

        /// <summary>
        /// Runs the same teardown and rebuild as selectViewType for DocumentNetworkView, without
        /// checking any category item.
        /// </summary>
        private void barButtonItemDocumentNetwork_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                viewType = Constants_DNT.ViewType.DocumentNetworkView;
                if (mainMDI != null)
                {
                    mainMDI.SaveViewSettings();
                    panelControl1.Controls.Remove(mainMDI);
                    mainMDI = null;
                }
                SetVisibilityRibbonControls();
                if (mainMDI != null)
                {
                    if (panelControl1.InvokeRequired)
                    {
                        panelControl1.Invoke(new Action(() =>
                        {
                            panelControl1.Controls.Add(mainMDI);
                        }));
                    }
                    else
                    {
                        panelControl1.Controls.Add(mainMDI);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion Document world

        private void barToggleSwitchItemInstaller_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The toggle's state is copied straight to network.Installer.
            network.Installer = barToggleSwitchItemInstaller.Checked;
        }

        #endregion General functions

        #region Ribbonpage: Help
        /// <summary>
        /// Each manual button first tries the PDF shipped under the application folder. If that
        /// throws, it opens the online copy, and only when both fail does it show an error box.
        /// </summary>
        private void barButtonItemDntManualNl_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + "\\Manuals\\Nornetix Network Tool.pdf");
            }
            catch (Exception)
            {
                try
                {
                    Process.Start("http://www.vendor.example/Wes/CDN/1/Attachments/nornetix-network-tool-handleiding-(nl)-LowRes_635726364463403026.pdf");
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("Error while opening help file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void barButtonItemDntManualEn_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + "\\Manuals\\Nornetix Network Tool_EN.pdf");
            }
            catch (Exception)
            {
                try
                {
                    Process.Start("http://www.vendor.example/Wes/CDN/1/Attachments/nornetix-network-tool-manual-(en)-LowRes_635726364541800865.pdf");
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("Error while opening help file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void barButtonItemDntManualFr_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + "\\Manuals\\Nornetix Network Tool_FR.pdf");
            }
            catch (Exception)
            {
                try
                {
                    Process.Start("http://www.vendor.example/Wes/CDN/1/Attachments/nornetix-network-tool-manuel%20utilisateur-(fr)-LowRes_635726364534450130.pdf");
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("Error while opening help file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// These two open a fixed web page with no local fallback.
        /// </summary>
        private void barButtonItemNornetixUserManual_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start("http://www.vendor.example/gh");
        }

        private void barButtonItemNornetixUserManualFr_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start("http://www.vendor.example/be-fr-gh");
        }

        /// <summary>
        /// Picks the installer page from the type of the component returned by
        /// network.Component(1). An unknown type, or an empty or null component list, opens the
        /// general installer page.
        /// </summary>
        private void barButtonItemNornetixInstallerManualNl_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The count check keeps network.Component(1) from being called when nothing is loaded.
            if (network.Components != null && network.Components.Count > 0)
            {
                Constants.ComponentType type = network.Component(1).Type;
                if (type == Constants.ComponentType.NornetixBoxFocus || type == Constants.ComponentType.NornetixBoxFocus2)
                {
                    Process.Start("http://www.vendor.example/nl-nl-producten/nl-nl-luchtafvoer/nl-nl-mechanische-afvoer/nl-nl-ducoboxfocus");
                }
                else if (type == Constants.ComponentType.NornetixBoxSilent)
                {
                    Process.Start("http://www.vendor.example/nl-nl-producten/nl-nl-luchtafvoer/nl-nl-mechanische-afvoer/nl-nl-ducoboxsilent");
                }
                else if (type == Constants.ComponentType.IqUnitDin)
                {
                    Process.Start("http://www.vendor.example/nl-nl-producten/nl-nl-ventilatiesystemen/nl-nl-nornetix-wtw-system/nl-nl-iq-unit");
                }
                else if (type == Constants.ComponentType.IntelliAirValve)
                {
                    Process.Start("http://www.vendor.example/nl-nl-producten/nl-nl-luchtafvoer/intelligente-regelklep/intelli-air-valve");
                }
                else
                {
                    Process.Start("http://www.vendor.example/nornetix-installateur");
                }
            }
            else
            {
                Process.Start("http://www.vendor.example/nornetix-installateur");
            }
        }

        /// <summary>
        /// Same selection as the Dutch handler, with pages for the Belgian Dutch site.
        /// </summary>
        private void barButtonItemNornetixInstallerManualBe_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (network.Components != null && network.Components.Count > 0)
            {
                Constants.ComponentType type = network.Component(1).Type;
                if (type == Constants.ComponentType.NornetixBoxFocus || type == Constants.ComponentType.NornetixBoxFocus2)
                {
                    Process.Start("http://www.vendor.example/producten/luchtafvoer/mechanische-afvoer/nl-be-ducoboxfocus");
                }
                else if (type == Constants.ComponentType.NornetixBoxSilent)
                {
                    Process.Start("http://www.vendor.example/producten/luchtafvoer/mechanische-afvoer/nl-be-ducoboxsilent");
                }
                else if (type == Constants.ComponentType.IqUnitDin)
                {
                    Process.Start("http://www.vendor.example/nl-nl-producten/nl-nl-ventilatiesystemen/nl-nl-nornetix-wtw-system/nl-nl-iq-unit");
                }
                else if (type == Constants.ComponentType.IntelliAirValve)
                {
                    Process.Start("http://www.vendor.example/producten/luchtafvoer/be-nl-intelligente-regelklep/be-nl-intelli-air-valve");
                }
                else
                {
                    Process.Start("http://www.vendor.example/nornetix-installateur-be");
                }
            }
            else
            {
                Process.Start("http://www.vendor.example/nornetix-installateur-be");
            }
        }
        /// <summary>
        /// Same selection again, with pages for the Belgian French site and the same fallbacks.
        /// </summary>
        private void barButtonItemNornetixInstallerManualBeFr_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (network.Components != null && network.Components.Count > 0)
            {
                Constants.ComponentType type = network.Component(1).Type;
                if (type == Constants.ComponentType.NornetixBoxFocus || type == Constants.ComponentType.NornetixBoxFocus2)
                {
                    Process.Start("http://www.vendor.example/produits/evacuation-de-lair/evacuation-mecanique/fr-be-ducoboxfocus");
                }
                else if (type == Constants.ComponentType.NornetixBoxSilent)
                {
                    Process.Start("http://www.vendor.example/produits/evacuation-de-lair/evacuation-mecanique/fr-be-ducoboxsilent");
                }
                else if (type == Constants.ComponentType.IqUnitDin)
                {
                    Process.Start("http://www.vendor.example/producten/ventilatiesystemen/nornetix-wtw-system/be-nl-iq-unit");
                }
                else if (type == Constants.ComponentType.IntelliAirValve)
                {
                    Process.Start("http://www.vendor.example/producten/luchtafvoer/intelligente-regelklep/intelli-air-valve");
                }
                else
                {
                    Process.Start("http://www.vendor.example/fr-be-nornetix-installateur");
                }
            }
            else
            {
                Process.Start("http://www.vendor.example/fr-be-nornetix-installateur");
            }
        }

        private void barButtonItemCheckForUpdates_ItemClick(object sender, ItemClickEventArgs e)
        {
            checkForUpdate(false);
        }

        #endregion Ribbonpage: Help

        #region Saving, loading, Closing

        /// <summary>
        /// Close raises the form's normal closing sequence.
        /// </summary>
        private void barButtonItemExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void barButtonItemOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Cancelling the dialog, or choosing a file that no longer exists, leaves the current
            // network and path untouched.
            if (openFileDialogDntFiles.ShowDialog() == DialogResult.OK)
            {
                // openNornetixNetworkToolFile takes no argument and reads networkFilePath, so the
                // path must be stored first.
                if (File.Exists(openFileDialogDntFiles.FileName))
                {
                    networkFilePath = openFileDialogDntFiles.FileName;
                    openNornetixNetworkToolFile();
                }
            }
        }

        /// <summary>
        /// Drops the loaded network and returns the form to the no-connection view.
        /// </summary>
        private void barButtonItemCloseFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Clearing Components and networkFilePath before checkGuiMode and the rebuild
                // means the new view sees no loaded network.
                Network.Instance.Components = null;
                networkFilePath = "";
                checkGuiMode();
                viewType = Constants_DNT.ViewType.NoConnection;
                // Unlike selectViewType, this removes the current view without calling
                // SaveViewSettings.
                if (mainMDI != null)
                {
                    panelControl1.Controls.Remove(mainMDI);
                    mainMDI = null;
                }
                SetVisibilityRibbonControls();
                if(mainMDI != null)
                {
                    panelControl1.Controls.Add(mainMDI);
                }
                barStaticItemStatus.Caption = "File closed";
                barStaticItemStatus.Glyph = imageCollectionStatus.Images["OK"];
                // The last-update caption is blanked because no network data is loaded any more.
                barStaticItemLastInfoUpdate.Caption = "";
            }
            catch (Exception)
            {
            }
        }

        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty networkFilePath means the network has no file yet, so the user is sent
            // through Save As to choose one.
            if (networkFilePath != "")
            {
                saveNornetixNetworkToolFile(networkFilePath, false);
            }
            else
            {
                // The null arguments are fine because the Save As handler reads neither of them.
                barButtonItemSaveAs_ItemClick(null, null);
            }
        }

        private void barButtonItemSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog is pre-filled with createDefaultFileName so the user starts from a
            // suggested name.
            saveFileDialogDntFiles.FileName = createDefaultFileName();
            if (saveFileDialogDntFiles.ShowDialog() == DialogResult.OK)
            {
                saveNornetixNetworkToolFile(saveFileDialogDntFiles.FileName, false);
            }
        }

        private void barButtonItemMail_ItemClick(object sender, ItemClickEventArgs e)
        {
            emailNornetixNetworkToolFile();
        }

        private async void barButtonItemUploadDnt_ItemClick(object sender, ItemClickEventArgs e)
        {
            // uploadDntToCloud is called without await, so the handler returns as soon as that
            // call does.
            uploadDntToCloud();
        }

        private void barButtonItemAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The About form opens without a modal loop, so the main window stays usable.
            new About().Visible = true;
        }
        #endregion Saving, loading, Closing

        #region Ribbonpage: Advanced

        // Service mode
        private void barCheckItemService_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The initializing flag keeps this handler from acting while the form is setting up
            // its controls.
            if (!initializing)
            {
                // Settings.Default.S0 is emptied and saved on every toggle, whichever way it goes.
                WeldaVo.Properties.Settings.Default.S0 = "";
                WeldaVo.Properties.Settings.Default.Save();

                if (barCheckItemService.Checked == false)
                {
                    Service = false;
                }
                else
                {
                    // Entering service mode requires a successful ServiceLogin. On cancel or
                    // failure, the check item is unchecked again and Service stays as it was.
                    ServiceLogin loginbox = new ServiceLogin();
                    if (loginbox.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        Service = true;
                    }
                    else
                    {
                        barCheckItemService.Checked = false;
                    }
                }

                // The selected component's GUI is refreshed so its controls match the new Service
                // state.
                if (mainMDI != null)
                {
                    mainMDI.RefreshSelectedComponentGui();
                }

                // In service mode the Commander, driver log and unlock items appear, and their
                // checks are restored from saved settings.
                if (Service == true)
                {
                    barCheckItemCommander.Visibility = BarItemVisibility.Always;
                    barCheckItemDriverLog.Visibility = BarItemVisibility.Always;
                    if (WeldaVo.Properties.Settings.Default.DriverLog == true)
                    {
                        barCheckItemDriverLog.Checked = true;
                    }
                    else
                    {
                        barCheckItemDriverLog.Checked = false;
                    }

                    barCheckItemUnlock.Visibility = BarItemVisibility.Always;
                    if (WeldaVo.Properties.Settings.Default.UnlockComponent == true)
                    {
                        barCheckItemUnlock.Checked = true;
                    }
                    else
                    {
                        barCheckItemUnlock.Checked = false;
                    }
                }
                else
                {
                    // Outside service mode these items are hidden and their checks reset: the
                    // driver log to false and unlock to true.
                    barCheckItemCommander.Visibility = BarItemVisibility.Never;
                    barCheckItemDriverLog.Visibility = BarItemVisibility.Never;
                    barCheckItemDriverLog.Checked = false;
                    barCheckItemUnlock.Visibility = BarItemVisibility.Never;
                    barCheckItemUnlock.Checked = true;
                }
            }
        }

        /// <summary>
        /// Driver log function
        /// </summary>
        private void barCheckItemDriverLog_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Driver logging is persisted only in service mode. Otherwise the network's DriverLog
            // is forced off, whatever the check item shows.
            if (!initializing)
            {
                if (Service)
                {
                    network.DriverLog = barCheckItemDriverLog.Checked;
                    WeldaVo.Properties.Settings.Default.DriverLog = barCheckItemDriverLog.Checked;
                    WeldaVo.Properties.Settings.Default.Save();
                }
                else
                {
                    network.DriverLog = false;
                }
            }
        }

        private void barCheckItemUnlock_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // As with the driver log, the unlock choice reaches the network and settings only in
            // service mode. Unlike that handler, this one has no initializing check.
            if (Service)
            {
                network.UnlockComponent = barCheckItemUnlock.Checked;
                WeldaVo.Properties.Settings.Default.UnlockComponent = barCheckItemUnlock.Checked;
                WeldaVo.Properties.Settings.Default.Save();
            }
            else
            {
                network.UnlockComponent = false;
            }
        }

        #endregion Ribbonpage: Advanced

        #region Ribbonpage: Visualisation

        private void barToggleSwitchItemVisualize_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Goes through the VisualisationActive property so the network's visualised node is
            // updated along with the flag.
            VisualisationActive = barToggleSwitchItemVisualize.Checked;
        }

        #endregion Ribbonpage: Visualisation

        #region Ribbonpage: Communication

        private void barButtonItemRebootComponent_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sends a reboot to the node of the currently selected component. Completion is
            // reported through the Reboot branch of setStatusActionProgress.
            Network.Instance.RebootComponent(mainMDI.SelectedComponent.Nodenumber);
        }

        private void barButtonItemFactorySettingsComponent_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Defaults are loaded first, then the node is refreshed so the GUI reads back the
            // reset values.
            Network.Instance.LoadDefaultsComponent(mainMDI.SelectedComponent.Nodenumber);
            Network.Instance.RefreshComponent(mainMDI.SelectedComponent.Nodenumber);
        }

        private void barButtonItemConnectToNetwork_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The no-connection view is put into its connecting state before the background
            // connect starts.
            if (mainMDI is UserControlChildNoConnection)
            {
                (mainMDI as UserControlChildNoConnection).SetConnecting();
            }
            connectToNetworkBackgroundworker();
        }

        private void barButtonItemRefreshAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Refresh is requested only when a view exists, and the current viewType is passed to
            // the network.
            if (mainMDI != null)
            {
                network.RefreshAllInfo(viewType);
            }
        }

        private void barButtonItemRefreshSelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Needs both a view and a selected component. Otherwise the click does nothing.
            if (mainMDI != null && mainMDI.SelectedComponent != null)
            {
                network.RefreshComponent(mainMDI.SelectedComponent.Nodenumber);
            }
        }

        private void barToggleSwitchItemAutomaticRefresh_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The toggle's state is copied straight to network.AutoRefreshEnabled.
            network.AutoRefreshEnabled = barToggleSwitchItemAutomaticRefresh.Checked;
        }

        #endregion Ribbonpage: Communication

        #region Ribbonpage: Installer

        /// <summary>
        /// Offers a firmware update only when the chosen file's name differs from the version of
        /// the component returned by Component(1).
        /// </summary>
        private void barButtonItemUpdateFirmware_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (openFileDialogPsildrFiles.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(openFileDialogPsildrFiles.FileName))
                {
                    string filenameActiveFirmware = Path.GetFileNameWithoutExtension(openFileDialogPsildrFiles.FileName);
                    // Builds "ProductVersion.SoftwareVersion" for comparison with the file name
                    // without its extension. For example, ProductVersion 3 and SoftwareVersion 12
                    // give "3.12", so a file "fw\3.12.bin" counts as already installed.
                    string filenameNewFirmware = string.Format("{0}.{1}", Network.Instance.Component(1).ProductVersion , Network.Instance.Component(1).SoftwareVersion);

                    if (filenameActiveFirmware != filenameNewFirmware)
                    {
                        // The dialog is kept in a field so that the UpdateNornetixBox branch of
                        // setStatusActionProgress can close it when the update finishes.
                        updateNornetixBoxDialog = new UpdateNornetixBox(openFileDialogPsildrFiles.FileName);
                        // The dialog is shown modally and owned by this form, and the
                        // update-finished callback may close it.
                        updateNornetixBoxDialog.ShowDialog(this);
                    }
                    else
                    {
                        XtraMessageBox.Show(string.Format("NornetixBox up-to-date, The NornetixBox is already up-to-date ({0}.{1})", Network.Instance.Component(1).ProductVersion, Network.Instance.Component(1).SoftwareVersion), "Update error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion Ribbonpage: Installer

        #region Ribbonpage: User

        /// <summary>
        /// Tries to reuse the stored cloud session, falls back to the login screen if that fails,
        /// and opens the user editor only once connected.
        /// </summary>
        private void barButtonItemEditUserInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Task.Run runs the async authentication on a pool thread, so the blocking Wait
                // below is not waiting on work queued to this UI thread's context. Empty
                // credentials make it depend on the stored session.
                Task<bool> result = Task.Run(async () =>
                {
                    return await WeldeRa.NornetixCloudAPI.Instance.Authenticate(env, "", "", default(CancellationToken));
                });
                result.Wait();
                cloudConnected = result.Result;
                // The refresh token is saved after each successful authentication attempt.
                WeldaVo.Properties.Settings.Default.LastToken = WeldeRa.NornetixCloudAPI.Instance.GetRefreshToken(env);
                WeldaVo.Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
                // Any failure, including exceptions raised through Wait, is treated as not
                // connected.
                cloudConnected = false;
            }

            if (!cloudConnected)
            {
                var dialog = new LoginScreen(false); 
                dialog.ShowDialog();
                cloudConnected = dialog.loginSuccesful; 
                // user is replaced only on this path. After a silent authentication, the existing
                // user value is passed to the editor.
                user = dialog.loggedInUser;
            }

            if (cloudConnected)
            {
                EditUserInfo editUserInfo = new EditUserInfo(this, user);
                editUserInfo.ShowDialog(this);
            }
        }

        #endregion Ribbonpage: User

        #region Ribbonpage: Logout Current user
        private void barButtonItemLogOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The token and user are cleared and saved before closing, so the next start has no
            // stored session.
            WeldaVo.Properties.Settings.Default.LastToken = string.Empty;
            WeldaVo.Properties.Settings.Default.User = null;
            WeldaVo.Properties.Settings.Default.Save();
            this.Close();
        }
        #endregion
        #endregion GUI

    }
}
