/*
 * Keeps a cached picture of one network node: its network-table row, settings, sensor values,
 * calibration data and error list. The data is read from the node through a driver object, and
 * each group keeps its own timestamp. After one of the two setup methods has run, the refresh
 * methods replace each cached group, and refreshErrors rebuilds the error list last, with
 * CheckAlive folding connection quality into it. Many getters derive values on demand, such as
 * status text, flow and calibration state, and several of them consult other nodes through the
 * shared Network.Instance. changeSetting writes a value through the driver and updates the cached
 * row only when the driver accepts it.
 */
namespace WeldaVo
{
    using DevExpress.XtraEditors;

    using WeldaVo.Components;


    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Base for every node in the ventilation network. Subclasses set type and override the refresh
    /// methods to fill their own data. The driver is not serialized, so a deserialized instance has
    /// none.
    /// </summary>
    [Serializable]
    public abstract class ComponentBase : InterfaceComponentsV2
    {
        // Basic info
        public Constants.NetworkRow nodeNetworkRow;
        /// <summary>
        /// This interface member and the public field read the same storage, so every refresh that
        /// reassigns the field is also seen through the interface.
        /// </summary>
        Constants.NetworkRow InterfaceComponentsV2.nodeNetworkRow => nodeNetworkRow;
        /// <summary>
        /// Keyed by node number. NetworkRFAddress_WRF is its only reader here, and a null
        /// dictionary or a missing key makes that property return -1.
        /// </summary>
        public Dictionary<int, Constants.RfSwitchInfo> rfSwitchInfo;
        /// <summary>
        /// SetupComponentConvertion never sets the driver either. On such an instance, or after
        /// deserialization, every member that reaches a driver call throws NullReferenceException.
        /// </summary>
        [NonSerialized]
        protected NornetixDriver driver;
        /// <summary>
        /// Compared with None to skip all device refreshes, and switched on by refreshErrors and by
        /// the flow and calibration getters. The base class never assigns it.
        /// </summary>
        protected Constants.ComponentType type;
        /// <summary>
        /// setupComponent fills this from board info on node 1, from the only subtype name when a
        /// type has exactly one, or from parameter 21 of the node. Otherwise it keeps its earlier
        /// value.
        /// </summary>
        public int subtype;
        protected int productVersion;
        protected string softwareVersion;
        protected string productSerial;
        protected string nornetixSerial;
        protected string wifiKey;
        protected int bootCount;
        protected int weekCount;
        /// <summary>
        /// Written only by CheckAlive and SetNetworkStatus. The NetworkStatus getter may report a
        /// worse status inherited from the hop node instead of this value.
        /// </summary>
        protected Constants.ErrorPriority networkStatus;
        protected string location;
        /// <summary>
        /// Holds a code for Unlock to try first. 0 means no code is stored, and Unlock resets it
        /// whenever a code is rejected or has to be asked for again.
        /// </summary>
        private int unlockCode;

        /// <summary>
        /// Set only through SetIsInitialUpdatedTrue. IsInitialUpdated also becomes true once
        /// lastUpdateAllInfo leaves DateTime.MinValue.
        /// </summary>
        protected bool isInitialUpdated;
        /// <summary>
        /// Each timestamp stays DateTime.MinValue until its refresh or setter runs. The refreshes
        /// store DateTime.Now, which is local time, when their group is done.
        /// </summary>
        protected DateTime lastUpdateAllInfo;
        protected DateTime lastUpdateBasicNetworkInfo;
        protected DateTime lastUpdateUserSettings;
        protected DateTime lastUpdateServiceSettings;
        protected DateTime lastUpdateSensors;
        protected DateTime lastUpdateDeviceSpecific;
        protected DateTime lastUpdateErrors;
        /// <summary>
        /// CheckAlive trusts rfStatistics only while this is later than lastUpdateBasicNetworkInfo.
        /// Any network-info refresh therefore makes older RF statistics stale until SetRfStatistics
        /// stores new ones.
        /// </summary>
        protected DateTime lastUpdateRfStatistics;

        /// <summary>
        /// Exactly one setup method fills this with five entries, all true or all false. This class
        /// only fills it and exposes it through AutoUpdateFunctions.
        /// </summary>
        protected Dictionary<Constants.RefreshFunctionType, bool> autoUpdateFunctions = new Dictionary<Constants.RefreshFunctionType, bool>();

        // Settings and info
        protected Constants.RfStatistics rfStatistics;
        /// <summary>
        /// FrostProtectInfo, FilterInfo and BypassInfo are assigned here only by their setters. The
        /// heat pump, pump, EEV and circulation groups have no setter and are only read.
        /// </summary>
        protected Constants.FrostProtectInfo frostProtectInfo;
        protected Constants.FilterInfo filterInfo;
        protected Constants.BypassInfo bypassInfo;
        protected Constants.HeatPumpInfo heatPumpInfo;
        protected Constants.HeatingCtrlInput heatPumpHeatingCtrlInput;
        protected Constants.HeatingCtrlOutput heatPumpHeatingCtrlOutput;
        protected Constants.CvPumpControlInput cvPumpControlInput;
        protected Constants.CvPumpControlOutput cvPumpControlOutput;
        protected Constants.EevCtrlInfo eevCtrlInfo;
        protected Constants.CirculationPumpInfo circulationPumpInfo;
        /// <summary>
        /// Public field, read through WeatherStationInfo. Nothing in this class assigns it.
        /// </summary>
        public Constants.WeatherStationInfo weatherStationInfo;
        /// <summary>
        /// Rebuilt by refreshErrors. For node 1 it is read from the driver while online; for other
        /// nodes it is built from the error code in the network row.
        /// </summary>
        protected Constants.StatusMonitor statusMonitor;

        // Lists
        protected Dictionary<Constants.SensorType, double> sensorValues = new Dictionary<Constants.SensorType, double>();
        /// <summary>
        /// Keys are FanCalib values. GeneratePerformanceByFancalibration also looks up node numbers
        /// cast to FanCalib, so per-node rows share this key space with All, Calib80 and Status.
        /// </summary>
        protected Dictionary<Constants.FanCalib, Constants.FanCalibRow> fanCalibration = new Dictionary<Constants.FanCalib, Constants.FanCalibRow>();
        /// <summary>
        /// Filled lazily by the FanPerformance getter from fanCalibration. An empty dictionary
        /// means it has not been generated yet, or that generation found nothing to add.
        /// </summary>
        protected Dictionary<Constants.FanPerform, int> fanPerformance = new Dictionary<Constants.FanPerform, int>();
        protected Dictionary<Constants.Setting, string> bmbIoInfo = new Dictionary<Constants.Setting, string>();
        /// <summary>
        /// Fan parameters. VentilationMaxFlow reads flow limits from here for the Energy box, and
        /// supply valves read node 1's copy through FanParaGet.
        /// </summary>
        protected Dictionary<Constants.Setting, Constants.ConfigRow> fanPara = new Dictionary<Constants.Setting, Constants.ConfigRow>();

        /// <summary>
        /// Starts as a new instance. Its preCalibDone flag alone decides the calibration status of
        /// an Energy box.
        /// </summary>
        protected Constants.FanCtrlInfo fanCtrlInfo = new Constants.FanCtrlInfo();
        protected Dictionary<Constants.Setting, Constants.ConfigRow> initialSettings = new Dictionary<Constants.Setting, Constants.ConfigRow>();
        protected Dictionary<Constants.Setting, Constants.ConfigRow> heatPumpHeatingCtrl = new Dictionary<Constants.Setting, Constants.ConfigRow>();
        protected List<Constants.HeatPumpMonitor> heatPumpMonitor = new List<Constants.HeatPumpMonitor>();
        protected List<Constants.HeatPumpError> heatPumpErrorLog = new List<Constants.HeatPumpError>();
        protected Dictionary<Constants.Setting, Constants.ConfigRow> heatPumpPara = new Dictionary<Constants.Setting, Constants.ConfigRow>();
        protected Dictionary<int, string> heatPumpHeatingCtrlPresetList = new Dictionary<int, string>();

        /// <summary>
        /// Exposed only through InvertorInputRegisters. This class never adds entries.
        /// </summary>
        protected Dictionary<int, int> invertorInputRegisters = new Dictionary<int, int>();

        /// <summary>
        /// Exposed as LogPrint. This class never adds to it.
        /// </summary>
        protected List<Tuple<int, string>> logPrint = new List<Tuple<int, string>>();

        // State
        protected string extraStatus = "";
        /// <summary>
        /// Replaced by a new list on each refreshErrors call and edited in place by CheckAlive.
        /// Other nodes read node 1's list through Errors to detect calibration in progress.
        /// </summary>
        protected List<Constants.Error> errors = new List<Constants.Error>();
        /// <summary>
        /// Two-level map from setting group to setting to cached row. changeSetting searches
        /// userSettings before serviceSettings and writes accepted values back into the same inner
        /// dictionary.
        /// </summary>
        protected Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> userSettings = new Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>>();
        protected Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> serviceSettings = new Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>>();

        /// <summary>
        /// Leaves the component without a row, driver or auto-update entries. One of the two setup
        /// methods must run before any member that reads nodeNetworkRow or the driver.
        /// </summary>
        public ComponentBase() { }

        /// <summary>
        /// Stores identity data, switches all five auto-update groups on, reads subtype and board
        /// data, then runs CheckAlive against the network info stamped just before. It loads no
        /// settings, sensors or errors; initialRefresh or refreshAll does that.
        /// </summary>
        public void setupComponent(NornetixDriver driver, Constants.NetworkRow nodeNetworkRow, int productVersion, string softwareVersion, string productSerial)
        {
            this.driver = driver;
            this.nodeNetworkRow = nodeNetworkRow;
            this.productVersion = productVersion;
            this.productSerial = productSerial;
            this.softwareVersion = softwareVersion;
            lastUpdateBasicNetworkInfo = DateTime.Now;

            // Dictionary.Add throws when a key already exists. This method and
            // SetupComponentConvertion may each run only once per instance, and not both on the
            // same instance.
            autoUpdateFunctions.Add(Constants.RefreshFunctionType.UserSettings, true);
            autoUpdateFunctions.Add(Constants.RefreshFunctionType.ServiceSettings, true);
            autoUpdateFunctions.Add(Constants.RefreshFunctionType.Sensors, true);
            autoUpdateFunctions.Add(Constants.RefreshFunctionType.DeviceSpecific, true);
            autoUpdateFunctions.Add(Constants.RefreshFunctionType.Errors, true);

            // Fetch component info
            if (nodeNetworkRow.node == 1)
            {
                // Only node 1 reads board info. For other nodes nornetixSerial and wifiKey keep
                // their previous values, and the counters do too: null or 0 on a fresh instance.
                Constants.BoardInfo mbInfo = driver.Board_info();
                subtype = mbInfo.SubType;
                nornetixSerial = mbInfo.NornetixSerial;
                wifiKey = mbInfo.WifiKey;
                bootCount = mbInfo.BootCount;
                weekCount = mbInfo.WeekCount;
            }
            else
            {
                // This reads the type field, so a subclass must set it before calling this method.
                List<string> listComponentSubTypes = Constants.GetComponentSubTypes(type);

                // Example: with exactly one subtype name, that name is converted to its number.
                // With an empty list, or with several names on a virtual node, subtype is left
                // unchanged.
                if (listComponentSubTypes.Count == 1)
                {
                    subtype = Constants.ConvertComponentSubType(type, listComponentSubTypes[0]);
                }
                else if(listComponentSubTypes.Count > 1 && nodeNetworkRow.netw != Constants.Communication.Virtual)
                {
                    // When a non-virtual node has several possible subtypes, the actual one is
                    // read from parameter 21 of the device itself.
                    subtype = driver.Node_paraGet(nodeNetworkRow.node, 21);
                    // A reply of -99 from the parameter read is replaced by 0.
                    if(subtype == -99)
                    {
                        subtype = 0;
                    }
                }
            }

            // lastUpdateRfStatistics is still MinValue at this point. The first check therefore
            // uses the cerr count from the network table.
            CheckAlive();
        }

        /// <summary>
        /// Sets up a component without a driver and with every auto-update disabled. Members that
        /// call the driver must not be used on such an instance.
        /// </summary>
        public void SetupComponentConvertion(Constants.NetworkRow nodeNetworkRow, int productVersion, string softwareVersion, string productSerial)
        {
            // Unlike setupComponent, this sets no timestamp, reads no subtype or board data and
            // does not run CheckAlive, so networkStatus keeps its default.
            this.nodeNetworkRow = nodeNetworkRow;
            this.productVersion = productVersion;
            this.productSerial = productSerial;
            this.softwareVersion = softwareVersion;

            autoUpdateFunctions.Add(Constants.RefreshFunctionType.UserSettings, false);
            autoUpdateFunctions.Add(Constants.RefreshFunctionType.ServiceSettings, false);
            autoUpdateFunctions.Add(Constants.RefreshFunctionType.Sensors, false);
            autoUpdateFunctions.Add(Constants.RefreshFunctionType.DeviceSpecific, false);
            autoUpdateFunctions.Add(Constants.RefreshFunctionType.Errors, false);
        }

        /// <summary>
        /// Loads user settings, sensors, device-specific data and errors in that order. It leaves
        /// lastUpdateAllInfo unset, so this call alone does not make IsInitialUpdated true.
        /// </summary>
        public void initialRefresh()
        {
            if (type != Constants.ComponentType.None)
            {
                refreshUserSettings();
                refreshSensors();
                refreshDeviceSpecific();
                // Service settings are skipped here. refreshErrors(false) also drops the
                // connection entries added by setupComponent's CheckAlive.
                refreshErrors(false);
            }
        }

        // Refresh functions
        /// <summary>
        /// Refresh all values
        /// </summary>
        /// <param name="nodeNetworkRow">Network info from NornetixNetworkTable</param>
        /// <param name="softwareVersion">Software version of node</param>
        public void refreshAll(Constants.NetworkRow nodeNetworkRow, string softwareVersion)
        {
            // The row and version are stored before the refreshes, because Nodenumber and every
            // driver call below read the node number from this row.
            this.nodeNetworkRow = nodeNetworkRow;
            this.softwareVersion = softwareVersion;

            // Force update box subtype
            if (nodeNetworkRow.node == 1 && Type == Constants.ComponentType.NornetixBoxEnergy)
            {
                // Only node 1 with the Energy box type reloads its subtype from the board. All
                // other nodes keep the subtype from setup.
                subtype = driver.Board_info().SubType;
            }
            lastUpdateBasicNetworkInfo = DateTime.Now;

            if (type != Constants.ComponentType.None)
            {
                // refreshErrors comes last because it reads the row, fanCalibration, fanCtrlInfo
                // and fanPara, which the earlier steps may have replaced. A None type skips all
                // five steps, and only the timestamps change.
                refreshUserSettings();
                refreshServiceSettings();
                refreshSensors();
                refreshDeviceSpecific();
                refreshErrors();
            }
            // Setting this after all refreshes is what makes IsInitialUpdated true after the first
            // full refresh.
            lastUpdateAllInfo = DateTime.Now;
        }

        /// <summary>
        /// Fetches the full table and this node's software version from the driver and runs a full
        /// refresh. It then updates only the parent's row and version, not the parent's settings or
        /// errors.
        /// </summary>
        public void refreshAll()
        {
            Dictionary<int, Constants.NetworkRow> NetworkRows = driver.Netw_networkGet();
            // The indexer throws KeyNotFoundException if this node is missing from the returned
            // table.
            refreshAll(NetworkRows[Nodenumber], driver.Node_swVersionGet(Nodenumber));

            // A parent of 0 or of the node itself means there is no separate parent to refresh.
            if (NetworkRows[Nodenumber].prnt != 0 && NetworkRows[Nodenumber].prnt != Nodenumber)
            {
                // The parent's row comes from the same table fetch, so parent and child reflect
                // one snapshot. The parent's software version takes one more driver call.
                Network.Instance.Component(NetworkRows[Nodenumber].prnt).refreshBasicNetworkInfo(NetworkRows[NetworkRows[Nodenumber].prnt],
                    driver.Node_swVersionGet(NetworkRows[Nodenumber].prnt));
            }
        }

        /// <summary>
        /// Get a fresh copy of the network table and refresh the <b>nodeNetworkRow</b> of this component
        /// </summary>
        public void refreshBasicNetworkInfo()
        {
            // Force update box subtype
            if (nodeNetworkRow.node == 1 && Type == Constants.ComponentType.NornetixBoxEnergy)
            {
                // The subtype check uses the row stored before this call, because the new row is
                // read only afterwards.
                subtype = driver.Board_info().SubType;
            }

            // The whole table is fetched even though only this node's row and its parent's row are
            // used.
            Dictionary<int, Constants.NetworkRow> NetworkRows = driver.Netw_networkGet();
            // If this node is missing from the table, the indexer throws and the stored row,
            // version and timestamp stay unchanged.
            nodeNetworkRow = NetworkRows[Nodenumber];

            softwareVersion = driver.Node_swVersionGet(Nodenumber);

            // Refresh parent
            if (NetworkRows[Nodenumber].prnt != 0 && NetworkRows[Nodenumber].prnt != Nodenumber)
            {
                // Calls the parent overload that takes a row. The parent therefore does not fetch
                // the table again and does not go on to refresh its own parent.
                Network.Instance.Component(NetworkRows[Nodenumber].prnt).refreshBasicNetworkInfo(NetworkRows[NetworkRows[Nodenumber].prnt],
                    driver.Node_swVersionGet(NetworkRows[Nodenumber].prnt));
            }

            lastUpdateBasicNetworkInfo = DateTime.Now;
        }

        /// <summary>
        /// Refreshes the <b>nodeNetworkRow</b> of this component with a predefined NetworkRow
        /// </summary>
        /// <param name="nodeNetworkRow">Network info from NornetixNetworkTable</param>
        /// <param name="softwareVersion">Software version of node</param>
        public void refreshBasicNetworkInfo(Constants.NetworkRow nodeNetworkRow, string softwareVersion)
        {
            // Force update box subtype
            if (nodeNetworkRow.node == 1 && Type == Constants.ComponentType.NornetixBoxEnergy)
            {
                // This overload tests the passed row, not the stored one. It never fetches the
                // table and never touches the parent.
                subtype = driver.Board_info().SubType;
            }

            this.nodeNetworkRow = nodeNetworkRow;
            this.softwareVersion = softwareVersion;
            lastUpdateBasicNetworkInfo = DateTime.Now;
        }

        /// <summary>
        /// The base adds only NodeConfig, and only for a typed node. Any other setting group exists
        /// only if an override adds it after this replacement.
        /// </summary>
        public virtual void refreshUserSettings()
        {
            userSettings = new Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>>();

            // Get common setting values for all nodes
            if (type != Constants.ComponentType.None)
            {
                // The driver's dictionary is stored as it is. changeSetting later writes accepted
                // values into this same dictionary.
                userSettings.Add(Constants.SettingType.NodeConfig, driver.Node_configGet(Nodenumber));
            }

            lastUpdateUserSettings = DateTime.Now;
        }

        /// <summary>
        /// Rebuilds the service settings from the current row alone, without a driver call. For
        /// typed nodes the single Overrule entry is always present and reflects the last stored
        /// ovrl value.
        /// </summary>
        public virtual void refreshServiceSettings()
        {
            serviceSettings = new Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>>();

            // Get common setting values for all nodes
            if (type != Constants.ComponentType.None)
            {
                // The overrule value is exposed as a service setting with parameterId -1.
                // changeSetting writes it through Node_overruleSet, which does not use the
                // parameterId.
                Constants.ConfigRow overruleConfigRow = new Constants.ConfigRow()
                {
                    value = nodeNetworkRow.ovrl,
                    setting = Constants.Setting.NodeParaOverrule,
                    originalName = "nodesetoverrule",
                    parameterId = -1,
                    min = 0,
                    max = 255,
                    step = 1
                };

                // The inner dictionary is built new each time. A value that changeSetting wrote
                // back is replaced at the next refresh by the ovrl from the row.
                serviceSettings.Add(Constants.SettingType.Overrule, new Dictionary<Constants.Setting, Constants.ConfigRow>()
                    { { Constants.Setting.NodeParaOverrule, overruleConfigRow }});
            }

            lastUpdateServiceSettings = DateTime.Now;
        }

        public virtual void refreshSensors()
        {
            // The base only empties the sensor values and stamps the time. Sensor data comes from
            // overrides or from SetSensorValues.
            sensorValues = new Dictionary<Constants.SensorType, double>();

            lastUpdateSensors = DateTime.Now;
        }

        /// <summary>
        /// For the other refresh types, the cached calibration, performance and extra status are
        /// kept and only the timestamp moves.
        /// </summary>
        public virtual void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            // Only the All refresh clears calibration, performance and extra status. The
            // FanPerformance getter regenerates performance once it is empty again.
            if (deviceSpecificType == Constants_DNT.DeviceSpecificType.All)
            {
                fanCalibration = new Dictionary<Constants.FanCalib, Constants.FanCalibRow>();
                fanPerformance = new Dictionary<Constants.FanPerform, int>();
                extraStatus = "";
            }

            lastUpdateDeviceSpecific = DateTime.Now;
        }

        /// <summary>
        /// Builds the error list in order: status monitor, connection checks, mode and type info,
        /// then type-specific calibration and overrule entries. With doCheckAlive false the
        /// connection checks are skipped entirely.
        /// </summary>
        public virtual void refreshErrors(bool doCheckAlive = true)
        {
            // StatusMonitor
            if (Nodenumber == 1)
            {
                // In offline mode the node-1 status monitor keeps its previous value instead of
                // being reset.
                if (!Network.Instance.OfflineMode)
                {
                    // Node 1 asks the device for its monitor. Other nodes derive one from the
                    // single error code in their row.
                    statusMonitor = driver.StatusMonitor_infoGet();
                }
            }
            else
            {
                // Starts from an empty monitor, so a node without a reportable code keeps no
                // status errors from an earlier call.
                statusMonitor = new Constants.StatusMonitor();
                // An empty code, "-" or "W.00.00.00" means no status error. A code starting with
                // "E" is reported as ERROR, and every other code as WARNING.
                if (!string.IsNullOrEmpty(nodeNetworkRow.error) && nodeNetworkRow.error != "-" && nodeNetworkRow.error != "W.00.00.00")
                {
                    statusMonitor = new Constants.StatusMonitor()
                    {
                        statusErrors = new List<Constants.StatusError>() { new Constants.StatusError
                            {
                                code = nodeNetworkRow.error,
                                level = nodeNetworkRow.error.StartsWith("E") ? "ERROR" : "WARNING"
                            }
                        }
                    };
                }
            }

            // The list is rebuilt from scratch on every call. With doCheckAlive false, connection
            // entries from an earlier CheckAlive are dropped and not re-added. networkStatus is
            // unchanged in that case.
            errors = new List<Constants.Error>();

            // General checks
            if (doCheckAlive)
            {
                // CheckAlive runs on the new empty list, so it adds at most one connection entry
                // and its removal steps find nothing.
                CheckAlive();
            }

            // stat holds a single value, so each call adds at most one of the EmptyHouse,
            // permanent-manual and alarm info entries.
            if (nodeNetworkRow.stat == Constants.Status.EmptyHouse)
            {
                Constants.Error error = new Constants.Error() { nodeNumber = Nodenumber, error = Constants.ErrorType.InfoEmptyHomeActive, priority = Constants.ErrorPriority.Info, type = Constants.ErrorFunctionType.Ventilation };
                errors.Add(error);
            }
            if (nodeNetworkRow.stat == Constants.Status.PermanentManualMode1 || nodeNetworkRow.stat == Constants.Status.PermanentManualMode2 || nodeNetworkRow.stat == Constants.Status.PermanentManualMode3)
            {
                Constants.Error error = new Constants.Error() { nodeNumber = Nodenumber, error = Constants.ErrorType.InfoPermanentManualModeActive, priority = Constants.ErrorPriority.Info, type = Constants.ErrorFunctionType.Ventilation };
                errors.Add(error);
            }
            if (nodeNetworkRow.stat == Constants.Status.AlarmMode)
            {
                Constants.Error error = new Constants.Error() { nodeNumber = Nodenumber, error = Constants.ErrorType.InfoAlarmModeActive, priority = Constants.ErrorPriority.Info, type = Constants.ErrorFunctionType.Ventilation };
                errors.Add(error);
            }
            // Compared case-insensitively, so "UNKN" also matches.
            if (nodeNetworkRow.type.ToLower() == "unkn")
            {
                // The type string must not be null. ToLower on null throws NullReferenceException,
                // which leaves refreshErrors before the timestamp is set.
                Constants.Error error = new Constants.Error() { nodeNumber = Nodenumber, error = Constants.ErrorType.ErrorUnknownDeviceToNornetixBox, priority = Constants.ErrorPriority.Error, type = Constants.ErrorFunctionType.General };
                errors.Add(error);
            }

            // Check total flow of the valves
            if (type == Constants.ComponentType.NornetixBoxFocus || type == Constants.ComponentType.NornetixBoxFocus2)
            {
                // Only Focus boxes run this check. They read every component in the shared
                // network, so the result depends on the valve rows loaded at that moment.
                List<InterfaceComponentsV2> valves = Network.Instance.Components.Values.Where(x => x.Type == Constants.ComponentType.ValveCo2 || x.Type == Constants.ComponentType.ValveRh || x.Type == Constants.ComponentType.ValveSensorless || x.Type == Constants.ComponentType.ValveCo2Rh).ToList();
                int totalValveFlow = 0;
                foreach (InterfaceComponentsV2 valve in valves)
                {
                    // Example: valves with 150, 150 and 120 sum to 420 and raise the warning. 150,
                    // 150 and 100 give exactly 400 and do not.
                    totalValveFlow += valve.VentilationMaxFlow;
                }
                // The summed VentilationMaxFlow of every CO2, RH, sensorless and CO2/RH valve in
                // the network is compared against 400.
                if (totalValveFlow > 400)
                {
                    // The warning is filed under Calibration for the box itself, not for any of
                    // the valves.
                    Constants.Error flowWarning = new Constants.Error() { nodeNumber = Nodenumber, error = Constants.ErrorType.WarningFlowOutOfRange, priority = Constants.ErrorPriority.Warning, type = Constants.ErrorFunctionType.Calibration };
                    errors.Add(flowWarning);
                }
            }

            // Types not named in any case, such as ValveSup1 and ValveSup2, add nothing beyond the
            // general checks above.
            switch (type)
            {
                case Constants.ComponentType.NornetixBoxFocus:
                case Constants.ComponentType.NornetixBoxSilent:
                case Constants.ComponentType.IntelliAirValve:
                case Constants.ComponentType.IntelliAirValveCo2:
                case Constants.ComponentType.IntelliAirValveRh:
                case Constants.ComponentType.NornetixBoxFocus2:
                case Constants.ComponentType.NornetixBoxConnect:
                case Constants.ComponentType.NornetixBoxEco:
                    // Normal adds no calibration entry. FanCalibrationStatus is computed again for
                    // the overrule test below, walking the table a second time.
                    switch (FanCalibrationStatus)
                    {
                        case Constants.ErrorPriority.Error:
                            // Error status adds ErrorCalibrationFailed for this node.
                            Constants.Error fanErrorCalibFailure = new Constants.Error() { nodeNumber = Nodenumber, error = Constants.ErrorType.ErrorCalibrationFailed, priority = Constants.ErrorPriority.Error, type = Constants.ErrorFunctionType.Calibration };
                            errors.Add(fanErrorCalibFailure);
                            break;

                        case Constants.ErrorPriority.Warning:
                            Constants.Error fanWarningCalib = new Constants.Error() { nodeNumber = Nodenumber, error = Constants.ErrorType.WarningCalibrationOutOfRange, priority = Constants.ErrorPriority.Warning, type = Constants.ErrorFunctionType.Calibration };
                            errors.Add(fanWarningCalib);
                            break;
                        case Constants.ErrorPriority.Unknown:
                            // Unknown, which comes from an empty table or a bare NOK status, is
                            // reported as calibration in progress on this node.
                            Constants.Error valveInfoCalib = new Constants.Error() { nodeNumber = Nodenumber, error = Constants.ErrorType.InfoCalibrationInProgress, priority = Constants.ErrorPriority.Info, type = Constants.ErrorFunctionType.Calibration };
                            errors.Add(valveInfoCalib);
                            break;
                    }

                    // Only an overrule value of 0..100 counts as active. Other values of the
                    // 0..255 overrule setting raise no InfoOverruled. While calibration is
                    // Unknown, the overrule info is suppressed for boxes.
                    if (FanCalibrationStatus != Constants.ErrorPriority.Unknown && nodeNetworkRow.ovrl <= 100 && nodeNetworkRow.ovrl >= 0)
                    {
                        // Example: ovrl 50 adds InfoOverruled. ovrl 255, or any value above 100,
                        // adds nothing.
                        Constants.Error error = new Constants.Error() { nodeNumber = Nodenumber, error = Constants.ErrorType.InfoOverruled, priority = Constants.ErrorPriority.Info, type = Constants.ErrorFunctionType.Ventilation };
                        errors.Add(error);
                    }

                    break;

                case Constants.ComponentType.NornetixBoxEnergy:
                    // Energy boxes report only the not-calibrated warning and never the overrule
                    // info.
                    if (FanCalibrationStatus == Constants.ErrorPriority.Warning)
                    {
                        Constants.Error fanWarningCalib = new Constants.Error() { nodeNumber = Nodenumber, error = Constants.ErrorType.WarningNotCalibrated, priority = Constants.ErrorPriority.Warning, type = Constants.ErrorFunctionType.Calibration };
                        errors.Add(fanWarningCalib);
                    }

                    break;

                case Constants.ComponentType.ValveCo2:
                case Constants.ComponentType.ValveRh:
                case Constants.ComponentType.ValveSensorless:
                case Constants.ComponentType.Actuator:
                case Constants.ComponentType.ControlUnitTronic:
                case Constants.ComponentType.ControlUnitClima:
                case Constants.ComponentType.IntelliAirValveSlave:
                case Constants.ComponentType.IntelliAirValveSlaveCo2:
                case Constants.ComponentType.IntelliAirValveSlaveRh:
                case Constants.ComponentType.ControlUnitTronic2:
                case Constants.ComponentType.ValveCo2Rh:
                    // Built with node number 1 so that equality matches the calibration entry that
                    // node 1 stores for itself.
                    Constants.Error valveCalibInProgress = new Constants.Error() { nodeNumber = 1, error = Constants.ErrorType.InfoCalibrationInProgress, priority = Constants.ErrorPriority.Info, type = Constants.ErrorFunctionType.Calibration };
                    // The Contains check only finds calibration in progress if node 1's errors
                    // were refreshed before this node's. Otherwise the result reflects node 1's
                    // previous error list.
                    if (Network.Instance.Component(1).Errors.Contains(valveCalibInProgress))
                    {
                        // While node 1 is calibrating, the overrule test is not made for this
                        // node.
                        Constants.Error errorNode = new Constants.Error() { nodeNumber = Nodenumber, error = Constants.ErrorType.InfoCalibrationInProgress, priority = Constants.ErrorPriority.Info, type = Constants.ErrorFunctionType.Calibration };
                        errors.Add(errorNode);
                    }
                    else if (nodeNetworkRow.ovrl <= 100 && nodeNetworkRow.ovrl >= 0)
                    {
                        // Example: ovrl 0 also counts as overruled, while ovrl 101 does not.
                        Constants.Error errorNode = new Constants.Error() { nodeNumber = Nodenumber, error = Constants.ErrorType.InfoOverruled, priority = Constants.ErrorPriority.Info, type = Constants.ErrorFunctionType.Ventilation };
                        errors.Add(errorNode);
                    }
                    break;

                case Constants.ComponentType.Unknown:
                    // Unknown types get this warning in addition to any
                    // ErrorUnknownDeviceToNornetixBox added above from the type string.
                    Constants.Error unknownError = new Constants.Error() { nodeNumber = Nodenumber, error = Constants.ErrorType.WarningUnknownDeviceToDNT, priority = Constants.ErrorPriority.Warning, type = Constants.ErrorFunctionType.General };
                    errors.Add(unknownError);
                    break;

                // These types add no type-specific entry. Listing them has the same effect as
                // leaving them out.
                case Constants.ComponentType.IqUnitDin:
                case Constants.ComponentType.BoxSensorCo2:
                case Constants.ComponentType.BoxSensorRh:
                case Constants.ComponentType.UserController:
                case Constants.ComponentType.UserControllerCo2:
                case Constants.ComponentType.UserControllerRh:
                case Constants.ComponentType.UserControllerBattery:
                case Constants.ComponentType.SwitchSensor:
                case Constants.ComponentType.SwitchSensorOnboard:
                case Constants.ComponentType.UserControllerPerilex:
                    break;
            }

            // Not reached when an exception escapes an earlier step, so LastUpdateErrors then
            // keeps its previous value.
            lastUpdateErrors = DateTime.Now;
        }

        /// <summary>
        /// Sets networkStatus and makes the existing error list hold at most the one connection
        /// entry that matches it, by adding or removing entries in place. Fresh RF statistics
        /// decide first; otherwise the row's communication error count decides.
        /// </summary>
        protected void CheckAlive()
        {
            // Reset first, so a virtual node always ends with Normal.
            networkStatus = Constants.ErrorPriority.Normal;

            // Virtual nodes skip every check. Their networkStatus stays Normal and any existing
            // connection entries are left untouched.
            if (Communication != Constants.Communication.Virtual)
            {
                // These are reference values for Contains and Remove. Because they are new
                // instances, they match list entries only through equality.
                Constants.Error errorConnectionLost = new Constants.Error() { nodeNumber = Nodenumber, error = Constants.ErrorType.ErrorConnectionLost, priority = Constants.ErrorPriority.Error, type = Constants.ErrorFunctionType.Communication };
                Constants.Error warningConnectionBad = new Constants.Error() { nodeNumber = Nodenumber, error = Constants.ErrorType.WarningConnectionBad, priority = Constants.ErrorPriority.Warning, type = Constants.ErrorFunctionType.Communication };

                // Check RfStatistics first
                if (rfStatistics.HomeID != null && lastUpdateRfStatistics > lastUpdateBasicNetworkInfo)
                {
                    // Each of the four RF statuses maps directly onto networkStatus. Only Warning
                    // and Error leave an entry in the list.
                    if (rfStatistics.connectionStatus == Constants.ErrorPriority.Warning)
                    {
                        networkStatus = Constants.ErrorPriority.Warning;
                        // Removal and duplicate checks match against these freshly built values
                        // through Constants.Error equality. This keeps at most one connection
                        // entry of each kind in the list.
                        if (errors.Contains(errorConnectionLost))
                        {
                            errors.Remove(errorConnectionLost);
                        }
                        if (!errors.Contains(warningConnectionBad))
                        {
                            errors.Add(warningConnectionBad);
                        }
                    }
                    else if (rfStatistics.connectionStatus == Constants.ErrorPriority.Error)
                    {
                        // Error adds ErrorConnectionLost and drops the warning, so the list never
                        // holds both entries.
                        networkStatus = Constants.ErrorPriority.Error;
                        if (!errors.Contains(errorConnectionLost))
                        {
                            errors.Add(errorConnectionLost);
                        }
                        if (errors.Contains(warningConnectionBad))
                        {
                            errors.Remove(warningConnectionBad);
                        }
                    }
                    else if (rfStatistics.connectionStatus == Constants.ErrorPriority.Unknown)
                    {
                        // Unknown removes both entries, so a node whose link state is unknown
                        // shows no connection entry in the list.
                        networkStatus = Constants.ErrorPriority.Unknown;
                        if (errors.Contains(errorConnectionLost))
                        {
                            errors.Remove(errorConnectionLost);
                        }
                        if (errors.Contains(warningConnectionBad))
                        {
                            errors.Remove(warningConnectionBad);
                        }
                    }
                    else //Normal
                    {
                        networkStatus = Constants.ErrorPriority.Normal;
                        if (errors.Contains(errorConnectionLost))
                        {
                            errors.Remove(errorConnectionLost);
                        }
                        if (errors.Contains(warningConnectionBad))
                        {
                            errors.Remove(warningConnectionBad);
                        }
                    }
                }
                else if (nodeNetworkRow.cerr > 0 && type != Constants.ComponentType.UserControllerBattery)
                {
                    // Example: a cerr of 1..9 is a Warning; 10 or more is an Error.
                    if (nodeNetworkRow.cerr > 0 && nodeNetworkRow.cerr < 10)
                    {
                        // Example: cerr 3 gives Warning with WarningConnectionBad; cerr 12 gives
                        // Error with ErrorConnectionLost.
                        networkStatus = Constants.ErrorPriority.Warning;
                        if (!errors.Contains(warningConnectionBad))
                        {
                            errors.Add(warningConnectionBad);
                        }
                        if (errors.Contains(errorConnectionLost))
                        {
                            errors.Remove(errorConnectionLost);
                        }
                    }
                    else
                    {
                        networkStatus = Constants.ErrorPriority.Error;
                        if (!errors.Contains(errorConnectionLost))
                        {
                            errors.Add(errorConnectionLost);
                        }
                        if (errors.Contains(warningConnectionBad))
                        {
                            errors.Remove(warningConnectionBad);
                        }
                    }
                }
                else if (Type == Constants.ComponentType.UserControllerBattery)
                {
                    // A battery controller without fresh RF statistics is always Warning, whatever
                    // its cerr, because the cerr branch above excludes it.
                    networkStatus = Constants.ErrorPriority.Warning;
                    if (!errors.Contains(warningConnectionBad))
                    {
                        errors.Add(warningConnectionBad);
                    }
                    if (errors.Contains(errorConnectionLost))
                    {
                        errors.Remove(errorConnectionLost);
                    }
                }
                else
                {
                    // Any other type with a cerr of 0 or below has both entries cleared and
                    // reports Normal.
                    networkStatus = Constants.ErrorPriority.Normal;
                    if (errors.Contains(errorConnectionLost))
                    {
                        errors.Remove(errorConnectionLost);
                    }
                    if (errors.Contains(warningConnectionBad))
                    {
                        errors.Remove(warningConnectionBad);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only after a successful unlock or after a lock in online mode. In offline
        /// mode nothing happens and the result is false. Types other than NornetixBoxEco return
        /// false on unlock without any driver call.
        /// </summary>
        public bool Unlock(bool unlock)
        {
            if (!Network.Instance.OfflineMode)
            {
                if (unlock)
                {
                    // Try default unlock
                    switch (Type)
                    {
                        // Only this type has an unlock procedure. Every other type falls through
                        // to default and returns false.
                        case Constants.ComponentType.NornetixBoxEco:
                            bool unlockSucces = false;
                            // A stored nonzero code is tried before asking through
                            // SendUnlockEvent.
                            if (unlockCode != 0)
                            {
                                // Subtype is passed along with the code, so the subtype must be
                                // loaded before unlocking.
                                unlockSucces = driver.Board_unlock(Subtype, unlockCode);
                                if (unlockSucces)
                                {
                                    return true;
                                }
                            }
                            if (!unlockSucces)
                            {
                                // The stored code was absent or failed, so the next code can come
                                // only from the unlock event.
                                unlockCode = 0;
                                Network.Instance.SendUnlockEvent(out unlockCode);
                                // A code of 0 from the event means none was supplied, and the
                                // board is locked again.
                                if (unlockCode != 0)
                                {
                                    if(!driver.Board_unlock(Subtype, unlockCode))
                                    {
                                        // After the warning box the method falls through and
                                        // returns false. The board is not locked again on this
                                        // path.
                                        XtraMessageBox.Show("Unlock failed!", "Unlock", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        // The rejected code is cleared so it is not retried on the
                                        // next unlock.
                                        unlockCode = 0;
                                    } else
                                    {
                                        return true;
                                    }
                                }
                                else
                                {
                                    // No code was supplied, so the board is locked and Unlock
                                    // returns false.
                                    driver.Board_lock();
                                }
                            }
                            break;

                        default:
                            break;
                    }
                }
                else
                {
                    // Locking ignores the component type and reports success without checking any
                    // driver result.
                    driver.Board_lock();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Make this component the first visual component
        /// </summary>
        public bool Visualise { set { driver.Node_showSet(Nodenumber, value); } }

        public void setToDefaults()
        {
            // Acts on this node only. The cached settings stay as they were until the next
            // refresh.
            driver.Node_loadDefaults(Nodenumber);
        }

        public void restart()
        {
            // Cached data and timestamps are not touched. A later refresh picks up the values of
            // the restarted node.
            driver.Node_reset(Nodenumber);
        }

        // Getters and setters
        public int Nodenumber { get { return nodeNetworkRow.node; } }
        public int NetworkAddress { get { return nodeNetworkRow.addr; } }
        public int NetworkRFAddress_WRF
        {
            get
            {
                // The lookup key is the node number, not the network address.
                if (rfSwitchInfo != null && rfSwitchInfo.ContainsKey(nodeNetworkRow.node))
                {
                    return rfSwitchInfo[nodeNetworkRow.node].rf;
                }
                // Returns -1 when no RF switch information exists for this node.
                return -1;
            }
        }
        public int CommunicationErrors { get { return nodeNetworkRow.cerr; } }
        public Constants.ComponentType Type { get { return type; } }
        public int Subtype { get { return subtype; } }
        /// <summary>
        /// Underscores in the subtype name are shown as dashes.
        /// </summary>
        public string SubtypeString { get { return Constants.ConvertComponentSubType(type, Subtype).Replace("_","-"); } }
        public int ProductVersion { get { return productVersion; } }
        public string SoftwareVersion { get { return softwareVersion; } }
        public string ProductSerial { get { return productSerial; } }
        public string NornetixSerial { get { return nornetixSerial; } }
        public string WifiKey { get { return wifiKey; } }
        public int BootCount { get { return bootCount; } }
        public int WeekCount { get { return weekCount; } }
        public Constants.Communication Communication
        {
            get
            {
                // Autodetect runs only when the table gives no network type. Addresses 101..131
                // are RF, checked before node 1. So node 1 at address 120 is RF, while node 1 at
                // address 50 is Virtual.
                if (nodeNetworkRow.netw == Constants.Communication.None) // Default autodetect
                {
                    if (nodeNetworkRow.addr > 100 && nodeNetworkRow.addr < 132)
                    {
                        return Constants.Communication.Rf;
                    }
                    else if (nodeNetworkRow.addr >= 132 || nodeNetworkRow.node == 1)
                    {
                        return Constants.Communication.Virtual;
                    }
                    else if (nodeNetworkRow.addr > 1)
                    {
                        // Example: node 5 at address 40 is Wired, while node 5 at address 0 or 1
                        // is None.
                        return Constants.Communication.Wired;
                    }
                    else
                    {
                        return Constants.Communication.None;
                    }
                }
                // A network type set in the table takes precedence over the address rules, even
                // for node 1.
                return nodeNetworkRow.netw;
            }
        }

        /// <summary>
        /// Example: own Warning with hop Error gives Error. Own Error with hop Warning stays Error.
        /// Own Warning with hop Unknown stays Warning.
        /// </summary>
        public Constants.ErrorPriority NetworkStatus
        {
            get
            {
                try
                {
                    // A hopNode below 1 skips the hop lookup, and only this node's own status
                    // counts.
                    if (rfStatistics.hopNode >= 1)
                    {
                        // This relies on ErrorPriority ordering. A hop node's worse status is
                        // passed on unless it is Unknown. The lookup recurses through the hop
                        // chain, and any exception falls back to this node's own status.
                        if (Network.Instance.Component(rfStatistics.hopNode).NetworkStatus > networkStatus)
                        {
                            // The hop node's status is looked up as many as three times per call,
                            // and each lookup recurses along the hop chain.
                            if (Network.Instance.Component(rfStatistics.hopNode).NetworkStatus != Constants.ErrorPriority.Unknown)
                                return Network.Instance.Component(rfStatistics.hopNode).NetworkStatus;
                            else
                                return networkStatus;
                        }
                        else
                        {
                            return networkStatus;
                        }
                    }
                    else
                    {
                        return networkStatus;
                    }
                }
                catch (Exception)
                {
                    // A missing hop component, or any other failure during the lookup, returns
                    // this node's own status.
                    return networkStatus;
                }
            }
        }

        /// <summary>
        /// The value holds until the next CheckAlive, which recomputes it from scratch.
        /// </summary>
        public void SetNetworkStatus(Constants.ErrorPriority value)
        {
            networkStatus = value;
        }

        /// <summary>
        /// This class keeps the location only in memory; nothing here reads it from the device or
        /// writes it back.
        /// </summary>
        public string Location { get { return location; } set { location = value; } }
        /// <summary>
        /// The setter replaces the whole dictionary, so a caller can drop entries that setup added.
        /// </summary>
        public Dictionary<Constants.RefreshFunctionType, bool> AutoUpdateFunctions { get { return autoUpdateFunctions; } set { autoUpdateFunctions = value; } }

        /// <summary>
        /// True either after an explicit SetIsInitialUpdatedTrue or once lastUpdateAllInfo has been
        /// set.
        /// </summary>
        public bool IsInitialUpdated { get { return isInitialUpdated || (lastUpdateAllInfo != DateTime.MinValue); } }
        public void SetIsInitialUpdatedTrue()
        {
            isInitialUpdated = true;
        }
        public DateTime LastUpdateAllInfo { get { return lastUpdateAllInfo; } }
        /// <summary>
        /// Any value other than DateTime.MinValue makes IsInitialUpdated true. MinValue leaves it
        /// depending on isInitialUpdated alone.
        /// </summary>
        public void SetLastUpdateAllInfo(DateTime time)
        {
            lastUpdateAllInfo = time;
        }
        public DateTime LastUpdateBasicNetworkInfo { get { return lastUpdateBasicNetworkInfo; } }
        /// <summary>
        /// Moving this timestamp past lastUpdateRfStatistics makes CheckAlive ignore the stored RF
        /// statistics.
        /// </summary>
        public void SetLastUpdateBasicNetworkInfo(DateTime dateTime)
        {
            lastUpdateBasicNetworkInfo = dateTime;
        }
        public DateTime LastUpdateUserSettings { get { return lastUpdateUserSettings; } }
        public void SetLastUpdateUserSettings(DateTime dateTime)
        {
            lastUpdateUserSettings = dateTime;
        }
        public DateTime LastUpdateServiceSettings { get { return lastUpdateServiceSettings; } }
        public void SetLastUpdateServiceSettings(DateTime dateTime)
        {
            lastUpdateServiceSettings = dateTime;
        }
        public DateTime LastUpdateSensors { get { return lastUpdateSensors; } }
        public void SetLastUpdateSensors(DateTime dateTime)
        {
            lastUpdateSensors = dateTime;
        }
        public DateTime LastUpdateDeviceSpecific { get { return lastUpdateDeviceSpecific; } }
        public void SetLastUpdateDeviceSpecific(DateTime dateTime)
        {
            lastUpdateDeviceSpecific = dateTime;
        }
        public DateTime LastUpdateErrors { get { return lastUpdateErrors; } }
        public void SetLastUpdateErrors(DateTime dateTime)
        {
            lastUpdateErrors = dateTime;
        }
        public DateTime LastUpdateRfStatistics { get { return lastUpdateRfStatistics; } }
        /// <summary>
        /// A value later than lastUpdateBasicNetworkInfo lets CheckAlive trust whatever
        /// rfStatistics holds.
        /// </summary>
        public void SetLastUpdateRfStatistics(DateTime dateTime)
        {
            lastUpdateRfStatistics = dateTime;
        }

        /// <summary>
        /// Parent and Association feed the Status fallback, where 0 means not set.
        /// </summary>
        public int Parent { get { return nodeNetworkRow.prnt; } }
        public int Association { get { return nodeNetworkRow.asso; } }
        public Constants.RfStatistics RfStatistics { get { return rfStatistics; } }

        public void SetRfStatistics(Constants.RfStatistics rfStatistics)
        {
            // Statistics with an rssiLevel of -1 are discarded and the timestamp stays unchanged.
            // CheckAlive still runs, using the previously stored data.
            if (rfStatistics.rssiLevel != -1)
            {
                this.rfStatistics = rfStatistics;
                lastUpdateRfStatistics = DateTime.Now;
            }

            CheckAlive();
        }

        public string Status
        {
            get
            {
                try
                {
                    string status = "";
                    if (nodeNetworkRow.stat != Constants.Status.None)
                    {
                        // Enum.GetName returns null for a value without a name. Regex.Replace then
                        // throws ArgumentNullException, and the catch returns "-".
                        status = Enum.GetName(typeof(Constants.Status), nodeNetworkRow.stat);
                        // The CamelCase enum name is split into words, for example "EmptyHouse" →
                        // "Empty House". The full result can read "Empty House - info (stts)". Any
                        // exception gives "-".
                        status = Regex.Replace(status, "([A-Z])", " $1", RegexOptions.Compiled).Trim();
                    }
                    else
                    {
                        // Nodes without their own status show the status of their association, or
                        // of their parent when no association is set. This recurses up the chain
                        // and stops at a node that points to itself, which shows "[Parent]".
                        int association = nodeNetworkRow.asso != 0 ? nodeNetworkRow.asso : nodeNetworkRow.prnt;

                        if (association != Nodenumber)
                        {
                            // The inherited text already includes the other node's info and stts,
                            // and this node's own parts are appended after it.
                            status = Network.Instance.Component(association).Status;
                        }
                        else
                        {
                            status = "[Parent]";
                        }
                    }

                    // A "-" info counts as empty, so no " - " separator is added.
                    string info = nodeNetworkRow.info != "-" ? nodeNetworkRow.info : "";

                    // Example: own status None, association node 3 showing "Empty House", and own
                    // info "x" give "Empty House - x".
                    return status + ((info != null && info != "") ? " - " + info : "") + ((nodeNetworkRow.stts != null && nodeNetworkRow.stts != "") ? " (" + nodeNetworkRow.stts + ")" : "");
                }
                catch (Exception)
                {

                }
                return "-";
            }
        }

        /// <summary>
        /// A negative dbt is reported as -1.
        /// </summary>
        public int VentilationPercentage { get { if (nodeNetworkRow.dbt >= 0) { return nodeNetworkRow.dbt; } else { return -1; } } }
        public int VentilationFlow
        {
            get
            {
                // VentilationMaxFlow may walk the whole network for node 1, so this getter costs
                // more than a plain field read.
                if (nodeNetworkRow.dbt >= 0)
                {
                    // Example: 45 % of a 250 flow is 112.5. Math.Round rounds half to even, giving
                    // 112. A negative dbt gives -1 instead.
                    return Convert.ToInt32(Math.Round((double)VentilationPercentage * (double)VentilationMaxFlow / 100.0));
                }
                else
                {
                    return -1;
                }
            }
        }
        /// <summary>
        /// Node 1 derives its maximum flow: summed node flows for Focus, fan parameters for Energy,
        /// capin otherwise. Supply valves take their zone maximum from node 1, and every other node
        /// uses capin.
        /// </summary>
        public int VentilationMaxFlow
        {
            get
            {
                if (Nodenumber == 1)
                {
                    // Focus total vent flow
                    if (type == Constants.ComponentType.NornetixBoxFocus || type == Constants.ComponentType.NornetixBoxFocus2)
                    {
                        int totalVentFlow = 0;
                        // Example: nodes 2 and 3 with 150 and 100, plus a node 4 with 0, give 250.
                        // Entries with 0 are skipped.
                        foreach (KeyValuePair<int, InterfaceComponentsV2> component in Network.Instance.Components)
                        {
                            // Node 1 skips itself, because including its own VentilationMaxFlow
                            // would recurse without end.
                            if (component.Key != Nodenumber && component.Value.VentilationMaxFlow != 0)
                            {
                                totalVentFlow += component.Value.VentilationMaxFlow;
                            }
                        }
                        return totalVentFlow;
                    }

                    // Energy total vent flow
                    else if (type == Constants.ComponentType.NornetixBoxEnergy)
                    {
                        // FanQoutMax takes precedence. Only when it is absent are both zone maxima
                        // summed; if either zone is missing the result is 0.
                        if (fanPara.ContainsKey(Constants.Setting.FanQoutMax))
                        {
                            // Example: FanQoutMax 300 gives 300. Without it, zone maxima of 180
                            // and 120 give 300, and only one zone present gives 0.
                            return fanPara[Constants.Setting.FanQoutMax].value;
                        }
                        else if (fanPara.ContainsKey(Constants.Setting.FanQzone1Max) && fanPara.ContainsKey(Constants.Setting.FanQzone2Max))
                        {
                            return fanPara[Constants.Setting.FanQzone1Max].value + fanPara[Constants.Setting.FanQzone2Max].value;
                        }
                        else
                        {
                            return 0;
                        }
                    }

                    // From network table
                    else
                    {
                        return nodeNetworkRow.capin;
                    }
                }
                else
                {
                    // Energy zone 1 vent flow
                    if (type == Constants.ComponentType.ValveSup1)
                    {
                        // Supply valves take their maximum flow from node 1's fan parameters, so
                        // node 1's fanPara must already be loaded. Otherwise the result is 0.
                        if (Network.Instance.Component(1).FanParaGet.ContainsKey(Constants.Setting.FanQzone1Max))
                        {
                            // Node 1's fan parameters are read live, so changes there show up here
                            // without refreshing this valve.
                            return Network.Instance.Component(1).FanParaGet[Constants.Setting.FanQzone1Max].value;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    // Energy zone 2 vent flow
                    else if (type == Constants.ComponentType.ValveSup2)
                    {
                        if (Network.Instance.Component(1).FanParaGet.ContainsKey(Constants.Setting.FanQzone2Max))
                        {
                            return Network.Instance.Component(1).FanParaGet[Constants.Setting.FanQzone2Max].value;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return nodeNetworkRow.capin;
                    }
                }
            }
        }
        public int CurrentValue { get { return nodeNetworkRow.cval; } }
        public int TargetValue { get { return nodeNetworkRow.trgt; } }
        public int SensorRequest { get { return nodeNetworkRow.snsr; } }
        public int Overrule { get { return nodeNetworkRow.ovrl; } }
        public int Countdown { get { return nodeNetworkRow.cntdwn; } }

        public Dictionary<Constants.SensorType, double> SensorValues { get { return sensorValues; } }
        /// <summary>
        /// Stores the given dictionary itself, so later changes the caller makes to it show up
        /// here.
        /// </summary>
        public void SetSensorValues(Dictionary<Constants.SensorType, double> sensorValues)
        {
            this.sensorValues = sensorValues;
        }

        /// <summary>
        /// The base returns a new empty dictionary on every read, so entries added to the result
        /// are not kept.
        /// </summary>
        public virtual Dictionary<int, Constants.ModBusRow> ModBusAddressList { get { return new Dictionary<int, Constants.ModBusRow>(); } }

        /// <summary>
        /// Decides calibration state in this order: Energy boxes by preCalibDone, an empty table as
        /// Unknown, then the text of the Status row, and without a readable Status row a check of
        /// every row's values.
        /// </summary>
        public Constants.ErrorPriority FanCalibrationStatus
        {
            get
            {
                // Energy boxes ignore the calibration table and report Normal or Warning from
                // preCalibDone alone.
                if (type == Constants.ComponentType.NornetixBoxEnergy)
                {
                    if (fanCtrlInfo.preCalibDone)
                    {
                        return Constants.ErrorPriority.Normal;
                    }
                    else
                    {
                        return Constants.ErrorPriority.Warning;
                    }
                }

                // An empty calibration table reads as Unknown. refreshErrors reports that as
                // calibration in progress.
                if (fanCalibration.Count != 0)
                {
                    Constants.FanCalibRow valueStatus;
                    // A Status row with null text is handled like a missing Status row, so the
                    // zero-value checks apply.
                    if (fanCalibration.TryGetValue(Constants.FanCalib.Status, out valueStatus) && valueStatus.Status != null)
                    {
                        // The text checks are case-insensitive substring tests. "OK" goes on to
                        // the range checks. "NOK" alone gives Unknown. "NOK idle" and anything
                        // containing "false" give Error.
                        if (!valueStatus.Status.ToLower().Contains("nok") && !valueStatus.Status.ToLower().Contains("false"))
                        {
                            // Example: All at 50000 with per-node kValues of 20000 and 150000
                            // gives Normal. All at 4000, or any node at 5000, gives Warning.
                            foreach (var item in fanCalibration)
                            {
                                switch (item.Key)
                                {
                                    case Constants.FanCalib.All:
                                        // The All entry must lie within 5000..100000 inclusive.
                                        // Other per-node entries must lie within 10000..2000000.
                                        // Calib80 and Status are never range-checked.
                                        if (item.Value.kValue < 5000 || item.Value.kValue > 100000)
                                            return Constants.ErrorPriority.Warning;
                                        break;
                                    case Constants.FanCalib.Calib80:
                                    case Constants.FanCalib.Status:
                                        break;
                                    default:
                                        if (item.Value.kValue < 10000 || item.Value.kValue > 2000000)
                                            return Constants.ErrorPriority.Warning;
                                        break;
                                }
                            }
                            return Constants.ErrorPriority.Normal;
                        }
                        else if (!valueStatus.Status.ToLower().Contains("idle") && !valueStatus.Status.ToLower().Contains("false"))
                        {
                            return Constants.ErrorPriority.Unknown;
                        }
                        else
                        {
                            return Constants.ErrorPriority.Error;
                        }
                    }
                    else
                    {
                        // The first failing row decides. A row out of range that is met before a
                        // zero-valued row returns Warning, so the result follows the dictionary's
                        // enumeration order.
                        foreach (var item in fanCalibration)
                        {
                            // Without a Status row, any entry with a zero speed, dPf, qOut or
                            // kValue is an Error. This includes All and Calib80, before any range
                            // check.
                            if (item.Value.speed == 0 || item.Value.dPf == 0 || item.Value.qOut == 0 || item.Value.kValue == 0)
                            {
                                return Constants.ErrorPriority.Error;
                            }
                            else
                            {
                                switch (item.Key)
                                {
                                    case Constants.FanCalib.All:
                                        if (item.Value.kValue < 5000 || item.Value.kValue > 100000)
                                            return Constants.ErrorPriority.Warning;
                                        break;
                                    case Constants.FanCalib.Calib80:
                                    case Constants.FanCalib.Status:
                                        break;
                                    default:
                                        if (item.Value.kValue < 10000 || item.Value.kValue > 2000000)
                                            return Constants.ErrorPriority.Warning;
                                        break;
                                }
                            }
                        }
                        return Constants.ErrorPriority.Normal;
                    }
                }
                else
                {
                    return Constants.ErrorPriority.Unknown;
                }
            }
        }
        /// <summary>
        /// Returns the live dictionary, so changes made through it also change
        /// FanCalibrationStatus.
        /// </summary>
        public Dictionary<Constants.FanCalib, Constants.FanCalibRow> FanCalibration { get { return fanCalibration; } }
        public void SetFanCalibration(Dictionary<Constants.FanCalib, Constants.FanCalibRow> values)
        {
            // Replacing the table leaves fanPerformance as it is. Figures built from the old table
            // stay until refreshDeviceSpecific(All) or SetFanPerformance empties them.
            fanCalibration = values;
        }
        public Dictionary<Constants.FanPerform, int> FanPerformance
        {
            get
            {
                // Generation runs only on an empty dictionary. GeneratePerformanceByFancalibration
                // uses Add, which throws on an existing key.
                if (fanPerformance.Count == 0)
                {
                    // Generation reads Network.Instance and FanCalibrationStatus, so reading this
                    // property can touch every component.
                    GeneratePerformanceByFancalibration();
                }
                return fanPerformance;
            }
        }
        public void SetFanPerformance(Dictionary<Constants.FanPerform, int> values)
        {
            // Storing an empty dictionary here makes the next FanPerformance read regenerate the
            // figures.
            fanPerformance = values;
        }

        /// <summary>
        /// Fills fanPerformance for Focus boxes and for Silent and Connect boxes from calibration
        /// k-values and flows; other types leave it empty. Pressures use kValue / 2^24 as a
        /// coefficient on squared flow, and power figures are clamped to 5..85.
        /// </summary>
        protected void GeneratePerformanceByFancalibration()
        {
            try
            {
                // Error and Unknown calibration leave fanPerformance empty. The FanPerformance
                // getter then retries on every read.
                if (FanCalibrationStatus != Constants.ErrorPriority.Error && FanCalibrationStatus != Constants.ErrorPriority.Unknown)
                {
                    // Calculate total vent flow for focus
                    if (type == Constants.ComponentType.NornetixBoxFocus || type == Constants.ComponentType.NornetixBoxFocus2)
                    {
                        // totalVent sums the flows of all nodes with a nonzero maximum flow, and
                        // maxVent keeps the highest single-node pressure. Example used below: two
                        // nodes with flows 150 and 50, both with kValue 100000, give totalVent
                        // 200.
                        double totalVent = 0;
                        double maxVent = 0;
                        foreach (KeyValuePair<int, InterfaceComponentsV2> component in Network.Instance.Components)
                        {
                            // Node 1 is skipped by its fixed number here, unlike
                            // VentilationMaxFlow, which skips Nodenumber.
                            if (component.Key != 1 && component.Value.VentilationMaxFlow != 0)
                            {
                                totalVent += component.Value.VentilationMaxFlow;

                                // Power is read from fanCalibration under the node number cast to
                                // FanCalib. A node with nonzero max flow but no such entry throws
                                // KeyNotFoundException. The catch below swallows it, so the
                                // entries added before the throw stay in fanPerformance.
                                double poutput = fanCalibration[(Constants.FanCalib)component.Key].kValue / Math.Pow(2, 24) * Math.Pow(component.Value.VentilationMaxFlow, 2);
                                // Example: kValue 100000 gives 100000 / 16777216 ≈ 0.00596. With a
                                // flow of 150 that is 0.00596 × 22500 ≈ 134.1, stored as 134 under
                                // the node number. The flow-50 node gives about 14.9.
                                fanPerformance.Add((Constants.FanPerform)component.Key, (int)Math.Round(poutput));

                                if (poutput > maxVent)
                                {
                                    maxVent = poutput;
                                }
                            }
                        }

                        // Calc total pressure loss
                        double pout = (fanCalibration[Constants.FanCalib.All].kValue / Math.Pow(2, 24) - 0.0006) * Math.Pow(totalVent, 2);
                        // Example: an All kValue of 50000 gives ≈ 0.00298, and subtracting 0.0006
                        // leaves 0.00238. With totalVent 200 that is 0.00238 × 40000 ≈ 95.2,
                        // stored as 95.
                        fanPerformance.Add(Constants.FanPerform.PressureOut, (int)Math.Round(pout));
                        double ptotal = pout + maxVent;
                        // Example: 95.2 plus the highest node pressure of 134.1 gives 229.3,
                        // stored as 229.
                        fanPerformance.Add(Constants.FanPerform.PressureTotal, (int)Math.Round(ptotal));

                        // Calc power percentage
                        double pnow = nodeNetworkRow.dbt * totalVent / 100.0 * ptotal / 1368;
                        // Example: dbt 50 with totalVent 200 and ptotal 229.3 gives 100 × 229.3 /
                        // 1368 ≈ 16.8, stored as 17. A negative dbt gives a negative value, which
                        // is raised to 5.
                        if (pnow > 85) pnow = 85;
                        if (pnow < 5) pnow = 5;
                        fanPerformance.Add(Constants.FanPerform.PowerNow, (int)Math.Round(pnow));
                        // Same example at full flow: 200 × 345.2 / 1368 ≈ 50.5, stored as 50.
                        double pmax = totalVent * ptotal / 1368;
                        // Example: 200 × 229.3 / 1368 ≈ 33.5, stored as 34.
                        if (pmax > 85) pmax = 85;
                        if (pmax < 5) pmax = 5;
                        fanPerformance.Add(Constants.FanPerform.PowerMaximum, (int)Math.Round(pmax));

                    }
                    else if (type == Constants.ComponentType.NornetixBoxSilent || type == Constants.ComponentType.NornetixBoxConnect)
                    {
                        // Flow is derived rather than summed. Example: Calib80 dPf 100 and All
                        // kValue 50000 give sqrt(100 / 0.00298) ≈ 183.2. A zero kValue makes this
                        // infinite; it is not caught as an exception.
                        double totalVent = Math.Sqrt(fanCalibration[Constants.FanCalib.Calib80].dPf / (fanCalibration[Constants.FanCalib.All].kValue / Math.Pow(2, 24)));

                        // Calc total pressure loss
                        double pout = (fanCalibration[Constants.FanCalib.All].kValue / Math.Pow(2, 24) - 0.0006) * Math.Pow(totalVent, 2);
                        // Continuing the flow example of 183.2: 0.00238 × 33555 ≈ 79.9, stored as
                        // 80. These types get no PressureTotal entry.
                        fanPerformance.Add(Constants.FanPerform.PressureOut, (int)Math.Round(pout));
                        
                        // Calc power percentage
                        double pnow = nodeNetworkRow.dbt * totalVent / 100.0 * pout / 1368;
                        if (pnow > 85) pnow = 85;
                        if (pnow < 5) pnow = 5;
                        fanPerformance.Add(Constants.FanPerform.PowerNow, (int)Math.Round(pnow));
                        // Example: 183.2 × 79.9 / 1368 ≈ 10.7, stored as 11.
                        double pmax = totalVent * pout / 1368;
                        if (pmax > 85) pmax = 85;
                        if (pmax < 5) pmax = 5;
                        fanPerformance.Add(Constants.FanPerform.PowerMaximum, (int)Math.Round(pmax));
                    }
                }
            }
            catch (Exception)
            {
                // Performance calculation failed!
            }
        }

        /// <summary>
        /// Stored and replaced as a whole. This class never reads its entries.
        /// </summary>
        public Dictionary<Constants.Setting, string> BmbIoInfo { get { return bmbIoInfo; } }
        public void SetBmbIoInfo(Dictionary<Constants.Setting, string> BmbIoInfo)
        {
            this.bmbIoInfo = BmbIoInfo;
        }

        /// <summary>
        /// Other components read this through node 1's instance to get supply-valve flows, so
        /// replacing it changes their VentilationMaxFlow.
        /// </summary>
        public Dictionary<Constants.Setting, Constants.ConfigRow> FanParaGet { get { return fanPara; } }
        public void SetFanParaGet(Dictionary<Constants.Setting, Constants.ConfigRow> values)
        {
            fanPara = values;
        }

        public Constants.FanCtrlInfo FanCtrlInfo { get { return fanCtrlInfo; } }
        /// <summary>
        /// For an Energy box, this decides FanCalibrationStatus through preCalibDone.
        /// </summary>
        public void SetFanCtrlInfo(Constants.FanCtrlInfo values)
        {
            fanCtrlInfo = values;
        }

        public Constants.FrostProtectInfo FrostProtectInfo { get { return frostProtectInfo; } }
        public void SetFrostProtectInfo(Constants.FrostProtectInfo values)
        {
            frostProtectInfo = values;
        }

        public Constants.FilterInfo FilterInfo { get { return filterInfo; } }
        public void SetFilterInfo(Constants.FilterInfo values)
        {
            filterInfo = values;
        }

        public Constants.BypassInfo BypassInfo { get { return bypassInfo; } }
        public void SetBypassInfo(Constants.BypassInfo values)
        {
            bypassInfo = values;
        }

        public Dictionary<Constants.Setting, Constants.ConfigRow> InitialSettings { get { return initialSettings; } }
        public void SetInitialSettings(Dictionary<Constants.Setting, Constants.ConfigRow> values)
        {
            initialSettings = values;
        }

        /* Heat Pump -- */
        public Dictionary<Constants.Setting, Constants.ConfigRow> HeatPumpHeatingCtrl { get { return heatPumpHeatingCtrl; } }
        /// <summary>
        /// The heat pump, pump, EEV, circulation and inverter members here only expose fields,
        /// which this class never fills.
        /// </summary>
        public List<Constants.HeatPumpMonitor> HeatPumpMonitor { get { return heatPumpMonitor; } }
        public Constants.HeatPumpInfo HeatPumpInfo { get { return heatPumpInfo; } }
        public List<Constants.HeatPumpError> HeatPumpErrorLog { get { return heatPumpErrorLog; } }
        public Dictionary<Constants.Setting, Constants.ConfigRow> HeatPumpPara { get { return heatPumpPara; } }
        public Constants.HeatingCtrlInput HeatPumpHeatingCtrlInput { get { return heatPumpHeatingCtrlInput; } }
        public Constants.HeatingCtrlOutput HeatPumpHeatingCtrlOutput { get { return heatPumpHeatingCtrlOutput; } }
        public Constants.CvPumpControlInput CvPumpControlInput { get { return cvPumpControlInput; } }
        public Constants.CvPumpControlOutput CvPumpControlOutput { get { return cvPumpControlOutput; } }
        public Dictionary<int, string> HeatPumpHeatingCtrlPresetList { get { return heatPumpHeatingCtrlPresetList; } }
        public Constants.EevCtrlInfo EevCtrlInfo { get { return eevCtrlInfo; } }
        public Constants.CirculationPumpInfo CirculationPumpInfo { get { return circulationPumpInfo; } }
        public Dictionary<int, int> InvertorInputRegisters { get { return invertorInputRegisters; } }
        public List<Tuple<int, string>> LogPrint { get { return logPrint; } }

        public Constants.WeatherStationInfo WeatherStationInfo { get { return weatherStationInfo; } }

        public bool WeatherStationTrigger()
        {
            // Passes the driver's result through and changes no cached weather data.
            return driver.WeatherStationTrigger();
        }

        public void SetExtraStatus(string extraStatus)
        {
            this.extraStatus = extraStatus;
        }
        public string ExtraStatus { get { return extraStatus; } }

        /// <summary>
        /// Returns the live list. refreshErrors replaces the list, so a reference held by a caller
        /// goes stale after the next refresh, while CheckAlive edits only the current list.
        /// </summary>
        public List<Constants.Error> Errors { get { return errors; } }
        public void SetErrors(List<Constants.Error> values)
        {
            // The given list becomes the one that CheckAlive edits next, until refreshErrors
            // replaces it.
            errors = values;
        }
        public Constants.StatusMonitor StatusMonitor { get { return statusMonitor; } }

        public Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> UserSettings { get { return userSettings; } }
        public void SetUserSettings(Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> values)
        {
            userSettings = values;
        }
        public Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> ServiceSettings { get { return serviceSettings; } }
        public void SetServiceSettings(Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> values)
        {
            serviceSettings = values;
        }

        /// <summary>
        /// Looks the setting up in the cached groups, sends the value through the driver call for
        /// its group, and caches it only on success. Returns false when the setting is not cached,
        /// its group has no branch, the driver rejects it, or storing it back fails.
        /// </summary>
        public bool changeSetting(Constants.SettingType settingType, Constants.Setting setting, int value, string valueString = "")
        {
            bool baseResult = false;
            bool serviceSetting = false;

            bool foundSetting = false;
            // Starts as a default row that TryGetValue overwrites. It is used only once a match
            // has been found.
            Constants.ConfigRow sConfigRow = new Constants.ConfigRow();
            Dictionary<Constants.Setting, Constants.ConfigRow> intConfigRows;
            // User settings are searched before service settings. A setting present in both is
            // written and cached as a user setting.
            if (userSettings.TryGetValue(settingType, out intConfigRows))
            {
                if (intConfigRows.TryGetValue(setting, out sConfigRow))
                {
                    // Found
                    serviceSetting = false;
                    foundSetting = true;
                }
            }

            if (!foundSetting)
            {
                // Service settings are searched only when the user settings have no match for this
                // group and setting.
                if (serviceSettings.TryGetValue(settingType, out intConfigRows))
                {
                    if (intConfigRows.TryGetValue(setting, out sConfigRow))
                    {
                        // Found
                        serviceSetting = true;
                        foundSetting = true;
                    }
                }
            }

            // Not found!
            if (!foundSetting)
            {
                // A setting type with no matching branch below also ends in false, because
                // baseResult stays false.
                return false;
            }

            // Process settings
            if (settingType == Constants.SettingType.NodeConfig)
            {
                // Only NodeConfig, Overrule and ParaSet pass this node's number. Every other
                // group's write passes just the parameter id and the value.
                baseResult = driver.Node_configSet(Nodenumber, sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.Fan)
            {
                if (sConfigRow.setting == Constants.Setting.FanCalibByCode)
                {
                    // The calibration code goes to the driver as text and the integer is not sent,
                    // but the integer is still cached on success.
                    baseResult = driver.Fan_calibByCodeSet(sConfigRow.parameterId, valueString);
                }
                else
                {
                    baseResult = driver.Fan_paraSet(sConfigRow.parameterId, value);
                }
            }
            else if (settingType == Constants.SettingType.SensorCtrl)
            {
                baseResult = driver.SensorCtrl_paraSet(sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.VentCtrl)
            {
                baseResult = driver.VentCtrl_paraSet(sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.VentCool)
            {
                baseResult = driver.VentCool_paraSet(sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.NightBoost)
            {
                baseResult = driver.NightBoost_paraSet(sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.ModBus)
            {
                baseResult = driver.Modbus_paraSet(sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.Overrule)
            {
                baseResult = driver.Node_overruleSet(Nodenumber, value);
            }
            else if (settingType == Constants.SettingType.ParaSet)
            {
                baseResult = driver.Node_paraSet(Nodenumber, sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.CommDll)
            {
                baseResult = driver.Comm_dllSetReg(sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.Bypass)
            {
                baseResult = driver.Bypass_paraSet(sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.FrostProtect)
            {
                baseResult = driver.FrostProtect_paraSet(sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.DomesticHotWaterDemand)
            {
                baseResult = driver.DHWDemand_ParaSet(sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.CentralHeatingDemand)
            {
                baseResult = driver.CHDemand_ParaSet(sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.TcpIpPara)
            {
                // Address-type fields go to the driver as text. All other TCP/IP parameters go as
                // integers.
                if (setting == Constants.Setting.TcpIpStaticIpAddress || setting == Constants.Setting.TcpIpStaticNetworkMask || setting == Constants.Setting.TcpIpStaticDefaultGateway)
                {
                    baseResult = driver.TcpIp_paraSet(sConfigRow.parameterId, valueString);
                }
                else
                {
                    baseResult = driver.TcpIp_paraSet(sConfigRow.parameterId, value);
                }
            }
            else if (settingType == Constants.SettingType.CentralHumCtrl)
            {
                baseResult = driver.CentralHumCtrl_paraSet(sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.CVPumpControl)
            {
                baseResult = driver.CvPumpControl_paraSet(sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.HeatingCtrl)
            {
                baseResult = driver.HeatingCtrl_ParaSet(sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.WeatherStation)
            {
                baseResult = driver.WeatherStation_paraSet(sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.Filter)
            {
                baseResult = driver.Filter_paraSet(sConfigRow.parameterId, value);
            }
            else if (settingType == Constants.SettingType.InitialSettings)
            {
                baseResult = driver.Settings_paraSet(sConfigRow.parameterId, value);
            }

            // The cache is updated only after the driver accepts the value. The row is stored back
            // under the same key so later reads match the hardware.
            if (baseResult)
            {
                try
                {
                    // Example: a NodeConfig setting changed to 3 with no text ends up in the cache
                    // with value 3 and an empty valueString.
                    sConfigRow.value = value;
                    // valueString is stored for every setting type, even when only the integer was
                    // sent.
                    sConfigRow.valueString = valueString;

                    // Write setting back to component
                    if (!serviceSetting)
                    {
                        // Both keys were found during the lookup, so this assignment replaces the
                        // existing row.
                        userSettings[settingType][setting] = sConfigRow;
                    }
                    else
                    {
                        serviceSettings[settingType][setting] = sConfigRow;
                    }
                    return true;
                }
                catch (Exception)
                {
                }
            }
            // Reached when the driver rejects the value or when storing it back throws. In the
            // second case the device already holds the new value.
            return false;
        }
    }
}
