/*
 * Translates device-reported enums into the application's constants and exposes the network's
 * command surface. Most public calls here do no device work themselves: they build a QueueAction
 * describing the request (node number, setting, value or payload), put it on the shared
 * autoRefreshActionQueue and return at once, so none of them reports whether the action succeeded.
 * SetAutoUpdateType is different: it writes each component's AutoUpdateFunctions flags and the
 * auto-refresh interval directly for the active view, and switches the refresh thread on or off
 * through RefreshThreadActive. The manual Refresh* calls set isRefreshing before queuing.
 * RefreshAllInfo either brings the next automatic refresh forward or queues the manual refreshes
 * that suit the view. Node 1 is the component inspected for master-level checks, calibration and
 * the calibration and heat pump views.
 */
using GalvaNix;
using DorvoVan;
using DorvoVan.BusinessObjects;
using WeldaVo.GUI;
using WeldaVo.Properties;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using static WeldaVo.Constants_DNT;

namespace WeldaVo.Components
{
    public partial class Network
    {
        /// <summary>
        /// Maps the network kind from the JSON node description onto Constants.Communication. UNKN
        /// maps to Virtual, and any value not listed falls through to None rather than throwing, so
        /// callers must be ready for None.
        /// </summary>
        private Constants.Communication ConvertCommunication(JsonConstants.NodeNetwork netw)
        {
            switch (netw)
            {
                case (JsonConstants.NodeNetwork.RF):
                    return Constants.Communication.Rf;
                case (JsonConstants.NodeNetwork.WI):
                    return Constants.Communication.Wired;
                case (JsonConstants.NodeNetwork.UNKN):
                    return Constants.Communication.Virtual;
                default:
                    return Constants.Communication.None;
            }
        }
        /// <summary>
        /// Same mapping for the V6 NetworkTypeVal enum: Wireless becomes Rf, and Wired and Virtual
        /// map by name. Anything else gives None, so a node reports the same Communication value
        /// whichever format described it.
        /// </summary>
        private Constants.Communication ConvertCommunicationV6(NetworkTypeVal netw)
        {
            switch (netw)
            {
                case (NetworkTypeVal.Wireless):
                    return Constants.Communication.Rf;
                case (NetworkTypeVal.Wired):
                    return Constants.Communication.Wired;
                case (NetworkTypeVal.Virtual):
                    return Constants.Communication.Virtual;
                default:
                    return Constants.Communication.None;
            }
        }

        /// <summary>
        /// Turns the JSON operation-state code into Constants.Status. AUT1 to AUT3 are the 10, 20
        /// and 30 minute boosts, CNT1 to CNT3 the permanent manual modes, MAN1 to MAN3 the
        /// non-permanent manual modes and EMPT the empty-house state. An unlisted code yields None.
        /// </summary>
        private Constants.Status ConvertState(JsonConstants.NodeOperationState state)
        {
            switch (state)
            {
                case (JsonConstants.NodeOperationState.AUTO):
                    return Constants.Status.AutomaticMode;
                case (JsonConstants.NodeOperationState.AUT1):
                    return Constants.Status.Boost10min;
                case (JsonConstants.NodeOperationState.AUT2):
                    return Constants.Status.Boost20min;
                case (JsonConstants.NodeOperationState.AUT3):
                    return Constants.Status.Boost30min;
                case (JsonConstants.NodeOperationState.CNT1):
                    return Constants.Status.PermanentManualMode1;
                case (JsonConstants.NodeOperationState.CNT2):
                    return Constants.Status.PermanentManualMode2;
                case (JsonConstants.NodeOperationState.CNT3):
                    return Constants.Status.PermanentManualMode3;
                case (JsonConstants.NodeOperationState.EMPT):
                    return Constants.Status.EmptyHouse;
                case (JsonConstants.NodeOperationState.MAN1):
                    return Constants.Status.ManualMode1;
                case (JsonConstants.NodeOperationState.MAN2):
                    return Constants.Status.ManualMode2;
                case (JsonConstants.NodeOperationState.MAN3):
                    return Constants.Status.ManualMode3;
                default:
                    return Constants.Status.None;
            }

        }

        /// <summary>
        /// Forwards a driver user-action request to whatever handler is subscribed to
        /// UserActionEvent and passes that handler's answer back through result.
        /// </summary>
        private void DriverUserActionEventHandler(Constants.DriverUserActions userAction, string userActionInfo, out bool result)
        {
            // result must be assigned before any return. Starting at false means that no
            // subscriber, or a subscriber that throws, counts as a declined action.
            result = false;

            // Exceptions from the subscriber are swallowed so the driver's call never fails; the
            // caller learns the outcome only from result.
            try
            {
                UserActionEvent?.Invoke(userAction, userActionInfo, out result);
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Raises UnlockEvent and hands back the subscriber's code. With no subscriber, or one that
        /// throws, code stays 0.
        /// </summary>
        public void SendUnlockEvent(out int code)
        {
            code = 0;
            try
            {
                UnlockEvent?.Invoke(out code);
            }
            catch (Exception)
            {
            }
        }



        public Constants.FileInformation FileInformation
        {
            get { return this.fileInformation; }
            set { this.fileInformation = value; }
        }

        /// <summary>
        /// Read-only here. The Components setter and the RefreshThreadActive setter decide its
        /// value.
        /// </summary>
        public bool OfflineMode
        {
            get { return this.offlineMode; }
        }

        /// <summary>
        /// Setting this also pushes the flag to the driver's Connection_logDriver, so the two stay
        /// in step. Reading it returns only the cached field.
        /// </summary>
        public bool DriverLog
        {
            get
            {
                return this.driverLog;
            }
            set
            {
                this.driverLog = value;
                driver.Connection_logDriver = driverLog;
            }
        }

        /// <summary>
        /// Unlock request for the master component, honoured only while Main.Service is true.
        /// Otherwise the stored value is forced to false, whatever was assigned.
        /// </summary>
        public bool UnlockComponent
        {
            get { return this.unlockComponent; }
            set
            {
                if (Main.Service)
                {


                    this.unlockComponent = value;
                    // When unlocking, if node 1 exists and is a ComponentChildBmbEco, Unlock(true)
                    // and then Unlock(false) are called back to back on it. For any other node 1
                    // type the flag is only stored.
                    if (unlockComponent && Component(1) != null)
                    {
                        if (this.Component(1) is ComponentChildBmbEco)
                        {
                            var comp = (ComponentChildBmbEco)this.Component(1);
                            comp.Unlock(true);
                            comp.Unlock(false);
                        }
                    }
                }
                else
                {
                    this.unlockComponent = false;
                }
            }
        }

        /// <summary>
        /// Assigning a component set from outside also sets offlineMode. Setting
        /// RefreshThreadActive to true clears it again.
        /// </summary>
        public SortedDictionary<int, InterfaceComponentsV2> Components
        {
            get { return this.components; }
            set
            {
                this.offlineMode = true;
                this.components = value;

            }
        }

        /// <summary>
        /// Returns null instead of throwing when the dictionary is unset or the node number is
        /// absent, so callers must test for null.
        /// </summary>
        public InterfaceComponentsV2 Component(int nodeNumber)
        {
            if (this.components != null && this.components.ContainsKey(nodeNumber))
            {
                return this.components[nodeNumber];
            }
            return null;
        }

        /// <summary>
        /// True only once the dictionary holds at least one component and firstRefresh has been
        /// cleared. A null or empty dictionary counts as not loaded.
        /// </summary>
        public bool AllComponentsInitiallyLoaded
        {
            get { return this.components != null && this.components.Count > 0 && firstRefresh == false; }
        }

        /// <summary>
        /// Decides from node 1's type whether the master counts as advanced. The seven listed box
        /// and IqUnitDin types return true; everything else returns false, including the silent,
        /// reno and valve types that are named explicitly.
        /// </summary>
        public bool IsAdvancedMaster
        {
            get
            {
                // A null dictionary or a missing node 1 throws on this lookup. The catch turns
                // that into false instead of letting it propagate.
                try
                {
                    switch (this.components[1].Type)
                    {
                        case (Constants.ComponentType.NornetixBoxFocus):
                        case (Constants.ComponentType.NornetixBoxFocus2):
                        case (Constants.ComponentType.NornetixBoxEnergy):
                        case (Constants.ComponentType.IqUnitDin):
                        case (Constants.ComponentType.NornetixBoxConnect):
                        case (Constants.ComponentType.NornetixBoxEco):
                        case (Constants.ComponentType.NornetixBoxHygro):
                            return true;

                        case (Constants.ComponentType.NornetixBoxSilent):
                        case (Constants.ComponentType.NornetixBoxReno):
                        case (Constants.ComponentType.IntelliAirValve):
                        case (Constants.ComponentType.IntelliAirValveCo2):
                        case (Constants.ComponentType.IntelliAirValveRh):
                        default:
                            return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Write-only: nothing is stored here. It queues an Installer action carrying the flag as
        /// valueInt, which is 1 for true and 0 for false.
        /// </summary>
        public bool Installer
        {
            set
            {
                var queueAction = new QueueAction();
                queueAction.actionType = ActionType.Installer;
                queueAction.valueInt = Convert.ToInt32(value);

                autoRefreshActionQueue.Enqueue(queueAction);
            }
        }


        #region Backup functions
        /// <summary>
        /// Write-only: each assignment queues a Visualize action for the given node number.
        /// Assigning the same number twice queues two actions.
        /// </summary>
        public int VisualisedComponent
        {
            set
            {
                var queueAction = new QueueAction();
                queueAction.actionType = ActionType.Visualize;
                queueAction.nodeNumber = value;

                autoRefreshActionQueue.Enqueue(queueAction);
            }
        }
        #endregion

        #region Manual refresh commands

        /// <summary>
        /// Queues a reboot for one node. The call returns immediately and gives no sign of whether
        /// the reboot took place.
        /// </summary>
        public void RebootComponent(int NodeNumber)
        {
            var queueAction = new QueueAction();
            queueAction.actionType = ActionType.Reboot;
            queueAction.nodeNumber = NodeNumber;

            autoRefreshActionQueue.Enqueue(queueAction);
        }


        /// <summary>
        /// Queues a weather station trigger without setting nodeNumber, since the trigger is not
        /// tied to a node.
        /// </summary>
        public void WeatherStationTrigger()
        {
            var queueAction = new QueueAction();
            queueAction.actionType = ActionType.WeatherStationTrigger;

            autoRefreshActionQueue.Enqueue(queueAction);
        }

        /// <summary>
        /// Queues a load-defaults action for the given node.
        /// </summary>
        public void LoadDefaultsComponent(int NodeNumber)
        {
            var queueAction = new QueueAction();
            queueAction.actionType = ActionType.LoadDefaults;
            queueAction.nodeNumber = NodeNumber;

            autoRefreshActionQueue.Enqueue(queueAction);
        }
        /// <summary>
        /// Calibration is always cleared on node 1; the node number is fixed and cannot be passed
        /// in.
        /// </summary>
        public void ClearCalibration()
        {
            var queueAction = new QueueAction();
            queueAction.actionType = ActionType.ClearCalibration;
            queueAction.nodeNumber = 1;

            autoRefreshActionQueue.Enqueue(queueAction);
        }

        /// <summary>
        /// The file path and the cancellation token travel together in one object array, with index
        /// 0 the path and index 1 the token. Whatever reads the action must unpack them in those
        /// positions.
        /// </summary>
        public void UpdateNornetixBox(string filepath, CancellationToken cancellationToken = default)
        {
            var queueAction = new QueueAction();
            queueAction.actionType = ActionType.UpdateNornetixBox;
            queueAction.valueObject = new object[] { filepath, cancellationToken };

            autoRefreshActionQueue.Enqueue(queueAction);
        }
        /// <summary>
        /// Queues the command text as valueObject, exactly as given.
        /// </summary>
        public void SendCommand(string command)
        {
            var queueAction = new QueueAction();
            queueAction.actionType = ActionType.SendCommand;
            queueAction.valueObject = command;

            autoRefreshActionQueue.Enqueue(queueAction);
        }

        /// <summary>
        /// Queues one setting change. valueInt carries the numeric value and valueObject the
        /// optional text value, which defaults to an empty string when the caller gives none.
        /// </summary>
        public void SetSetting(int NodeNumber, Constants.SettingType settingType, Constants.Setting setting, int value, string valueString = "")
        {
            var queueAction = new QueueAction
            {
                actionType = ActionType.Setting,
                nodeNumber = NodeNumber,
                settingType = settingType,
                setting = setting,
                valueInt = value,
                valueObject = valueString
            };

            autoRefreshActionQueue.Enqueue(queueAction);

            // A switch-mode change is followed by a user-settings refresh for the same node. It is
            // queued after the setting so that it reads back the configuration the new mode
            // produces.
            if (setting.Equals(Constants.Setting.NodeConfigSwitchSensorSwitchMode))
            {
                //Refresh settings (including switch configuration otherwise model can't be shown)
                queueAction = new QueueAction
                {
                    actionType = ActionType.ManualRefreshUserSettings,
                    nodeNumber = NodeNumber
                };

                autoRefreshActionQueue.Enqueue(queueAction);
            }
        }

        #endregion

        #region Auto refresh commands

        /// <summary>
        /// Reconfigures automatic refreshing for the view now shown. It starts or stops the refresh
        /// thread, sets rfInfoRefresh, writes the five AutoUpdateFunctions flags of every component
        /// directly rather than through the queue, and sets the refresh interval. A view type with
        /// no case changes nothing.
        /// </summary>
        internal void SetAutoUpdateType(Constants_DNT.ViewType viewType)
        {
            switch (viewType)
            {
                case Constants_DNT.ViewType.NoConnection:

                    // Losing the connection only deactivates refreshing; component flags and the
                    // interval keep their last values.
                    RefreshThreadActive = false;

                    break;

                case Constants_DNT.ViewType.TableView:
                case Constants_DNT.ViewType.TreeView:

                    RefreshThreadActive = true;
                    rfInfoRefresh = false;

                    // Table and tree views refresh all five kinds of data for every node, every
                    // five minutes. components must be non-null here and in the loops below, since
                    // foreach over a null dictionary throws.
                    foreach (var comp in components)
                    {
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.UserSettings] = true;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.ServiceSettings] = true;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.Sensors] = true;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.DeviceSpecific] = true;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.Errors] = true;
                    }

                    this.AutoRefreshSettings_TimeSpan = new TimeSpan(0, 5, 0);

                    break;

                case Constants_DNT.ViewType.Calibration:
                case Constants_DNT.ViewType.HeatPumpAnalysis:

                    RefreshThreadActive = true;
                    rfInfoRefresh = false;

                    foreach (var comp in components)
                    {
                        // Calibration and heat pump analysis focus on node 1. It gets all five
                        // refresh kinds while every other node gets none, at a two-minute
                        // interval.
                        if (comp.Key == 1)
                        {
                            comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.UserSettings] = true;
                            comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.ServiceSettings] = true;
                            comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.Sensors] = true;
                            comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.DeviceSpecific] = true;
                            comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.Errors] = true;
                        }
                        else
                        {
                            comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.UserSettings] = false;
                            comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.ServiceSettings] = false;
                            comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.Sensors] = false;
                            comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.DeviceSpecific] = false;
                            comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.Errors] = false;
                        }
                    }

                    this.AutoRefreshSettings_TimeSpan = new TimeSpan(0, 2, 0);

                    break;

                case Constants_DNT.ViewType.Communication:

                    RefreshThreadActive = true;
                    // The communication view turns every per-component refresh off and enables
                    // only rfInfoRefresh, every two minutes.
                    rfInfoRefresh = true;

                    foreach (var comp in components)
                    {
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.UserSettings] = false;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.ServiceSettings] = false;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.Sensors] = false;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.DeviceSpecific] = false;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.Errors] = false;
                    }

                    this.AutoRefreshSettings_TimeSpan = new TimeSpan(0, 2, 0);

                    break;

                case Constants_DNT.ViewType.Sensors:

                    RefreshThreadActive = true;
                    rfInfoRefresh = false;

                    foreach (var comp in components)
                    {
                        // The sensors view keeps only the Sensors refresh on for every node, at
                        // the shortest interval here of one minute.
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.UserSettings] = false;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.ServiceSettings] = false;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.Sensors] = true;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.DeviceSpecific] = false;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.Errors] = false;
                    }

                    this.AutoRefreshSettings_TimeSpan = new TimeSpan(0, 1, 0);

                    break;

                case Constants_DNT.ViewType.Health:

                    RefreshThreadActive = true;
                    rfInfoRefresh = false;

                    foreach (var comp in components)
                    {
                        // The health view keeps only the Errors refresh on for every node, every
                        // three minutes.
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.UserSettings] = false;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.ServiceSettings] = false;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.Sensors] = false;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.DeviceSpecific] = false;
                        comp.Value.AutoUpdateFunctions[Constants.RefreshFunctionType.Errors] = true;
                    }

                    this.AutoRefreshSettings_TimeSpan = new TimeSpan(0, 3, 0);

                    break;
            }
        }

        /// <summary>
        /// Unlike SetAutoUpdateType, this change is queued rather than applied at once. The queued
        /// action holds a reference to the caller's dictionary, so edits the caller makes to it
        /// before the action is handled are carried along.
        /// </summary>
        public void SetAutoUpdateFunctions(int NodeNumber, Dictionary<Constants.RefreshFunctionType, bool> autoUpdateFunctions)
        {
            var queueAction = new QueueAction
            {
                actionType = ActionType.AutoUpdateFunctions,
                nodeNumber = NodeNumber,
                valueObject = autoUpdateFunctions
            };

            autoRefreshActionQueue.Enqueue(queueAction);
        }

        /// <summary>
        /// isRefreshing is set before queuing so IsRefreshing reports true straight away, before
        /// the action has been taken from the queue. RefreshAllInfo passes -1 here for the table
        /// and tree views.
        /// </summary>
        public void RefreshComponent(int nodeNumber)
        {
            this.isRefreshing = true;

            var queueAction = new QueueAction();
            queueAction.actionType = ActionType.ManualRefreshAll;
            queueAction.nodeNumber = nodeNumber;

            autoRefreshActionQueue.Enqueue(queueAction);
        }

        /// <summary>
        /// Same pattern as RefreshComponent, but it queues only a basic network info refresh for
        /// the node.
        /// </summary>
        public void RefreshBasicNetworkInfo(int nodeNumber)
        {
            this.isRefreshing = true;

            var queueAction = new QueueAction();
            queueAction.actionType = ActionType.ManualRefreshBasicNetworkInfo;
            queueAction.nodeNumber = nodeNumber;

            autoRefreshActionQueue.Enqueue(queueAction);
        }

        /// <summary>
        /// RF statistics are network-wide, so no node number is set on this action.
        /// </summary>
        public void RefreshRfStats()
        {
            this.isRefreshing = true;

            var queueAction = new QueueAction();
            queueAction.actionType = ActionType.RfStats;

            autoRefreshActionQueue.Enqueue(queueAction);
        }

        /// <summary>
        /// Picks the queued action from deviceSpecificType. EcoFlow, EcoEev and EcoCompressor each
        /// have their own action; All, the default, and any other value queue the general
        /// device-specific refresh. For example, RefreshDeviceSpecific(1) queues
        /// ManualRefreshDeviceSpecific for node 1.
        /// </summary>
        public void RefreshDeviceSpecific(int nodeNumber, DeviceSpecificType deviceSpecificType = DeviceSpecificType.All)
        {
            this.isRefreshing = true;

            QueueAction queueAction;

            if (deviceSpecificType == DeviceSpecificType.EcoFlow)
            {
                queueAction = new QueueAction
                {
                    actionType = ActionType.ManualRefreshDeviceSpecific_EcoFlow,
                    nodeNumber = nodeNumber
                };
            }
            else if (deviceSpecificType == DeviceSpecificType.EcoEev)
            {
                queueAction = new QueueAction
                {
                    actionType = ActionType.ManualRefreshDeviceSpecific_EcoEev,
                    nodeNumber = nodeNumber
                };
            }
            else if (deviceSpecificType == DeviceSpecificType.EcoCompressor)
            {
                queueAction = new QueueAction
                {
                    actionType = ActionType.ManualRefreshDeviceSpecific_EcoCompressor,
                    nodeNumber = nodeNumber
                };
            }
            else
            {
                queueAction = new QueueAction
                {
                    actionType = ActionType.ManualRefreshDeviceSpecific,
                    nodeNumber = nodeNumber
                };
            }
            autoRefreshActionQueue.Enqueue(queueAction);
        }

        /// <summary>
        /// Queues a sensor refresh for one node and marks refreshing as under way.
        /// </summary>
        public void RefreshSensors(int nodeNumber)
        {
            this.isRefreshing = true;

            var queueAction = new QueueAction();
            queueAction.actionType = ActionType.ManualRefreshSensors;
            queueAction.nodeNumber = nodeNumber;

            autoRefreshActionQueue.Enqueue(queueAction);
        }

        /// <summary>
        /// Queues an error refresh for one node and marks refreshing as under way.
        /// </summary>
        public void RefreshErrors(int nodeNumber)
        {
            this.isRefreshing = true;

            var queueAction = new QueueAction();
            queueAction.actionType = ActionType.ManualRefreshErrors;
            queueAction.nodeNumber = nodeNumber;

            autoRefreshActionQueue.Enqueue(queueAction);
        }

        /// <summary>
        /// Queues one network-wide error refresh instead of one action per node.
        /// </summary>
        public void RefreshAllErrors()
        {
            this.isRefreshing = true;

            var queueAction = new QueueAction();
            queueAction.actionType = ActionType.ManualRefreshAllErrors;

            autoRefreshActionQueue.Enqueue(queueAction);
        }

        /// <summary>
        /// Queues a user settings refresh for one node; SetSetting queues the same action after a
        /// switch-mode change.
        /// </summary>
        public void RefreshUserSettings(int nodeNumber)
        {
            this.isRefreshing = true;

            var queueAction = new QueueAction();
            queueAction.actionType = ActionType.ManualRefreshUserSettings;
            queueAction.nodeNumber = nodeNumber;

            autoRefreshActionQueue.Enqueue(queueAction);
        }

        /// <summary>
        /// With automatic refresh on, setting nextAutoRefreshMoment to now makes the next automatic
        /// cycle due at once, and no manual actions are queued. With it off, the refreshes that
        /// match the view are queued directly. NoConnection and unlisted views queue nothing.
        /// </summary>
        internal void RefreshAllInfo(ViewType viewType)
        {
            if (this.autoRefreshEnabled)
            {
                nextAutoRefreshMoment = DateTime.Now;
            }
            else
            {
                switch (viewType)
                {
                    case Constants_DNT.ViewType.TableView:
                    case Constants_DNT.ViewType.TreeView:

                        this.RefreshComponent(-1);

                        break;

                    case Constants_DNT.ViewType.Calibration:

                        this.RefreshComponent(1);

                        break;

                    case Constants_DNT.ViewType.HeatPumpAnalysis:

                        // Heat pump analysis queues three separate node-1 refreshes in this order:
                        // device-specific, sensors, then errors.
                        this.RefreshDeviceSpecific(1);
                        this.RefreshSensors(1);
                        this.RefreshErrors(1);

                        break;

                    case Constants_DNT.ViewType.Communication:

                        this.RefreshRfStats();

                        break;

                    case Constants_DNT.ViewType.Sensors:

                        // Remote control units are skipped and every other node gets its own
                        // sensor action. A network of five nodes that includes one remote queues
                        // four actions.
                        foreach (int nodeNumber in components.Keys)
                        {
                            if (components[nodeNumber].Type != Constants.ComponentType.ControlUnitRemote)
                            {
                                this.RefreshSensors(nodeNumber);
                            }
                        }

                        break;

                    case Constants_DNT.ViewType.Health:

                        // Same filter as the sensors view: one error refresh per node, remote
                        // control units excluded.
                        foreach (int nodeNumber in components.Keys)
                        {
                            if (components[nodeNumber].Type != Constants.ComponentType.ControlUnitRemote)
                            {
                                this.RefreshErrors(nodeNumber);
                            }
                        }

                        break;
                }

            }

        }

        public bool IsRefreshing
        {
            get { return this.isRefreshing; }
        }

        public DateTime LastRfStatsUpdate
        {
            get { return this.lastRfStatsUpdate; } 
        }

        /// <summary>
        /// lastRfStatsUpdate stays at DateTime.MinValue until RF statistics have been recorded, so
        /// MinValue marks "never updated".
        /// </summary>
        public bool IsInitialRfStatsUpdated
        {
            get { return this.lastRfStatsUpdate != DateTime.MinValue; }
        }

        /// <summary>
        /// RefreshAllInfo reads this to choose between bringing the automatic cycle forward and
        /// queuing manual refreshes.
        /// </summary>
        public bool AutoRefreshEnabled
        {
            get { return this.autoRefreshEnabled; }
            set
            {
                this.autoRefreshEnabled = value;
            }
        }

        /// <summary>
        /// Turning this on starts the refresh thread if none is held and leaves offline mode.
        /// Turning it off drops the thread reference and enters offline mode, so a later true
        /// creates and starts a new thread.
        /// </summary>
        public bool RefreshThreadActive
        {
            get { return this.refreshThreadActive; }
            set
            {
                this.refreshThreadActive = value;

                if (refreshThreadActive)
                {
                    StartRefreshThread();
                    this.offlineMode = false;
                }
                else
                {
                    this.rThread = null;
                    this.offlineMode = true;
                }
            }
        }

        /// <summary>
        /// SetAutoUpdateType sets this for each view, from one minute for sensors up to five
        /// minutes for table and tree views.
        /// </summary>
        public TimeSpan AutoRefreshSettings_TimeSpan
        {
            get { return this.autoRefreshSettings_TimeSpan; }
            set
            {
                this.autoRefreshSettings_TimeSpan = value;
            }
        }

        /// <summary>
        /// The null check keeps repeated activation from starting a second thread while rThread is
        /// held. The thread is named NetworkRefresh and runs RefreshThread.
        /// </summary>
        private void StartRefreshThread()
        {
            if (rThread == null)
            {
                rThread = new Thread(RefreshThread);
                rThread.Name = "NetworkRefresh";
                rThread.Start();
            }
        }

        #endregion

    }
}
