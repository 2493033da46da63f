/*
 * Runs the network's background worker, a loop that lasts while refreshThreadActive holds. Each
 * pass first drains every queued QueueAction: settings, reboots, RF statistics, a firmware update
 * through the CSM driver, or raw commands. Then, if a refresh is due, it advances a state machine
 * by one step. The steps read the node list and versions, walk the nodes one per pass to refresh
 * or rebuild their components, drop components that left the network, and fetch and store RF
 * statistics. Queued actions therefore run between two steps rather than after a whole cycle.
 * Start and end of actions and steps are reported through RaiseActionProgress.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Linq;
using static GalvaNix.JsonConstants;
using WeldaVo.Properties;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using static WeldaVo.Constants;
using static WeldaVo.Constants_DNT;
using DevExpress.XtraEditors;
using System.IO;
using Newtonsoft.Json;
using ZenveRa;

namespace WeldaVo.Components
{
    /// <summary>
    /// Contains the information of the nornetix network
    /// </summary>
    public partial class Network
    {
        #region Delegates-and-events

        /// <summary>
        /// Signature of ActionProgressEvent. RaiseActionProgress passes actionStarted true before
        /// an action or step and false after it. nodeNumber is -1 for the whole-network refresh and
        /// 0 for the RF statistics phase. success is always true on the opening call.
        /// </summary>
        public delegate void ActionProgress(Constants_DNT.ActionType actionType, int nodeNumber, bool actionStarted, bool success, Constants.Setting setting);
        public delegate void Unlock(out int code);
        public delegate void UserAction(Constants.DriverUserActions userAction, string userActionInfo, out bool result);
        #endregion

        #region Variables

        /// <summary>
        /// Single Network object, built during type initialisation and never reassigned.
        /// </summary>
        private static readonly Network _instance = new Network();

        #endregion

        #region Methods

        /// <summary>
        /// Refresh all values of the components each time
        /// </summary>
        private void RefreshThread()
        {
            // state picks the refresh step for the next due pass: 0 node list, 1 software
            // versions, 2 one node, 3 removal of vanished nodes, 4 RF fetch, 5 RF save. Any higher
            // value closes the cycle and returns to 0. i is the node key handled by step 2.
            int state = 0;
            int i = 1;
            // Starting with firstRefresh set makes the first cycle run without waiting for the
            // auto-refresh time, and makes it run every refresh section on each node. The end of
            // each cycle recomputes the flag from node 1.
            firstRefresh = true;
            manualRefresh = false;
            // Kept outside the loop because step 4 fills it and step 5 reads it on a later pass.
            Dictionary<int, RfStatistics> rfStats = new Dictionary<int, RfStatistics>();

            // Each pass handles the whole queue and then at most one refresh step, so a full cycle
            // takes several passes, one per node in step 2.
            while (refreshThreadActive)
            {
                // Any exception in an action or a step is dropped here. state is not advanced, so
                // a failed refresh step runs again on the next due pass.
                try
                {
                    while (autoRefreshActionQueue.Count != 0)
                    {
                        // An item is handled only when TryDequeue returns it; otherwise the Count
                        // check simply runs again.
                        if (autoRefreshActionQueue.TryDequeue(out QueueAction action))
                        {
                            // Every dequeued action clears IsUploaded, whatever its type.
                            IsUploaded = false;

                            // cs_success starts true and is changed only by the Setting and
                            // UpdateNornetixBox cases. Every other action that returns without
                            // throwing reports success in its closing event.
                            bool cs_success = true;
                            isRefreshing = true;
                            RaiseActionProgress(action.actionType, action.nodeNumber, true, cs_success, action.setting);

                            switch (action.actionType)
                            {
                                case ActionType.Visualize:
                                    ShowComponent(action.nodeNumber);
                                    break;
                                case ActionType.Installer:
                                    // Convert.ToBoolean passes false for valueInt 0 and true for
                                    // any other value.
                                    driver.Netw_installerSet(Convert.ToBoolean(action.valueInt));
                                    break;
                                case ActionType.Setting:
                                    // validValue lets the address check below skip changeSetting
                                    // while cs_success still reports the failure.
                                    bool validValue = true;
                                    switch (action.setting)
                                    {
                                        case Setting.CSMAlarmMail:
                                        case Setting.CSMUpstreamServer:
                                        case Setting.CSMLanIP:
                                            if (!Regex.IsMatch(action.valueObject.ToString(), @"\b\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}\b", RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds(250)))
                                            {
                                                cs_success = false;
                                                validValue = false;
                                            }
                                            break;
                                    }
                                    if (validValue)
                                    {
                                        // Both valueInt and the text form of valueObject go to the
                                        // node, and the bool result becomes the outcome of the
                                        // closing event. A null valueObject throws here, and the
                                        // action then ends without a closing event.
                                        cs_success = components[action.nodeNumber].changeSetting(action.settingType, action.setting, action.valueInt, action.valueObject.ToString());
                                    }
                                    break;
                                case ActionType.RfStats:
                                    //Get RF connection information via speedy comm based
                                    Dictionary<int, RfStatistics> rfStatsSpeedyComm = driver.Rf_connectionCommNl();
                                    // The speedy-comm result is used only if it has entries and
                                    // none of them has rssiDBm 0. A single zero, as in {2: -61, 5:
                                    // 0}, discards the whole set in favour of the core log level
                                    // read.
                                    bool speedyCommUseable = true;
                                    if (rfStatsSpeedyComm.Count > 0)
                                    {
                                        foreach (KeyValuePair<int, RfStatistics> r in rfStatsSpeedyComm)
                                        {
                                            if (r.Value.rssiDBm == 0)
                                            {
                                                speedyCommUseable = false;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        speedyCommUseable = false;
                                    }

                                    //If speedy comm based is not possible, get RF connection information via core log level/GC based
                                    if (!speedyCommUseable)
                                    {
                                        rfStatsSpeedyComm = driver.Rf_connectionCoreLogLevel();
                                    }

                                    //Save RF connection info to components
                                    foreach (KeyValuePair<int, RfStatistics> r in rfStatsSpeedyComm)
                                    {
                                        ((ComponentBase)components[r.Key]).SetRfStatistics(r.Value);
                                    }

                                    // Set only after every entry was stored. A key with no
                                    // component throws in the loop above and ends the action
                                    // before this line.
                                    lastRfStatsUpdate = DateTime.Now;

                                    break;
                                case ActionType.ManualRefreshAll:
                                    // nodeNumber -1 only raises manualRefresh, which keeps the
                                    // refresh condition below true until the cycle end clears it.
                                    // If a cycle is already running, the request is met by
                                    // finishing that cycle rather than by starting a new one.
                                    if (action.nodeNumber == -1)
                                    {
                                        manualRefresh = true;
                                    }
                                    else
                                    {
                                        components[action.nodeNumber].refreshAll();
                                    }
                                    break;
                                case ActionType.ManualRefreshBasicNetworkInfo:
                                    components[action.nodeNumber].refreshBasicNetworkInfo();
                                    break;
                                case ActionType.ManualRefreshUserSettings:
                                    components[action.nodeNumber].refreshUserSettings();
                                    break;
                                case ActionType.ManualRefreshServiceSettings:
                                    components[action.nodeNumber].refreshServiceSettings();
                                    break;
                                case ActionType.ManualRefreshDeviceSpecific:
                                    components[action.nodeNumber].refreshDeviceSpecific();
                                    break;
                                case ActionType.ManualRefreshSensors:
                                    components[action.nodeNumber].refreshSensors();
                                    break;
                                case ActionType.ManualRefreshErrors:
                                    components[action.nodeNumber].refreshErrors();
                                    break;
                                case ActionType.ManualRefreshAllErrors:
                                    // Re-reads the node list into the shared network field that
                                    // the state machine also walks, then refreshes errors for each
                                    // key. A key with no component throws and stops the loop.
                                    network = driver.Netw_networkGet();
                                    foreach (int ip in network.Keys)
                                    {
                                        components[ip].refreshErrors();
                                    }
                                    break;
                                case ActionType.AutoUpdateFunctions:
                                    // valueObject must be the complete per-section flag map, which
                                    // replaces the node's map as a whole. Any other type throws
                                    // InvalidCastException.
                                    components[action.nodeNumber].AutoUpdateFunctions = (Dictionary<RefreshFunctionType, bool>)action.valueObject;
                                    break;
                                case ActionType.Reboot:
                                    components[action.nodeNumber].restart();
                                    break;
                                case ActionType.WeatherStationTrigger:
                                    // Always goes to node 1; the queued nodeNumber only appears in
                                    // the progress events.
                                    Component(1).WeatherStationTrigger();
                                    break;
                                case ActionType.LoadDefaults:
                                    // Set values to machine default
                                    components[action.nodeNumber].setToDefaults();
                                    break;
                                case ActionType.ManualRefreshDeviceSpecific_EcoFlow:
                                    // The three Eco cases act only when node 1 is a
                                    // ComponentChildBmbEco. Otherwise they do nothing and still
                                    // report success.
                                    if (Component(1) != null && Component(1) is ComponentChildBmbEco)
                                    {
                                        Component(1).refreshDeviceSpecific(Constants_DNT.DeviceSpecificType.EcoFlow);
                                    }
                                    break;
                                case ActionType.ManualRefreshDeviceSpecific_EcoCompressor:
                                    if (Component(1) != null && Component(1) is ComponentChildBmbEco)
                                    {
                                        Component(1).refreshDeviceSpecific(Constants_DNT.DeviceSpecificType.EcoCompressor);
                                    }
                                    break;
                                case ActionType.ManualRefreshDeviceSpecific_EcoEev:
                                    if (Component(1) != null && Component(1) is ComponentChildBmbEco)
                                    {
                                        Component(1).refreshDeviceSpecific(Constants_DNT.DeviceSpecificType.EcoEev);
                                    }
                                    break;
                                case ActionType.ClearCalibration:
                                    // Clears calibration through the driver rather than through
                                    // one component, so nodeNumber plays no part.
                                    driver.Fan_calibClear();
                                    break;
                                case ActionType.UpdateNornetixBox:

                                    //Get parameters
                                    if (action.valueObject is object[] && ((object[])action.valueObject)[0] is string && ((object[])action.valueObject)[1] is CancellationToken)
                                    {
                                        string filename = (string)((object[])action.valueObject)[0];
                                        // The file name without its last extension must split into
                                        // four integers. For example, 12.3.4.5.bin gives product
                                        // version 12 and software 3.4.5. A name that does not
                                        // parse skips the update and leaves the main connection
                                        // untouched.
                                        string[] split = Path.GetFileNameWithoutExtension(filename).Split('.');
                                        CancellationToken ct = (CancellationToken)((object[])action.valueObject)[1];

                                        if (split.Length == 4 && int.TryParse(split[0], out int productVersion)
                                            && int.TryParse(split[1], out int softwareVersionMajor)
                                            && int.TryParse(split[2], out int softwareVersionMinor)
                                            && int.TryParse(split[3], out int softwareVersionPatch))
                                        {
                                            //Disconnect driver
                                            driver.Connection_disconnect();

                                            //Setup CSM driver with correct log and connect
                                            csmdriver.DriverLogApplicationName = driver.DriverLogApplicationName;
                                            // The CSM driver shares the main driver's log
                                            // application name and log driver but writes under its
                                            // own subpath. The main driver is disconnected just
                                            // before and reopened on the same port afterwards,
                                            // whether or not the update ran.
                                            csmdriver.DriverLogSubPathName = "DriverCsmLogs";
                                            csmdriver.Connection_logDriver = driver.Connection_logDriver;
                                            // Opens the CSM driver on the port the main driver was
                                            // using.
                                            if (csmdriver.Connection_open(driver.Connection_commportGet(), true))
                                            {
                                                //Search for master node
                                                string mastersn = csmdriver.DiscoverNewMaster(ct);

                                                // A null serial means no master was found, and no
                                                // update is attempted.
                                                if (mastersn != null)
                                                {
                                                    //Update all network componenets to given version
                                                    try
                                                    {
                                                        // Only the master's serial is listed, and node 1's
                                                        // type is passed as the component type. Any
                                                        // exception from the update counts as failure.
                                                        cs_success = csmdriver.UpdateComponents(new List<string>() { mastersn }, Component(1).Type, productVersion, softwareVersionMajor, softwareVersionMinor, softwareVersionPatch, filename, ct, 5, true);
                                                    }
                                                    catch (Exception)
                                                    {
                                                        cs_success = false;
                                                    }
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show("UPDATE FAILED, serialnumber not found " , "Update error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                }
                                                //Disconnect CSM driver
                                                csmdriver.Connection_disconnect();
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show("UPDATE FAILED, connection cannot be opened ", "Update error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            }
                                            //Reconnect clean driver
                                            driver.Connection_reOpen(driver.Connection_commportGet());
                                        }
                                    }
                                    break;
                                case ActionType.SendCommand:
                                    // Only string payloads are sent, and the response is not used
                                    // here.
                                    if(action.valueObject is string)
                                        driver.Connection_sendCommandWithResponse((string)action.valueObject, 3, false, false, null, false, true);
                                    break;
                                default:
                                    break;
                            }
                            // Reached only when the case returned normally. A throw skips this
                            // line and the closing event, leaving isRefreshing true until the next
                            // pass.
                            isRefreshing = false;
                            RaiseActionProgress(action.actionType, action.nodeNumber, false, cs_success, action.setting);
                        }
                    }

                    // A started cycle continues only while this stays true. manualRefresh and
                    // firstRefresh last until the cycle end, and nextAutoRefreshMoment only moves
                    // there. Turning autoRefreshEnabled off mid-cycle therefore pauses at the
                    // current state until a refresh is next due.
                    if (manualRefresh || firstRefresh || (autoRefreshEnabled && DateTime.Now > nextAutoRefreshMoment))
                    {
                        isRefreshing = true;
                        switch (state)
                        {
                            //Get all connected nodes
                            case 0:
                                //Log all communication
                                driver.Board_turnOffAllLogging(true);

                                //Check for initial update
                                firstRefresh = !components[1].IsInitialUpdated;

                                //Reset startnumber
                                i = 1;


                                //Progress event
                                RaiseActionProgress(ActionType.Refresh, -1, true, true);

                                //Run only when it's not the first refresh
                                if (!firstRefresh)
                                {
                                    // On a first refresh the node list is not re-read, and
                                    // whatever network already holds is used.
                                    network = driver.Netw_networkGet();
                                }
                                // An empty node list keeps state at 0. This step, including its
                                // start event, then repeats on every due pass until nodes appear.
                                if (network.Count != 0)
                                {
                                    state++;
                                }
                                break;
                            //Get all connected nodes softwareversions
                            case 1:
                                //Reset startnumber
                                i = 1;

                                //Run only when it's not the first refresh
                                if (!firstRefresh)
                                {
                                    // As with the node list, versions are kept as they are on a
                                    // first refresh.
                                    softwareList = driver.Netw_versionGet();
                                }

                                //Start with first node
                                state++;
                                break;
                            //Loop trough all nodes
                            case 2:
                                // Key i falls into one of three cases. In the network with a
                                // component, it is refreshed or replaced. In the network without a
                                // component, one is created. Not in the network at all, nothing is
                                // done and the search below ends the walk.
                                if (network.TryGetValue(i, out NetworkRow nodeNetworkRow) && components.TryGetValue(i, out InterfaceComponentsV2 interfaceComponents))
                                {
                                    //Progress event
                                    RaiseActionProgress(ActionType.Refresh, i, true, true);
                                    // A missing version leaves the string null, which the parser
                                    // turns into product version 0 and N/A.
                                    softwareList.TryGetValue(i, out string productSoftwareVersion);

                                    ParseProductSoftwareVersion(productSoftwareVersion, out int productVersion, out string softwareVersion);

                                    //Check if node exist and if node is the same type as from the network
                                    if (productVersion == interfaceComponents.ProductVersion && interfaceComponents.Type != ComponentType.WeatherStation && interfaceComponents.Type != ComponentType.ExternalTemperatureSensor)
                                    {
                                        //Refresh basic information
                                        interfaceComponents.refreshBasicNetworkInfo(nodeNetworkRow, softwareVersion);

                                        //Refresh node specific information
                                        if (interfaceComponents.AutoUpdateFunctions[RefreshFunctionType.UserSettings] || firstRefresh)
                                        {
                                            // Each of the five section flags is read by indexer,
                                            // so AutoUpdateFunctions must hold every key or the
                                            // step throws. On a first refresh all sections run
                                            // regardless of the flags.
                                            interfaceComponents.refreshUserSettings();
                                        }
                                        if (interfaceComponents.AutoUpdateFunctions[RefreshFunctionType.ServiceSettings] || firstRefresh)
                                        {
                                            interfaceComponents.refreshServiceSettings();
                                        }
                                        if (interfaceComponents.AutoUpdateFunctions[RefreshFunctionType.Sensors] || firstRefresh)
                                        {
                                            interfaceComponents.refreshSensors();
                                        }
                                        if (interfaceComponents.AutoUpdateFunctions[RefreshFunctionType.DeviceSpecific] || firstRefresh)
                                        {
                                            interfaceComponents.refreshDeviceSpecific();
                                        }
                                        if (interfaceComponents.AutoUpdateFunctions[RefreshFunctionType.Errors] || firstRefresh)
                                        {
                                            interfaceComponents.refreshErrors();
                                        }

                                        //Last node update
                                        ((ComponentBase)interfaceComponents).SetLastUpdateAllInfo(DateTime.Now);
                                    }
                                    //Replace node with correct one
                                    else
                                    {
                                        // The replacement gets its serial from the node and a full
                                        // refresh before it takes key i. If creation or refresh
                                        // throws, the old component stays in place.
                                        var newComponent = CreateComponent(driver, nodeNetworkRow, productVersion, softwareVersion, driver.Node_serialGet(i), false);
                                        newComponent.refreshAll(nodeNetworkRow, softwareVersion);
                                        components.Remove(i);
                                        components.Add(i, newComponent);
                                    }

                                    //Progress event
                                    RaiseActionProgress(ActionType.Refresh, i, false, true);
                                }
                                else if (network.TryGetValue(i, out nodeNetworkRow) && !components.TryGetValue(i, out _))
                                {
                                    //Progress event
                                    RaiseActionProgress(ActionType.Refresh, i, true, true);

                                    softwareList.TryGetValue(i, out string productSoftwareVersion);

                                    ParseProductSoftwareVersion(productSoftwareVersion, out int productVersion, out string softwareVersion);

                                    // A node new to the network gets the same creation and full
                                    // refresh as a replaced one.
                                    var newComponent = CreateComponent(driver, nodeNetworkRow, productVersion, softwareVersion, driver.Node_serialGet(i), false);
                                    newComponent.refreshAll(nodeNetworkRow, softwareVersion);
                                    components.Add(i, newComponent);

                                    //Progress event
                                    RaiseActionProgress(ActionType.Refresh, i, false, true);
                                }

                                //Get next node
                                bool nodeFound = false;
                                // Finds i's position in network's enumeration order and moves to
                                // the next key. With keys 1, 4, 7 the walk goes 1, 4, 7, then
                                // state 3. If i is the last key or is not in the network, i
                                // returns to 1 and the walk ends. A network without key 1
                                // therefore processes no node in this cycle.
                                for (int j = 0; j < network.Count; j++)
                                {
                                    KeyValuePair<int, NetworkRow> element = network.ElementAt(j);
                                    if (element.Key == i)
                                    {
                                        nodeFound = true;
                                        if (j + 1 != network.Count)
                                        {
                                            element = network.ElementAt(j + 1);
                                            i = element.Key;
                                        }
                                        else
                                        {
                                            i = 1;
                                            state++;
                                        }
                                        break;
                                    }
                                }
                                if (!nodeFound)
                                {
                                    i = 1;
                                    state++;
                                }

                                break;
                            //Remove missing components
                            case 3:
                                // Keys are copied first because removing from components while
                                // enumerating its Keys would throw.
                                var components_keys = components.Keys.ToList();
                                foreach (int key in components_keys)
                                {
                                    if (!network.TryGetValue(key, out _))
                                    {
                                        components.Remove(key);
                                    }
                                }
                                state++;
                                break;
                            //Refresh rf info
                            case 4:
                                // RF statistics are fetched only when rfInfoRefresh is set or on a
                                // first refresh. Otherwise this step and the next only advance
                                // state.
                                if (rfInfoRefresh || firstRefresh)
                                {
                                    //Progress event
                                    RaiseActionProgress(ActionType.RfStats, 0, true, true);

                                    //Get RF connection information via speedy comm based
                                    rfStats = driver.Rf_connectionCommNl();
                                    // Same rule as the queued RfStats action: an empty result, or
                                    // any entry with rssiDBm 0, switches to the core log level
                                    // read.
                                    bool speedyCommUseable = true;
                                    if (rfStats.Count > 0)
                                    {
                                        foreach (KeyValuePair<int, RfStatistics> r in rfStats)
                                        {
                                            if (r.Value.rssiDBm == 0)
                                            {
                                                speedyCommUseable = false;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        speedyCommUseable = false;
                                    }

                                    //If speedy comm based is not possible, get RF connection information via core log level/GC based
                                    if (!speedyCommUseable)
                                    {
                                        rfStats = driver.Rf_connectionCoreLogLevel();
                                    }
                                }
                                state++;
                                break;
                            //Save result
                            case 5:
                                //Save network rssi values
                                if (rfInfoRefresh || firstRefresh)
                                {
                                    // Each entry is stored inside its own try, so a key without a
                                    // component, or a failing error read, skips only that node.
                                    foreach (KeyValuePair<int, RfStatistics> r in rfStats)
                                    {
                                        try
                                        {
                                            ((ComponentBase)components[r.Key]).SetRfStatistics(r.Value);

                                            //Refresh node errors when node is in error state
                                            if (components[r.Key].NetworkStatus == ErrorPriority.Error)
                                            {
                                                // A node whose status is Error gets its errors
                                                // re-read right after its RF data is stored.
                                                components[r.Key].refreshErrors();
                                            }
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    lastRfStatsUpdate = DateTime.Now;
                                    // Cleared here although the cycle continues; the next due pass
                                    // sets it again.
                                    isRefreshing = false;
                                    RaiseActionProgress(ActionType.RfStats, 0, false, true);
                                }
                                state++;
                                break;
                            //Wait next cycle
                            default:

                                // Closes the cycle: firstRefresh is recomputed from node 1, a
                                // manual request is cleared, and the next automatic cycle is set
                                // one autoRefreshSettings_TimeSpan from now.
                                firstRefresh = !components[1].IsInitialUpdated;
                                manualRefresh = false;
                                nextAutoRefreshMoment = DateTime.Now.Add(autoRefreshSettings_TimeSpan);
                                state = 0;
                                isRefreshing = false;

                                RaiseActionProgress(ActionType.Refresh, -1, false, true);

                                break;
                        }
                    }
                    else
                    {
                        isRefreshing = false;
                    }
                }
                catch (Exception)
                {
                }
            }
            // Reached once refreshThreadActive is false. The closing event is raised even if a
            // cycle stopped midway.
            isRefreshing = false;

            //Progress event
            RaiseActionProgress(ActionType.Refresh, -1, false, true);
        }

        private void ParseProductSoftwareVersion(string productSoftwareVersion, out int productVersion, out string softwareVersion)
        {
            productVersion = 0;
            softwareVersion = "N/A";
            if (productSoftwareVersion != null)
            {
                var split = productSoftwareVersion.Split('.');
                // TryParse writes 0 into productVersion when it fails, so a bad first part still
                // leaves the default.
                if (split.Length == 4 && int.TryParse(split[0], out productVersion))
                {
                    softwareVersion = split[1] + "." + split[2] + "." + split[3];
                }
            }
        }

        /// <summary>
        /// Number -1 clears the flag on every component. Any other number sets it on that node and
        /// clears the previously shown node if it differs and still exists. A number with no
        /// component throws, the catch drops it, and lastIdentifiedNodeNumber stays unchanged.
        /// </summary>
        private void ShowComponent(int nodeNumber)
        {
            try
            {
                if (nodeNumber != -1)
                {
                    if (lastIdentifiedNodeNumber != -1 && lastIdentifiedNodeNumber != nodeNumber && components.ContainsKey(lastIdentifiedNodeNumber))
                    {
                        components[lastIdentifiedNodeNumber].Visualise = false;
                    }
                    components[nodeNumber].Visualise = true;
                    lastIdentifiedNodeNumber = nodeNumber;
                }
                else
                {
                    if (components != null && components.Count > 0)
                    {
                        if (lastIdentifiedNodeNumber != -1)
                        {
                            components[lastIdentifiedNodeNumber].Visualise = false;
                        }
                        foreach (var component in components.Values)
                        {
                            component.Visualise = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Forwards to ActionProgressEvent when it has subscribers. A handler's exception is
        /// dropped here, so it cannot end the current action or step early. setting defaults to
        /// Unknown for actions that concern no setting.
        /// </summary>
        private void RaiseActionProgress(ActionType actionType, int nodeNumber, bool actionStarted, bool success, Setting setting = Setting.Unknown)
        {
            try
            {
                ActionProgressEvent?.Invoke(actionType, nodeNumber, actionStarted, success, setting);
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
