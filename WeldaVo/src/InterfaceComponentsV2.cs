/*
 * Declares what the network refresh thread needs from a component node. That covers setup from a
 * driver and a parsed network row, and refreshes split by section: basic network info, user and
 * service settings, sensors, device-specific data and errors. It also covers read-only state with
 * an update time per section. The refresh thread uses ProductVersion and Type to decide whether to
 * refresh a node in place or replace it. It uses node 1's IsInitialUpdated to decide whether a
 * cycle counts as first, and AutoUpdateFunctions to choose which sections to refresh.
 */
using DorvoVan;
using System;
using System.Collections.Generic;
using static WeldaVo.Constants_DNT;

namespace WeldaVo
{
    public interface InterfaceComponentsV2
    {
        void setupComponent(NornetixDriver driver, Constants.NetworkRow nodeNetworkRow, int productVersion, string softwareVersion, string productSerial);

        void initialRefresh();

        /// <summary>
        /// The network refresh uses the overload with a row for new or rebuilt nodes. It uses the
        /// one without a row for a queued ManualRefreshAll on a single node.
        /// </summary>
        void refreshAll();
        void refreshAll(Constants.NetworkRow nodeNetworkRow, string softwareVersion);

        void refreshBasicNetworkInfo();
        /// <summary>
        /// Each refresh cycle calls the row overload with the software version already parsed, for
        /// example 3.4.5.
        /// </summary>
        void refreshBasicNetworkInfo(Constants.NetworkRow nodeNetworkRow, string softwareVersion);
        void refreshUserSettings();
        void refreshServiceSettings();
        void refreshSensors();
        /// <summary>
        /// The Eco actions pass a single DeviceSpecificType; every other call in the refresh thread
        /// uses All.
        /// </summary>
        void refreshDeviceSpecific(DeviceSpecificType deviceSpecificType = DeviceSpecificType.All);
        /// <summary>
        /// Every call in the refresh thread leaves doCheckAlive at true.
        /// </summary>
        void refreshErrors(bool doCheckAlive = true);
        void setToDefaults();
        void restart();


        /// <summary>
        /// ShowComponent sets it on the chosen node and clears it on the previously chosen one, or
        /// clears it on all nodes for -1.
        /// </summary>
        bool Visualise { set; }

        //BasicInfo
        int Nodenumber { get; }
        int NetworkAddress { get; }
        int NetworkRFAddress_WRF { get; }
        int CommunicationErrors { get; }
        Constants.ComponentType Type { get; }
        int Subtype { get; }
        string SubtypeString { get; }
        /// <summary>
        /// Compared each cycle with the version parsed from the network; a mismatch makes the
        /// refresh thread rebuild the component.
        /// </summary>
        int ProductVersion { get; }
        string SoftwareVersion { get; }
        string ProductSerial { get; }
        string NornetixSerial { get; }
        string WifiKey { get; }
        int BootCount { get; }
        int WeekCount { get; }
        Constants.Communication Communication { get; }
        /// <summary>
        /// A value of Error makes the RF save step re-read this node's errors.
        /// </summary>
        Constants.ErrorPriority NetworkStatus { get; }
        string Location { get; set; }
        /// <summary>
        /// The refresh thread reads the UserSettings, ServiceSettings, Sensors, DeviceSpecific and
        /// Errors keys by indexer, so every one must be present. A queued AutoUpdateFunctions
        /// action replaces the whole map.
        /// </summary>
        Dictionary<Constants.RefreshFunctionType, bool> AutoUpdateFunctions { get; set; }
        /// <summary>
        /// Node 1's value decides whether the next refresh cycle counts as first and refreshes
        /// every section.
        /// </summary>
        bool IsInitialUpdated { get; }


        //Update timestamps
        DateTime LastUpdateAllInfo { get; }
        DateTime LastUpdateBasicNetworkInfo { get; }
        DateTime LastUpdateUserSettings { get; }
        DateTime LastUpdateServiceSettings { get; }
        DateTime LastUpdateSensors { get; }
        DateTime LastUpdateDeviceSpecific { get; }
        DateTime LastUpdateErrors { get; }
        DateTime LastUpdateRfStatistics { get; }

        //Extra info
        int Parent { get; }
        int Association { get; }
        Constants.RfStatistics RfStatistics { get; }
        string Status { get; }
        int VentilationPercentage { get; }
        int VentilationFlow { get; }
        int VentilationMaxFlow { get; }
        int CurrentValue { get; }
        int TargetValue { get; }
        int SensorRequest { get; }
        int Overrule { get; }
        int Countdown { get; }
        Dictionary<Constants.SensorType, double> SensorValues { get; }
        Dictionary<int, Constants.ModBusRow> ModBusAddressList { get; }
        Constants.ErrorPriority FanCalibrationStatus { get; }
        Dictionary<Constants.FanCalib, Constants.FanCalibRow> FanCalibration { get; }
        Dictionary<Constants.FanPerform, int> FanPerformance { get; }


        Dictionary<Constants.Setting, string> BmbIoInfo { get; }
        Dictionary<Constants.Setting, Constants.ConfigRow> FanParaGet { get; }
        Constants.FanCtrlInfo FanCtrlInfo { get; }
        Constants.FrostProtectInfo FrostProtectInfo { get; }
        Constants.FilterInfo FilterInfo { get; }
        Constants.BypassInfo BypassInfo { get; }
        Dictionary<Constants.Setting, Constants.ConfigRow> InitialSettings { get; }

        List<Tuple<int, string>> LogPrint { get; }
        string ExtraStatus { get; }
        Constants.WeatherStationInfo WeatherStationInfo { get; }


        /// <summary>
        /// Queued WeatherStationTrigger actions always call this on node 1 and ignore the result.
        /// </summary>
        bool WeatherStationTrigger();

        //Custom
        List<Constants.Error> Errors { get; }
        Constants.StatusMonitor StatusMonitor { get; }

        Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> UserSettings { get; }
        Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> ServiceSettings { get; }

        /// <summary>
        /// Its result becomes the success value in the closing progress event of a queued Setting
        /// action.
        /// </summary>
        bool changeSetting(Constants.SettingType settingType, Constants.Setting setting, int value, string valueString);

        // Filled from a saved file by Network (ComponentBase holds them).
        Constants.NetworkRow nodeNetworkRow { get; }
        void SetSensorValues(Dictionary<Constants.SensorType, double> sensorValues);
        void SetUserSettings(Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> values);
        void SetRfStatistics(Constants.RfStatistics rfStatistics);
        void SetIsInitialUpdatedTrue();
        void SetLastUpdateAllInfo(DateTime time);
        void SetBmbIoInfo(Dictionary<Constants.Setting, string> BmbIoInfo);
        void SetFrostProtectInfo(Constants.FrostProtectInfo values);
        void SetBypassInfo(Constants.BypassInfo values);
        void SetFilterInfo(Constants.FilterInfo values);
        void SetExtraStatus(string extraStatus);
        void SetInitialSettings(Dictionary<Constants.Setting, Constants.ConfigRow> values);
        void SetFanCalibration(Dictionary<Constants.FanCalib, Constants.FanCalibRow> values);
        void SetFanPerformance(Dictionary<Constants.FanPerform, int> values);
        void SetFanParaGet(Dictionary<Constants.Setting, Constants.ConfigRow> values);
        void SetFanCtrlInfo(Constants.FanCtrlInfo values);
    }
}
