/*
 * Models a box-connect node with product version 16056 on top of ComponentBase, filling the base's
 * setting, sensor, error and device-specific collections from driver calls. Each refresh override
 * calls the base first and then adds its own entries beside what the base placed. Fan parameters
 * are read from the device twice and split: six keys go to user settings and the rest to service
 * settings, where three values are checked against fixed numbers and rewritten on the device when
 * they match. refreshErrors reads the fan speed that refreshSensors stored, and ModBusAddressList
 * reads NodeConfig values left by refreshUserSettings, so both depend on which refreshes ran
 * before.
 */
using WeldaVo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace WeldaVo.Components
{
    [Serializable]
    public class ComponentChildBmbConnect : ComponentBase
    {
        /// <summary>
        /// The result depends only on productVersion: 16056 returns true and any other value
        /// returns false, whatever row holds.
        /// </summary>
        public static bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            if (productVersions.Contains(productVersion))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets the type when the object is constructed, so every instance reports
        /// NornetixBoxConnect.
        /// </summary>
        public ComponentChildBmbConnect()
        {
            type = Constants.ComponentType.NornetixBoxConnect;
        }

        /// <summary>
        /// Rebuilds the user-facing settings: after the base refresh it sets the device clock,
        /// drops the maximum-flow entry from NodeConfig and adds one dictionary per setting type
        /// read from the driver.
        /// </summary>
        public override void refreshUserSettings()
        {
            base.refreshUserSettings();

            // Writes the PC's local time to the node's real-time clock on every user-settings
            // refresh, before any parameters are read.
            driver.TimeRtc_set(DateTime.Now);

            // With this entry removed, ModBusAddressList finds no maximum flow afterwards and
            // writes -1 at offset 4; indexing NodeConfig assumes the base refresh has created that
            // entry.
            if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigMaximumFlow))
            {
                userSettings[Constants.SettingType.NodeConfig].Remove(Constants.Setting.NodeConfigMaximumFlow);
            }

            // Each setting type is added, not assigned, so this relies on these keys not being
            // present after the base refresh.
            userSettings.Add(Constants.SettingType.ModBus, driver.Modbus_paraGet());
            userSettings.Add(Constants.SettingType.NightBoost, driver.NightBoost_paraGet());
            userSettings.Add(Constants.SettingType.VentCool, driver.VentCool_paraGet());

            // Only these six fan keys are copied into the user view, and a key the device does not
            // report is skipped rather than added empty; refreshServiceSettings removes exactly
            // the same six from its own read, so each fan key lands in one view only.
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

            // Only the weather station configuration key is exposed to the user; if the device
            // does not report it, the WeatherStation entry is an empty dictionary.
            var dictW = driver.WeatherStation_paraGet();
            var dictWIO = new Dictionary<Constants.Setting, Constants.ConfigRow>();
            if (dictW.ContainsKey(Constants.Setting.WeatherStationConfiguration))
                dictWIO.Add(Constants.Setting.WeatherStationConfiguration, dictW[Constants.Setting.WeatherStationConfiguration]);
            userSettings.Add(Constants.SettingType.WeatherStation, dictWIO);
        }

        /// <summary>
        /// Builds the service settings: the fan parameters without the six user keys, then three of
        /// them checked against fixed values with replacements written to the device on a match,
        /// and finally the ventilation control parameters.
        /// </summary>
        public override void refreshServiceSettings()
        {
            base.refreshServiceSettings();

            // A fresh read from the device, separate from the one in refreshUserSettings, so
            // removing keys here does not touch the user view.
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
            // The dictionary is stored before the checks below, and those checks write only to the
            // device, so dict and serviceSettings keep the values read above.
            serviceSettings.Add(Constants.SettingType.Fan, dict);

            bool hasProblem = false;

            // An absolute maximum fan speed of exactly 1 is rewritten with a value picked by
            // subtype: the two 225 subtypes get 69, the three 325 subtypes get 76, and any other
            // subtype gets 100. For example, value 1 on Fr_325 writes 76.
            if (dict.TryGetValue(Constants.Setting.FanAbsoluteMaximumFanspeed, out Constants.ConfigRow fanAbs))
            {
                if (fanAbs.value == 1)
                {
                    hasProblem = true;
                    switch (subtype)
                    {
                        case (int)Constants.ComponentSubTypeNornetixBoxFocus.Eu_225:
                        case (int)Constants.ComponentSubTypeNornetixBoxFocus.Uk_225:
                            driver.Fan_paraSet(Constants.SettingParameterFanFocus[ Constants.Setting.FanAbsoluteMaximumFanspeed], 69);
                            break;
                        case (int)Constants.ComponentSubTypeNornetixBoxFocus.Eu_325:
                        case (int)Constants.ComponentSubTypeNornetixBoxFocus.Uk_325:
                        case (int)Constants.ComponentSubTypeNornetixBoxFocus.Fr_325:
                            driver.Fan_paraSet(Constants.SettingParameterFanFocus[ Constants.Setting.FanAbsoluteMaximumFanspeed], 76);
                            break;
                        // Any subtype value not listed above ends here, including values outside
                        // the Focus subtype set.
                        default:
                            driver.Fan_paraSet(Constants.SettingParameterFanFocus[ Constants.Setting.FanAbsoluteMaximumFanspeed], 100);
                            break;
                    }
                }
            }

            // A leak-box K value of exactly 100 is replaced on the device by 23000000; any other
            // value is left as it is.
            if (dict.TryGetValue(Constants.Setting.FanKvalueLekBox, out Constants.ConfigRow fanBox))
            {
                if (fanBox.value == 100)
                {
                    hasProblem = true;
                    driver.Fan_paraSet(Constants.SettingParameterFanFocus[ Constants.Setting.FanKvalueLekBox], 23000000);
                }
            }

            // A leak-fraction K value of exactly 4 is replaced on the device by 34560; any other
            // value is left alone.
            if (dict.TryGetValue(Constants.Setting.FanKvalueLekFraction, out Constants.ConfigRow fanFraction))
            {
                if (fanFraction.value == 4)
                {
                    hasProblem = true;
                    driver.Fan_paraSet(Constants.SettingParameterFanFocus[ Constants.Setting.FanKvalueLekFraction], 34560);
                }
            }

            // One message covers all three checks, however many of them matched.
            if (hasProblem)
            {
                // Task.Run shows the modal message box on a thread-pool thread, so the refresh
                // continues and returns without waiting for the user to press OK.
                Task.Run(() => DevExpress.XtraEditors.XtraMessageBox.Show("A problem in your fan settings is found and fixed!", "Problem fixed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk));
            }

            serviceSettings.Add(Constants.SettingType.VentCtrl, driver.VentCtrl_paraGet());
        }

        /// <summary>
        /// After the base sensor refresh, adds the filtered fan speed when the driver reports it
        /// and stores the node's log text.
        /// </summary>
        public override void refreshSensors()
        {
            base.refreshSensors();

            // The int is stored in sensorValues, where refreshErrors reads it back as a double; if
            // the driver omits the key, nothing is added and no zero-speed error can follow.
            if (driver.Fan_speed().TryGetValue(Constants.SensorType.FanspeedFiltered, out int fanspeedFiltered))
                sensorValues.Add(Constants.SensorType.FanspeedFiltered, fanspeedFiltered);

            logPrint = driver.Log_print();
        }

        /// <summary>
        /// Loads fan calibration and performance, the IO info as display text and the node clock
        /// for the status line.
        /// </summary>
        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);

            fanCalibration = driver.Fan_calibGet();

            // Each performance value is cast to int; fanCalibration is assigned above, before the
            // fallback below, which runs only when the device reports no performance rows.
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
            // A new dictionary on each call, so entries from an earlier refresh do not linger; a
            // non-empty valueString wins, otherwise the number is used, so value 12 with
            // valueString "" is shown as "12".
            bmbIoInfo = new Dictionary<Constants.Setting, string>();
            foreach (var item in extreDict)
            {
                bmbIoInfo.Add(item.Key, item.Value.valueString != null && item.Value.valueString != "" ? item.Value.valueString : item.Value.value.ToString());
            }

            // DateTime.MinValue is treated as no reading, and extraStatus then keeps its earlier
            // text; in the format, the slashes take the current culture's date separator and HH
            // gives a 24-hour clock.
            DateTime nodeTime = driver.TimeRtc_get();
            if (nodeTime != DateTime.MinValue)
                extraStatus = "Time: " + nodeTime.ToString("dd/MM/yyyy HH:mm:ss");
        }

        /// <summary>
        /// Adds an ErrorFanspeedZero error at Error priority only when the filtered fan speed
        /// stored by refreshSensors is exactly 0, so refreshSensors must run first for this check
        /// to see a current value.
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
        /// Maps ten consecutive keys per node, Nodenumber*10 through Nodenumber*10+9; node 4, for
        /// example, gets 40 to 49, so nodes never share keys. The first ModBusRow argument repeats
        /// the offset.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                var maxFlow = -1;
                var autoMax = -1;
                var autoMin = -1;
                // Each value stays -1 when its setting is absent.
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

                // Offsets 4 to 6 carry the NodeConfig values read above, offset 0 uses the network
                // row's ovrl and offset 2 its dbt; because refreshUserSettings removes
                // NodeConfigMaximumFlow, offset 4 gets -1 once that refresh has run.
                var dictList = new Dictionary<int, Constants.ModBusRow>()
                {
                    { Nodenumber*10 + 0 , new Constants.ModBusRow(0, Constants.ModBusParameter.ReadType, 10, Constants.ModBusParameter.WriteOverrule , nodeNetworkRow.ovrl ) },
                    { Nodenumber*10 + 1 , new Constants.ModBusRow(1, Constants.ModBusParameter.ReadStatus, -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 2 , new Constants.ModBusRow(2, Constants.ModBusParameter.ReadVentilation, nodeNetworkRow.dbt, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 3 , new Constants.ModBusRow(3, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None , 1 ) },
                    { Nodenumber*10 + 4 , new Constants.ModBusRow(4, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, maxFlow) },
                    { Nodenumber*10 + 5 , new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, autoMax ) },
                    { Nodenumber*10 + 6 , new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, autoMin) },
                    { Nodenumber*10 + 7 , new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 8 , new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 9 , new Constants.ModBusRow(9, Constants.ModBusParameter.ReadZone, -1, Constants.ModBusParameter.WriteAction, -1 ) },
                };

                return dictList;
            }
        }

        /// <summary>
        /// IsComponent checks the product version against this list alone.
        /// </summary>
        static int[] productVersions = new int[] { 16056 };
        static string[] networkNames = new string[] { "box" };
    }
}
