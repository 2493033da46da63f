/*
 * Models a box node recognised by product version 12038, or by a network row of type "box" when
 * the version is 0, and fills the shared settings, sensor, error and Modbus tables from driver
 * calls. Each refresh override first calls its base version and then adds its own groups or values
 * on top. A single Fan_paraGet reply is split by six keys: those six go to the user Fan group and
 * everything else goes to the service Fan group. refreshErrors reads the filtered fan speed that
 * refreshSensors stored, so the zero-speed check sees current data only when sensors were
 * refreshed first. ModBusAddressList is rebuilt on every read from userSettings and the node's
 * network row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WeldeRa;

namespace WeldaVo.Components
{
    /// <summary>
    /// Box unit of type NornetixBoxFocus, recognised by product version 12038.
    /// </summary>
    [Serializable]
    public class ComponentChildBmb : ComponentBase
    {
        /// <summary>
        /// These product versions identify the box directly, and IsComponent checks membership with
        /// LINQ Contains.
        /// </summary>
        private static int[] productVersions = { 12038 };
        /// <summary>
        /// Network row types are accepted only as a fallback, when the product version is 0.
        /// </summary>
        private static string[] networkNames = { "box" };

        /// <summary>
        /// The component type is set once, at construction, and nothing else in this class assigns
        /// it.
        /// </summary>
        public ComponentChildBmb() : base() { type = Constants.ComponentType.NornetixBoxFocus; }

        /// <summary>
        /// Decides whether a node is this box. Version 12038 gives true whatever the row holds.
        /// Version 0 with row.type "box" also gives true. Version 0 with any other row type gives
        /// false, and so does any other version, such as 14033. Of the three box classes here, only
        /// this one accepts version 0, so an unversioned "box" row is claimed by this class.
        /// </summary>
        public static bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            // A listed version returns at once. The fallback below reads row.type only when the
            // version is exactly 0, because && stops at the first false operand.
            if (productVersions.Contains(productVersion)) { return true; }

            // Couldn't determine type based on productversion, try based on network name
            if ((productVersion == 0) && networkNames.Contains(row.type)) { return true; }

            return false;
        }

        /// <summary>
        /// Extends the base user settings with box-specific groups. It must run after
        /// base.refreshUserSettings because it edits the NodeConfig group that call builds.
        /// </summary>
        public override void refreshUserSettings()
        {
            base.refreshUserSettings();

            // Sets the node clock to the host's local time on every user-settings refresh.
            // refreshDeviceSpecific later reads this clock back into extraStatus.
            driver.Time_set(DateTime.Now);
            // The base refresh must already have put a NodeConfig group in userSettings, or this
            // indexer throws KeyNotFoundException. Removing NodeConfigMaximumFlow also means that,
            // after a refresh, ModBusAddressList leaves the maximum flow register at -1.
            if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigMaximumFlow))
                userSettings[Constants.SettingType.NodeConfig].Remove(Constants.Setting.NodeConfigMaximumFlow);

            userSettings.Add(Constants.SettingType.ModBus, driver.Modbus_paraGet());
            userSettings.Add(Constants.SettingType.NightBoost, driver.NightBoost_paraGet());
            userSettings.Add(Constants.SettingType.VentCool, driver.VentCool_paraGet());

            // The user Fan group keeps only six keys, and each is copied only when the driver
            // reports it. A node that reports none of them still gets an empty Fan group.
            // refreshServiceSettings removes these same six keys, so keep both lists in step, or a
            // reported key lands in both groups or in neither.
            Dictionary<Constants.Setting, Constants.ConfigRow> fanParas = driver.Fan_paraGet();
            Dictionary<Constants.Setting, Constants.ConfigRow> filteredFanParas = new Dictionary<Constants.Setting, Constants.ConfigRow>();
            if (fanParas.ContainsKey(Constants.Setting.FanAutoCalibrationActive))
                filteredFanParas.Add(Constants.Setting.FanAutoCalibrationActive, fanParas[Constants.Setting.FanAutoCalibrationActive]);
            if (fanParas.ContainsKey(Constants.Setting.FanMaximumHighLevelOnSilentBox))
                filteredFanParas.Add(Constants.Setting.FanMaximumHighLevelOnSilentBox, fanParas[Constants.Setting.FanMaximumHighLevelOnSilentBox]);
            if (fanParas.ContainsKey(Constants.Setting.FanCalibrationOnManual2Active))
                filteredFanParas.Add(Constants.Setting.FanCalibrationOnManual2Active, fanParas[Constants.Setting.FanCalibrationOnManual2Active]);
            if (fanParas.ContainsKey(Constants.Setting.FanGroundBoundActive))
                filteredFanParas.Add(Constants.Setting.FanGroundBoundActive, fanParas[Constants.Setting.FanGroundBoundActive]);
            if (fanParas.ContainsKey(Constants.Setting.FanGroundBoundHeadCount))
                filteredFanParas.Add(Constants.Setting.FanGroundBoundHeadCount, fanParas[Constants.Setting.FanGroundBoundHeadCount]);
            if (fanParas.ContainsKey(Constants.Setting.FanCurve))
                filteredFanParas.Add(Constants.Setting.FanCurve, fanParas[Constants.Setting.FanCurve]);

            userSettings.Add(Constants.SettingType.Fan, filteredFanParas);
        }

        /// <summary>
        /// Builds the service Fan group from a fresh Fan_paraGet reply with the six user keys taken
        /// out, then adds VentCtrl. For example, a reply holding FanCurve and two other keys leaves
        /// only those two in the service group.
        /// </summary>
        public override void refreshServiceSettings()
        {
            base.refreshServiceSettings();

            Dictionary<Constants.Setting, Constants.ConfigRow> fanParas = driver.Fan_paraGet();
            if (fanParas.ContainsKey(Constants.Setting.FanAutoCalibrationActive))
                fanParas.Remove(Constants.Setting.FanAutoCalibrationActive);
            if (fanParas.ContainsKey(Constants.Setting.FanMaximumHighLevelOnSilentBox))
                fanParas.Remove(Constants.Setting.FanMaximumHighLevelOnSilentBox);
            if (fanParas.ContainsKey(Constants.Setting.FanCalibrationOnManual2Active))
                fanParas.Remove(Constants.Setting.FanCalibrationOnManual2Active);
            if (fanParas.ContainsKey(Constants.Setting.FanGroundBoundActive))
                fanParas.Remove(Constants.Setting.FanGroundBoundActive);
            if (fanParas.ContainsKey(Constants.Setting.FanGroundBoundHeadCount))
                fanParas.Remove(Constants.Setting.FanGroundBoundHeadCount);
            if (fanParas.ContainsKey(Constants.Setting.FanCurve))
                fanParas.Remove(Constants.Setting.FanCurve);

            serviceSettings.Add(Constants.SettingType.Fan, fanParas);
            serviceSettings.Add(Constants.SettingType.VentCtrl, driver.VentCtrl_paraGet());

        }

        /// <summary>
        /// Each reading is stored only when the driver returns it, so a missing value leaves no
        /// entry rather than a default.
        /// </summary>
        public override void refreshSensors()
        {
            base.refreshSensors();

            int fanSpeed;
            // If the filtered speed is missing, TryGetValue skips the add. That also means
            // refreshErrors raises no fan error for this node.
            if (driver.Fan_speed(Constants.FanType.Default).TryGetValue(Constants.SensorType.FanspeedFiltered, out fanSpeed))
                sensorValues.Add(Constants.SensorType.FanspeedFiltered, fanSpeed);

            // The three PWM input readings are checked one by one, so a partial reply stores only
            // what it contains.
            Dictionary<Constants.SensorType, int> pwmIn = driver.PwmIn_info();
            if (pwmIn.ContainsKey(Constants.SensorType.PwmInValue)) sensorValues.Add(Constants.SensorType.PwmInValue, pwmIn[Constants.SensorType.PwmInValue]);
            if (pwmIn.ContainsKey(Constants.SensorType.PwmInPeriod)) sensorValues.Add(Constants.SensorType.PwmInPeriod, pwmIn[Constants.SensorType.PwmInPeriod]);
            if (pwmIn.ContainsKey(Constants.SensorType.PwmInDuty)) sensorValues.Add(Constants.SensorType.PwmInDuty, pwmIn[Constants.SensorType.PwmInDuty]);

            // The whole record is kept in weatherStationInfo even when the station is absent. Its
            // eleven readings reach sensorValues only while present is set.
            weatherStationInfo = driver.WeatherStation_get();
            if (weatherStationInfo.present)
            {
                sensorValues.Add(Constants.SensorType.WeatherStationTemperature,     weatherStationInfo.temperature);
                sensorValues.Add(Constants.SensorType.WeatherStationWindSpeed,       weatherStationInfo.windSpeed);
                // Convert.ToInt32 turns raining into a number; for a bool, true gives 1 and false
                // gives 0.
                sensorValues.Add(Constants.SensorType.WeatherStationRaining,         Convert.ToInt32(weatherStationInfo.raining));
                sensorValues.Add(Constants.SensorType.WeatherStationSunLightSouth,   weatherStationInfo.sunLightSouth);
                sensorValues.Add(Constants.SensorType.WeatherStationSunLightEast,    weatherStationInfo.sunLightEast);
                sensorValues.Add(Constants.SensorType.WeatherStationSunLightWest,    weatherStationInfo.sunLightWest);
                sensorValues.Add(Constants.SensorType.WeatherStationLight,           weatherStationInfo.light);
                sensorValues.Add(Constants.SensorType.WeatherStationAzimuth,         weatherStationInfo.azimuth);
                sensorValues.Add(Constants.SensorType.WeatherStationElevation,       weatherStationInfo.elevation);
                sensorValues.Add(Constants.SensorType.WeatherStationLongitude,       weatherStationInfo.longitude);
                sensorValues.Add(Constants.SensorType.WeatherStationLatitude,        weatherStationInfo.latitude);
            }
        }

        /// <summary>
        /// The deviceSpecificType filter is passed only to the base call, and the steps below run
        /// whatever its value.
        /// </summary>
        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);

            // Calibration is stored before the performance fallback below is called, so that call
            // runs with this refresh's calibration already in place.
            fanCalibration = driver.Fan_calibGet();

            // The doubles are cast to int, which truncates toward zero, so 123.8 becomes 123 and
            // -0.6 becomes 0. The converted map replaces fanPerformance outright, so entries from
            // an earlier refresh do not survive.
            Dictionary<Constants.FanPerform, double> rawFanPerformance = driver.Fan_performGet();
            Dictionary<Constants.FanPerform, int> convertedFanPerformance = new Dictionary<Constants.FanPerform, int>();
            foreach (KeyValuePair<Constants.FanPerform, double> pair in rawFanPerformance)
            {
                convertedFanPerformance.Add(pair.Key, (int)pair.Value);
            }
            fanPerformance = convertedFanPerformance;

            // Only an empty reply triggers the fallback; a reply with at least one entry is used
            // as is.
            if (fanPerformance.Count == 0)
            {
                // Ok, so this node does not support the capacity API, we need to roll our own.
                GeneratePerformanceByFancalibration();
            }

            // A DateTime.MinValue reply leaves extraStatus with its previous text. In the format,
            // / and : are the current culture's separators, and HH is the 24-hour clock.
            DateTime time = driver.Time_get();
        if (time != DateTime.MinValue)
                extraStatus = "Time: " + time.ToString("dd/MM/yyyy HH:mm:ss");
        }

            /// <summary>
            /// Adds one Fan-type error with Error priority, on top of the base errors, when the
            /// stored filtered speed is exactly 0. A missing reading adds nothing, and so does any
            /// non-zero value, even 1.
            /// </summary>
            public override void refreshErrors(bool doCheckAlive = true)
        {
            base.refreshErrors(doCheckAlive);

            double fanspeedFiltered;
            if (sensorValues.TryGetValue(Constants.SensorType.FanspeedFiltered, out fanspeedFiltered))
            {
                if (fanspeedFiltered == 0)
                {
                    Constants.Error fanError = new Constants.Error();
                    fanError.nodeNumber = Nodenumber;
                    fanError.error = Constants.ErrorType.ErrorFanspeedZero;
                    fanError.priority = Constants.ErrorPriority.Error;
                    fanError.type = Constants.ErrorFunctionType.Fan;
                    errors.Add(fanError);
                }
            }
        }

        /// <summary>
        /// Maps ten addresses per node, where address = Nodenumber * 10 + offset. Node 3 uses 30 to
        /// 39 and node 0 uses 0 to 9, so distinct node numbers never share an address. The first
        /// ModBusRow argument repeats that offset.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                // -1 marks a register with no value. Each of the three is filled on its own when
                // its setting is present. Without
                // a NodeConfig group all three stay -1.
                int maximumFlow = -1;
                int automaticMaximum = -1;
                int automaticMinimum = -1;
                if (userSettings.ContainsKey(Constants.SettingType.NodeConfig))
                {
                    if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigMaximumFlow))
                    { maximumFlow = userSettings[Constants.SettingType.NodeConfig][Constants.Setting.NodeConfigMaximumFlow].value; }
                    if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigAutomaticMaximum))
                    { automaticMaximum = userSettings[Constants.SettingType.NodeConfig][Constants.Setting.NodeConfigAutomaticMaximum].value; }
                    if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigAutomaticMinimum))
                    { automaticMinimum = userSettings[Constants.SettingType.NodeConfig][Constants.Setting.NodeConfigAutomaticMinimum].value; }
                }
                // Offset 0 reads the type with index 10 and writes the overrule value from
                // nodeNetworkRow.ovrl. Offset 1 reads status, and offset 2 reads ventilation with
                // nodeNetworkRow.dbt as its index. Offset 3 carries a fixed 1 with no parameter.
                // Offsets 4 to 6 carry the three NodeConfig values. Offsets 7 and 8 carry nothing.
                // Offset 9 reads the zone and writes an action.
                return new Dictionary<int, Constants.ModBusRow>()
                //                        Address                    type                               index                            parameterWrite                     parameterValue
                    { // Read
                            {   Nodenumber *10 +0, new Constants.ModBusRow( 0, Constants.ModBusParameter.ReadType               ,              10, Constants.ModBusParameter.WriteOverrule          , nodeNetworkRow.ovrl) }
                        , {   Nodenumber *10 +1, new Constants.ModBusRow( 1, Constants.ModBusParameter.ReadStatus             ,              -1, Constants.ModBusParameter.None                , -1) }
                        , {   Nodenumber *10 +2, new Constants.ModBusRow( 2, Constants.ModBusParameter.ReadVentilation        , nodeNetworkRow.dbt, Constants.ModBusParameter.None                 , -1)  }
                        // Write
                        , {   Nodenumber *10 +3, new Constants.ModBusRow( 3, Constants.ModBusParameter.None                   ,              -1, Constants.ModBusParameter.None                , 1) }
                        , {   Nodenumber *10 +4, new Constants.ModBusRow( 4, Constants.ModBusParameter.None                   ,              -1, Constants.ModBusParameter.WriteSettingVentilationMaximumFlow  , maximumFlow) }
                        , {   Nodenumber *10 +5, new Constants.ModBusRow( 5, Constants.ModBusParameter.None                   ,              -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum  , automaticMaximum) }
                        , {   Nodenumber *10 +6, new Constants.ModBusRow( 6, Constants.ModBusParameter.None                   ,              -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum  , automaticMinimum) }
                        , {   Nodenumber *10 +7, new Constants.ModBusRow( 7, Constants.ModBusParameter.None                   ,              -1, Constants.ModBusParameter.None                , -1) }
                        , {   Nodenumber *10 +8, new Constants.ModBusRow( 8, Constants.ModBusParameter.None                   ,              -1, Constants.ModBusParameter.None                , -1) }
                        , {   Nodenumber *10 +9, new Constants.ModBusRow( 9, Constants.ModBusParameter.ReadZone               ,              -1, Constants.ModBusParameter.WriteAction                 , -1) }
                };
            }
        }
    }
}
