/*
 * Models the box node recognised only by product version 13064, which is typed IqUnitDin. Its
 * refresh overrides follow the NornetixBoxFocus pattern: base first, then set the node clock, add
 * the ModBus, NightBoost, VentCool and filtered Fan groups, store PWM and weather readings, and
 * read the clock back into extraStatus. Its fan handling differs: it reads no fan speed,
 * calibration or performance and raises no fan error. Its user and service fan key lists also
 * overlap instead of being exact opposites. The Modbus map uses the same ten-register layout,
 * filled from NodeConfig values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WeldeRa;

namespace WeldaVo.Components
{
    [Serializable]
    public class ComponentChildBmbDin : ComponentBase
    {
        /// <summary>
        /// Only product version 13064 matches, and the network row is never consulted.
        /// </summary>
        private static int[] productVersions = { 13064 };
        private static string[] networkNames = { "box" };

        public ComponentChildBmbDin() : base() { type = Constants.ComponentType.IqUnitDin; }

        /// <summary>
        /// Returns true for 13064 alone. Version 0 gives false here, whatever the row type.
        /// </summary>
        public static bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            if (productVersions.Contains(productVersion)) { return true; }

            return false;
        }

        /// <summary>
        /// The NodeConfig indexer below needs the group that base.refreshUserSettings builds, or it
        /// throws KeyNotFoundException, so the base call must come first.
        /// </summary>
        public override void refreshUserSettings()
        {
            base.refreshUserSettings();

            // Sets the node clock to host local time on each user refresh. refreshDeviceSpecific
            // later reads it back for extraStatus.
            driver.Time_set(DateTime.Now);
            if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigMaximumFlow))
                userSettings[Constants.SettingType.NodeConfig].Remove(Constants.Setting.NodeConfigMaximumFlow);

            userSettings.Add(Constants.SettingType.ModBus, driver.Modbus_paraGet());
            userSettings.Add(Constants.SettingType.NightBoost, driver.NightBoost_paraGet());
            userSettings.Add(Constants.SettingType.VentCool, driver.VentCool_paraGet());

            // The user Fan group takes five keys. It leaves out FanAutoCalibrationActive and
            // FanCurve, which the Focus and Silent boxes keep, and adds FanOutputAsPwm. Missing
            // keys are skipped, so the group can be empty but is still added.
            Dictionary<Constants.Setting, Constants.ConfigRow> fanParas = driver.Fan_paraGet();
            Dictionary<Constants.Setting, Constants.ConfigRow> filteredFanParas = new Dictionary<Constants.Setting, Constants.ConfigRow>();
            if (fanParas.ContainsKey(Constants.Setting.FanMaximumHighLevelOnSilentBox))
                filteredFanParas.Add(Constants.Setting.FanMaximumHighLevelOnSilentBox, fanParas[Constants.Setting.FanMaximumHighLevelOnSilentBox]);
            if (fanParas.ContainsKey(Constants.Setting.FanCalibrationOnManual2Active))
                filteredFanParas.Add(Constants.Setting.FanCalibrationOnManual2Active, fanParas[Constants.Setting.FanCalibrationOnManual2Active]);
            if (fanParas.ContainsKey(Constants.Setting.FanGroundBoundActive))
                filteredFanParas.Add(Constants.Setting.FanGroundBoundActive, fanParas[Constants.Setting.FanGroundBoundActive]);
            if (fanParas.ContainsKey(Constants.Setting.FanGroundBoundHeadCount))
                filteredFanParas.Add(Constants.Setting.FanGroundBoundHeadCount, fanParas[Constants.Setting.FanGroundBoundHeadCount]);
            if (fanParas.ContainsKey(Constants.Setting.FanOutputAsPwm))
                filteredFanParas.Add(Constants.Setting.FanOutputAsPwm, fanParas[Constants.Setting.FanOutputAsPwm]);

            userSettings.Add(Constants.SettingType.Fan, filteredFanParas);
        }

        /// <summary>
        /// Only four keys are removed here. So FanOutputAsPwm, when reported, appears in both the
        /// user and the service Fan groups, while FanAutoCalibrationActive and FanCurve stay on the
        /// service side only. Check both lists together before changing either.
        /// </summary>
        public override void refreshServiceSettings()
        {
            base.refreshServiceSettings();

            Dictionary<Constants.Setting, Constants.ConfigRow> fanParas = driver.Fan_paraGet();
            if (fanParas.ContainsKey(Constants.Setting.FanMaximumHighLevelOnSilentBox))
                fanParas.Remove(Constants.Setting.FanMaximumHighLevelOnSilentBox);
            if (fanParas.ContainsKey(Constants.Setting.FanCalibrationOnManual2Active))
                fanParas.Remove(Constants.Setting.FanCalibrationOnManual2Active);
            if (fanParas.ContainsKey(Constants.Setting.FanGroundBoundActive))
                fanParas.Remove(Constants.Setting.FanGroundBoundActive);
            if (fanParas.ContainsKey(Constants.Setting.FanGroundBoundHeadCount))
                fanParas.Remove(Constants.Setting.FanGroundBoundHeadCount);

            serviceSettings.Add(Constants.SettingType.Fan, fanParas);
            serviceSettings.Add(Constants.SettingType.VentCtrl, driver.VentCtrl_paraGet());

        }

        /// <summary>
        /// Stores PWM input and weather readings after the base sensors. No fan speed is read, so
        /// FanspeedFiltered is never added by this class.
        /// </summary>
        public override void refreshSensors()
        {
            base.refreshSensors();

            // Each of the three PWM values is added only if the driver reply contains it, so a
            // partial reply stores only what it holds.
            Dictionary<Constants.SensorType, int> pwmIn = driver.PwmIn_info();
            if (pwmIn.ContainsKey(Constants.SensorType.PwmInValue)) sensorValues.Add(Constants.SensorType.PwmInValue, pwmIn[Constants.SensorType.PwmInValue]);
            if (pwmIn.ContainsKey(Constants.SensorType.PwmInPeriod)) sensorValues.Add(Constants.SensorType.PwmInPeriod, pwmIn[Constants.SensorType.PwmInPeriod]);
            if (pwmIn.ContainsKey(Constants.SensorType.PwmInDuty)) sensorValues.Add(Constants.SensorType.PwmInDuty, pwmIn[Constants.SensorType.PwmInDuty]);

            // weatherStationInfo is replaced on every call. The eleven readings are added only
            // while present is set, and raining becomes an int through Convert.ToInt32.
            weatherStationInfo = driver.WeatherStation_get();
            if (weatherStationInfo.present)
            {
                sensorValues.Add(Constants.SensorType.WeatherStationTemperature,     weatherStationInfo.temperature);
                sensorValues.Add(Constants.SensorType.WeatherStationWindSpeed,       weatherStationInfo.windSpeed);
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
        /// Reads only the node clock after the base device data; no fan calibration or performance
        /// is fetched, so nothing here calls the performance fallback.
        /// </summary>
        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);

            // A DateTime.MinValue reply leaves extraStatus unchanged. In the format, / and : are
            // the current culture's separators, and HH gives the 24-hour clock.
            DateTime time = driver.Time_get();
            if (time != DateTime.MinValue)
                extraStatus = "Time: " + time.ToString("dd/MM/yyyy HH:mm:ss");
        }

        /// <summary>
        /// Only the base errors apply here; there is no fan-speed check, and refreshSensors stores
        /// no fan speed that one could use.
        /// </summary>
        public override void refreshErrors(bool doCheckAlive = true)
        {
            base.refreshErrors(doCheckAlive);
        }

        /// <summary>
        /// Rebuilt on every read, so the values follow the current userSettings and network row.
        /// Node 4 maps to addresses 40 to 49.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                // All three start at -1 and keep that value when userSettings has no NodeConfig
                // group at all.
                int maximumFlow = -1;
                int automaticMaximum = -1;
                int automaticMinimum = -1;
                if (userSettings.ContainsKey(Constants.SettingType.NodeConfig))
                {
                    // -1 marks a register with no value. Each of the three is filled when its
                    // setting is present. Because
                    // refreshUserSettings removes NodeConfigMaximumFlow, the maximum-flow register
                    // stays -1 after a refresh.
                    if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigMaximumFlow))
                    { maximumFlow = userSettings[Constants.SettingType.NodeConfig][Constants.Setting.NodeConfigMaximumFlow].value; }
                    if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigAutomaticMaximum))
                    { automaticMaximum = userSettings[Constants.SettingType.NodeConfig][Constants.Setting.NodeConfigAutomaticMaximum].value; }
                    if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigAutomaticMinimum))
                    { automaticMinimum = userSettings[Constants.SettingType.NodeConfig][Constants.Setting.NodeConfigAutomaticMinimum].value; }
                }
                // Uses the same layout as the Focus box. Offset 0 reads the type with index 10 and
                // writes nodeNetworkRow.ovrl. Offset 1 reads status, and offset 2 reads
                // ventilation with nodeNetworkRow.dbt as its index. Offset 3 carries a fixed 1,
                // and offsets 4 to 6 carry the NodeConfig values. Offsets 7 and 8 carry nothing.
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
