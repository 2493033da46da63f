/*
 * Adapts the generic component to a device recognised only by product version 20062, adding its
 * own fan and humidity control settings, sensor readings and a zero fan speed error on top of the
 * base refresh methods. Each refresh calls the base class first. refreshErrors reads the filtered
 * fan speed that refreshSensors stored in sensorValues, so sensors must be refreshed before errors
 * for that check to see a current value. Service settings and device-specific data come only from
 * the base class, and the ModBus map holds ten rows that name no parameter.
 */
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo.Components
{
    [System.Serializable()]
    public class ComponentChildBmbReno : ComponentBase
    {
        /// <summary>
        /// The only product version IsComponent accepts.
        /// </summary>
        static int[] productVersions = { 20062 };
        static string[] networkNames = { "box" };
        public ComponentChildBmbReno() : base()
        {
            type = Constants.ComponentType.NornetixBoxReno;
        }

        //returns true if the productVersion matches with one of the components defined in the productVersions array
        //Returns false if the productVersion doesn't match
        public static new bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            // Unlike the Eco class there is no fallback for version 0, so the row argument is
            // never read and may be null.
            return (productVersions.Contains(productVersion));
        }

        //BmbReno specific information fetching functions

        public override void refreshUserSettings()
        {
            //Any userSettings values known by the Network class should be removed
            base.refreshUserSettings();

            //BmbReno specific
            //remove Fan maximum flow setting
            if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigMaximumFlow))
            {
                // As in the Eco class, the maximum flow key from the base refresh is dropped; the
                // indexer needs the NodeConfig entry to be present already.
                userSettings[Constants.SettingType.NodeConfig].Remove(Constants.Setting.NodeConfigMaximumFlow);
            }

            //Fan
            //Save only Fan Speed Calibration
            Dictionary<Constants.Setting, Constants.ConfigRow> tempFanPara = driver.Fan_paraGet();
            // Only the speed calibration and the manual-2 calibration flag are kept; every other
            // fan key from the driver is discarded here.
            Dictionary<Constants.Setting, Constants.ConfigRow> newFanPara = new Dictionary<Constants.Setting, Constants.ConfigRow>();
            if (tempFanPara.ContainsKey(Constants.Setting.RenoFanSpeedCalib))
            {
                newFanPara.Add(Constants.Setting.RenoFanSpeedCalib, tempFanPara[Constants.Setting.RenoFanSpeedCalib]);
            }
            if (tempFanPara.ContainsKey(Constants.Setting.FanCalibrationOnManual2Active))
            {
                newFanPara.Add(Constants.Setting.FanCalibrationOnManual2Active, tempFanPara[Constants.Setting.FanCalibrationOnManual2Active]);
            }
            userSettings.Add(Constants.SettingType.Fan, newFanPara);

            //CentralHumCtrl
            Dictionary<Constants.Setting, Constants.ConfigRow> tempChCtrlPara = driver.CentralHumCtrl_paraGet();
            // Only the enable flag of the central humidity control is kept, and the entry is added
            // even when the driver lacks that key.
            Dictionary<Constants.Setting, Constants.ConfigRow> newChCtrlPara = new Dictionary<Constants.Setting, Constants.ConfigRow>();
            if (tempChCtrlPara.ContainsKey(Constants.Setting.CentralHumCtrlEnabled))
            {
                newChCtrlPara.Add(Constants.Setting.CentralHumCtrlEnabled, tempChCtrlPara[Constants.Setting.CentralHumCtrlEnabled]);
            }
            userSettings.Add(Constants.SettingType.CentralHumCtrl, newChCtrlPara);
        }

        public override void refreshServiceSettings()
        {
            //Any userSettings values known by the Network class should be removed
            base.refreshServiceSettings();
        }

        /// <summary>
        /// Copies humidity, CO2 and temperature only when the driver reported them, each with one
        /// TryGetValue lookup, then adds the filtered fan speed.
        /// </summary>
        public override void refreshSensors()
        {
            //Any sensors known by the Network class should be removed
            base.refreshSensors();

            //BmbReno specific
            //Sensor Info
            Dictionary<Constants.SensorType, double> tempData = driver.Sensor_info();
            double tempDouble;
            if (tempData.TryGetValue(Constants.SensorType.RH, out tempDouble))
                sensorValues.Add(Constants.SensorType.RH, tempDouble);
            if (tempData.TryGetValue(Constants.SensorType.CO2, out tempDouble))
                sensorValues.Add(Constants.SensorType.CO2, tempDouble);
            if (tempData.TryGetValue(Constants.SensorType.Temperature, out tempDouble))
                sensorValues.Add(Constants.SensorType.Temperature, tempDouble);

            int tempInt;
            // The filtered fan speed stored here is the value refreshErrors tests for zero.
            if (driver.Fan_speed(Constants.FanType.Default).TryGetValue(Constants.SensorType.FanspeedFiltered, out tempInt))
                sensorValues.Add(Constants.SensorType.FanspeedFiltered, (double)tempInt);

            //Log messages
            logPrint = driver.Log_print();
        }

        /// <summary>
        /// Only the base device-specific refresh runs, whatever type is passed.
        /// </summary>
        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            //Device specific information
            base.refreshDeviceSpecific(deviceSpecificType);
        }

        /// <summary>
        /// Adds ErrorFanspeedZero at Error priority when the stored filtered fan speed is exactly
        /// 0.
        /// </summary>
        public override void refreshErrors(bool doCheckAlive = true)
        {
            //Errors not known by the supervisor
            base.refreshErrors(doCheckAlive);

            //ErrorFanspeedZero
            double fanSpeed;
            // A stored 0.0 adds the error; a stored 0.4, or no FanspeedFiltered key at all, adds
            // none.
            if (sensorValues.TryGetValue(Constants.SensorType.FanspeedFiltered, out fanSpeed) && fanSpeed == 0)
            {
                Constants.Error newError = new Constants.Error
                {
                    nodeNumber = Nodenumber,
                    error = Constants.ErrorType.ErrorFanspeedZero,
                    priority = Constants.ErrorPriority.Error,
                    type = Constants.ErrorFunctionType.Fan,
                };
                errors.Add(newError);
            }
        }

        /// <summary>
        /// Ten rows keyed Nodenumber * 10 through Nodenumber * 10 + 9, each with None in both
        /// parameter slots and -1 as both values, so this node's block of ten keys exists but names
        /// no parameter.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                return new Dictionary<int, Constants.ModBusRow>
                {
                    { Nodenumber * 10,     new Constants.ModBusRow( 0, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 1, new Constants.ModBusRow( 1, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 2, new Constants.ModBusRow( 2, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 3, new Constants.ModBusRow( 3, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 4, new Constants.ModBusRow( 4, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 5, new Constants.ModBusRow( 5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 6, new Constants.ModBusRow( 6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 7, new Constants.ModBusRow( 7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 8, new Constants.ModBusRow( 8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 9, new Constants.ModBusRow( 9, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                };
            }
        }  
    }
}
