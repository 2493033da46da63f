/*
 * Models a Focus2 box node on top of ComponentBase, matched by product version 16010 or, when the
 * version is 0, by a network row of type "box". Each refresh calls the base first and then adds
 * driver data. Fan parameters are read twice and split: six keys go to user settings and all
 * others to service settings. Sensors add the filtered fan speed and, when a weather station is
 * present, its temperature. refreshErrors and ModBusAddressList read back what the refreshes
 * stored, so their results depend on the calls made before them.
 */
using WeldaVo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo.Components
{
    [Serializable]
    public class ComponentChildBmbFocus2 : ComponentBase
    {
        /// <summary>
        /// Contains on the string array needs an exact element match, so a version of 0 matches
        /// only when row.type is exactly "box"; a non-zero version other than 16010 returns false
        /// even for a box row.
        /// </summary>
        public static bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            if (productVersions.Contains(productVersion))
            {
                return true;
            }
            else if (productVersion == 0 && networkNames.Contains(row.type))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets the type when the object is constructed, so every instance reports
        /// NornetixBoxFocus2.
        /// </summary>
        public ComponentChildBmbFocus2()
        {
            type = Constants.ComponentType.NornetixBoxFocus2;
        }

        public override void refreshUserSettings()
        {
            base.refreshUserSettings();

            // Sends the PC's local time to the node through Time_set on every user-settings
            // refresh; refreshDeviceSpecific reads the clock back through TimeRtc_get.
            driver.Time_set(DateTime.Now);

            // With this entry gone, ModBusAddressList writes -1 at offset 4; indexing NodeConfig
            // assumes the base refresh created that entry.
            if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigMaximumFlow))
            {
                userSettings[Constants.SettingType.NodeConfig].Remove(Constants.Setting.NodeConfigMaximumFlow);
            }

            // Added, not assigned, so these setting types must not already be present after the
            // base refresh.
            userSettings.Add(Constants.SettingType.ModBus, driver.Modbus_paraGet());
            userSettings.Add(Constants.SettingType.NightBoost, driver.NightBoost_paraGet());
            userSettings.Add(Constants.SettingType.VentCool, driver.VentCool_paraGet());

            // Six fan keys form the user view and keys the device does not report are skipped;
            // refreshServiceSettings removes the same six from its own read, so each fan key
            // appears in one view only.
            var dict = driver.Fan_paraGet();
            var dictIO = new Dictionary<Constants.Setting, Constants.ConfigRow>();
            if (dict.ContainsKey(Constants.Setting.FanAutoCalibrationActive))
                dictIO.Add(Constants.Setting.FanAutoCalibrationActive, dict[Constants.Setting.FanAutoCalibrationActive]);
            if (dict.ContainsKey(Constants.Setting.FanMaximumHighLevelOnSilentBox))
                dictIO.Add(Constants.Setting.FanMaximumHighLevelOnSilentBox, dict[Constants.Setting.FanMaximumHighLevelOnSilentBox]);
            if (dict.ContainsKey(Constants.Setting.FanCalibrationOnManual2Active))
                dictIO.Add(Constants.Setting.FanCalibrationOnManual2Active, dict[Constants.Setting.FanCalibrationOnManual2Active]);
            if (dict.ContainsKey(Constants.Setting.FanGroundBoundActive))
                dictIO.Add(Constants.Setting.FanGroundBoundActive, dict[Constants.Setting.FanGroundBoundActive]);
            if (dict.ContainsKey(Constants.Setting.FanGroundBoundHeadCount))
                dictIO.Add(Constants.Setting.FanGroundBoundHeadCount, dict[Constants.Setting.FanGroundBoundHeadCount]);
            if (dict.ContainsKey(Constants.Setting.FanCurve))
                dictIO.Add(Constants.Setting.FanCurve, dict[Constants.Setting.FanCurve]);
            userSettings.Add(Constants.SettingType.Fan, dictIO);

            userSettings.Add(Constants.SettingType.TcpIpPara, driver.TcpIp_paraGet());

            var dictW = driver.WeatherStation_paraGet();
            var dictWIO = new Dictionary<Constants.Setting, Constants.ConfigRow>();
            // WeatherStation holds only the configuration key, or is empty when the device lacks
            // it.
            if (dictW.ContainsKey(Constants.Setting.WeatherStationConfiguration))
                dictWIO.Add(Constants.Setting.WeatherStationConfiguration, dictW[Constants.Setting.WeatherStationConfiguration]);
            userSettings.Add(Constants.SettingType.WeatherStation, dictWIO);
        }

        /// <summary>
        /// Builds the service view: the fan parameters from a separate device read with the six
        /// user keys removed, then the ventilation control parameters.
        /// </summary>
        public override void refreshServiceSettings()
        {
            base.refreshServiceSettings();

            var dict = driver.Fan_paraGet();
            if (dict.ContainsKey(Constants.Setting.FanAutoCalibrationActive))
                dict.Remove(Constants.Setting.FanAutoCalibrationActive);
            if (dict.ContainsKey(Constants.Setting.FanMaximumHighLevelOnSilentBox))
                dict.Remove(Constants.Setting.FanMaximumHighLevelOnSilentBox);
            if (dict.ContainsKey(Constants.Setting.FanCalibrationOnManual2Active))
                dict.Remove(Constants.Setting.FanCalibrationOnManual2Active);
            if (dict.ContainsKey(Constants.Setting.FanGroundBoundActive))
                dict.Remove(Constants.Setting.FanGroundBoundActive);
            if (dict.ContainsKey(Constants.Setting.FanGroundBoundHeadCount))
                dict.Remove(Constants.Setting.FanGroundBoundHeadCount);
            if (dict.ContainsKey(Constants.Setting.FanCurve))
                dict.Remove(Constants.Setting.FanCurve);
            serviceSettings.Add(Constants.SettingType.Fan, dict);

            serviceSettings.Add(Constants.SettingType.VentCtrl, driver.VentCtrl_paraGet());
        }

        /// <summary>
        /// Adds the filtered fan speed when reported and the weather station temperature only when
        /// a station is present, then stores the log text.
        /// </summary>
        public override void refreshSensors()
        {
            base.refreshSensors();

            if (driver.Fan_speed().TryGetValue(Constants.SensorType.FanspeedFiltered, out int fanspeedFiltered))
                sensorValues.Add(Constants.SensorType.FanspeedFiltered, fanspeedFiltered);

            // weatherStationInfo keeps the whole reading whether or not a station is present; only
            // the temperature goes into sensorValues.
            weatherStationInfo = driver.WeatherStation_get();
            if (weatherStationInfo.present)
            {
                sensorValues.Add(Constants.SensorType.WeatherStationTemperature, weatherStationInfo.temperature);
            }

            logPrint = driver.Log_print();
        }

        /// <summary>
        /// Loads fan calibration and performance, the IO info as text and the node clock for the
        /// status line.
        /// </summary>
        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);

            fanCalibration = driver.Fan_calibGet();

            // Values are cast to int; GeneratePerformanceByFancalibration runs only when the
            // device returns no rows, after fanCalibration has already been loaded.
            var dictD = driver.Fan_performGet();
            var dictF = new Dictionary<Constants.FanPerform, int>();
            foreach (var row in dictD)
            {
                dictF.Add(row.Key, (int)row.Value);
            }
            fanPerformance = dictF;
            if (fanPerformance.Count == 0)
                GeneratePerformanceByFancalibration();

            Dictionary<Constants.Setting, Constants.ConfigRow> extreDict = driver.Io_infoGet();
            // Rebuilt on each call; a non-empty valueString is shown, otherwise the number as
            // text, so value 7 with a null valueString gives "7".
            bmbIoInfo = new Dictionary<Constants.Setting, string>();
            foreach (var item in extreDict)
            {
                bmbIoInfo.Add(item.Key, item.Value.valueString != null && item.Value.valueString != "" ? item.Value.valueString : item.Value.value.ToString());
            }

            // MinValue means no clock reading, and extraStatus then keeps its old text; otherwise
            // it shows day/month/year with a 24-hour time, using the culture's date separator.
            DateTime nodeTime = driver.TimeRtc_get();
            if (nodeTime != DateTime.MinValue)
                extraStatus = "Time: " + nodeTime.ToString("dd/MM/yyyy HH:mm:ss");
        }

        /// <summary>
        /// Adds ErrorFanspeedZero only when the stored filtered fan speed is exactly 0; with no
        /// stored value, as when the driver omitted it in refreshSensors, no error is added.
        /// </summary>
        public override void refreshErrors(bool doCheckAlive = true)
        {
            base.refreshErrors(doCheckAlive);
            if (sensorValues.TryGetValue(Constants.SensorType.FanspeedFiltered, out double level))
            {
                if (level == 0)
                {
                    var err = new Constants.Error()
                    {
                        nodeNumber = Nodenumber,
                        error = Constants.ErrorType.ErrorFanspeedZero,
                        priority = Constants.ErrorPriority.Error,
                        type = Constants.ErrorFunctionType.Fan,
                    };
                    errors.Add(err);
                }
            }
        }

        /// <summary>
        /// Ten keys per node starting at Nodenumber*10, so node 2 gets 20 to 29; offsets 4 to 6
        /// carry the NodeConfig values, offset 0 the network row's ovrl and offset 2 its dbt.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                var maxFlow = -1;
                var autoMax = -1;
                var autoMin = -1;
                // Each value stays -1 when its setting is absent. Each setting is read on its own,
                // so every one that is present is used.
                if (userSettings.TryGetValue(Constants.SettingType.NodeConfig, out var dict))
                {
                    if (dict.TryGetValue(Constants.Setting.NodeConfigMaximumFlow, out var row))
                    {
                        maxFlow = row.value;
                    }
                    if (dict.TryGetValue(Constants.Setting.NodeConfigAutomaticMaximum, out row))
                    {
                        autoMax = row.value;
                    }
                    if (dict.TryGetValue(Constants.Setting.NodeConfigAutomaticMinimum, out row))
                    {
                        autoMin = row.value;
                    }
                }

                var dictList = new Dictionary<int, Constants.ModBusRow>()
                {
                    { Nodenumber*10 + 0 , new Constants.ModBusRow(0, Constants.ModBusParameter.ReadType, 10, Constants.ModBusParameter.WriteOverrule , nodeNetworkRow.ovrl ) },
                    { Nodenumber*10 + 1 , new Constants.ModBusRow(1, Constants.ModBusParameter.ReadStatus, -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 2 , new Constants.ModBusRow(2, Constants.ModBusParameter.ReadVentilation, nodeNetworkRow.dbt, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 3 , new Constants.ModBusRow(3, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None , 1 ) },
                    { Nodenumber*10 + 4 , new Constants.ModBusRow(4, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, maxFlow ) },
                    { Nodenumber*10 + 5 , new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, autoMax ) },
                    { Nodenumber*10 + 6 , new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, autoMin ) },
                    { Nodenumber*10 + 7 , new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 8 , new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 9 , new Constants.ModBusRow(9, Constants.ModBusParameter.ReadZone, -1, Constants.ModBusParameter.WriteAction, -1 ) },
                };

                return dictList;
            }
        }

        /// <summary>
        /// Checked first in IsComponent; networkNames is consulted only when the version is 0.
        /// </summary>
        static int[] productVersions = new int[] { 16010 };
        static string[] networkNames = new string[] { "box" };
    }
}
