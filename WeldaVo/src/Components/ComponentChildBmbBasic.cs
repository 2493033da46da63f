/*
 * Models the box node recognised only by product version 14033, and fills the user, service,
 * sensor, device and error tables from driver calls after each base refresh. Compared with the
 * other two box classes, it has no clock and no ModBus, NightBoost or VentCool groups, and it
 * reads no PWM or weather values. It does store the driver's log print. Fan parameters are split
 * between the user and service groups by the same six keys the Focus box uses. Its Modbus map
 * reserves ten addresses per node but attaches no parameter to any of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WeldeRa;

namespace WeldaVo.Components
{
    /// <summary>
    /// Box unit of type NornetixBoxSilent.
    /// </summary>
    [Serializable]
    public class ComponentChildBmbBasic : ComponentBase
    {
        /// <summary>
        /// This is the only version matched, and the network row plays no part in recognising this
        /// class.
        /// </summary>
        private static int[] productVersions = { 14033 };
        private static string[] networkNames = { "box" };

        public ComponentChildBmbBasic() : base() { type = Constants.ComponentType.NornetixBoxSilent; }

        /// <summary>
        /// Returns true only for 14033. Version 0, or any other number, gives false whatever the
        /// row holds.
        /// </summary>
        public static bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            if (productVersions.Contains(productVersion)) { return true; }

            return false;
        }

        /// <summary>
        /// Adds a trimmed NodeConfig and the filtered Fan group to the base user settings. It
        /// neither sets the node clock nor adds the ModBus, NightBoost or VentCool groups.
        /// </summary>
        public override void refreshUserSettings()
        {
            base.refreshUserSettings();

            // The indexer needs the NodeConfig group that the base refresh builds, or it throws
            // KeyNotFoundException. Once the key is removed, maximum flow is absent from the user
            // settings.
            if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigMaximumFlow))
                userSettings[Constants.SettingType.NodeConfig].Remove(Constants.Setting.NodeConfigMaximumFlow);

            // Same six user fan keys as NornetixBoxFocus. refreshServiceSettings removes the same
            // six, so keep both lists in step.
            Dictionary<Constants.Setting, Constants.ConfigRow> fanParas = driver.Fan_paraGet();
            // Keys are copied only when present, so the Fan group may be empty, but it is added in
            // every case.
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
        /// The service Fan group gets whatever the driver reports minus the six user keys, followed
        /// by VentCtrl. For example, a reply holding FanCurve and two other keys leaves only those
        /// two on the service side.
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
        /// Stores the filtered fan speed when it is reported, then the driver's log print; this
        /// unit reads no PWM or weather-station values.
        /// </summary>
        public override void refreshSensors()
        {
            base.refreshSensors();

            int fanSpeed;
            if (driver.Fan_speed(Constants.FanType.Default).TryGetValue(Constants.SensorType.FanspeedFiltered, out fanSpeed))
                sensorValues.Add(Constants.SensorType.FanspeedFiltered, fanSpeed);

            // logPrint is overwritten on every sensor refresh, so it holds only the latest print.
            logPrint = driver.Log_print();
        }

        /// <summary>
        /// Refreshes fan calibration and performance only. Unlike the other two box classes, it
        /// sets no time-based extraStatus.
        /// </summary>
        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);

            fanCalibration = driver.Fan_calibGet();

            // The doubles are cut to ints toward zero, so 57.9 becomes 57, and the new map
            // replaces fanPerformance. An empty reply hands over to
            // GeneratePerformanceByFancalibration, which runs after calibration has been stored.
            Dictionary<Constants.FanPerform, double> rawFanPerformance = driver.Fan_performGet();
            Dictionary<Constants.FanPerform, int> convertedFanPerformance = new Dictionary<Constants.FanPerform, int>();
            foreach (KeyValuePair<Constants.FanPerform, double> pair in rawFanPerformance)
            {
                convertedFanPerformance.Add(pair.Key, (int)pair.Value);
            }
            fanPerformance = convertedFanPerformance;

            if (fanPerformance.Count == 0)
            {
                // Ok, so this node does not support the capacity API, we need to roll our own.
                GeneratePerformanceByFancalibration();
            }
        }

            /// <summary>
            /// Raises one Fan error with Error priority when the stored filtered speed is exactly
            /// 0. If refreshSensors stored no speed, nothing is added.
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
        /// Returns ten rows at Nodenumber * 10 to Nodenumber * 10 + 9, so node 5 gives 50 to 59.
        /// Each row keeps its offset 0 to 9 but has no read or write parameter and a value of -1,
        /// so the block has the same shape as the other box maps with no data attached.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                return new Dictionary<int, Constants.ModBusRow>()
                //                        Address                    type                               index                            parameterWrite                     parameterValue
                    {
                            {   Nodenumber *10 +0, new Constants.ModBusRow( 0, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.None          , -1) }
                        , {   Nodenumber *10 +1, new Constants.ModBusRow( 1, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.None          , -1) }
                        , {   Nodenumber *10 +2, new Constants.ModBusRow( 2, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.None          , -1)  }
                        , {   Nodenumber *10 +3, new Constants.ModBusRow( 3, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.None          , -1) }
                        , {   Nodenumber *10 +4, new Constants.ModBusRow( 4, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.None          , -1) }
                        , {   Nodenumber *10 +5, new Constants.ModBusRow( 5, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.None          , -1) }
                        , {   Nodenumber *10 +6, new Constants.ModBusRow( 6, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.None          , -1) }
                        , {   Nodenumber *10 +7, new Constants.ModBusRow( 7, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.None          , -1) }
                        , {   Nodenumber *10 +8, new Constants.ModBusRow( 8, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.None          , -1) }
                        , {   Nodenumber *10 +9, new Constants.ModBusRow( 9, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.None          , -1) }
                };
            }
        }
    }
}
