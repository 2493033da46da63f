/*
 * Represents a sensor box whose kind, CO2 or relative humidity, is picked from a network row. That
 * kind then decides which settings, sensor readings and errors the box reports. IsComponent
 * matches the row and stores the kind in the static initType, and the constructor copies it into
 * type. So IsComponent must succeed just before construction for the instance to get the right
 * kind. The refresh overrides call the base refresh first, then pull driver data and keep only the
 * keys that fit the kind. refreshErrors checks the values refreshSensors left in sensorValues, so
 * readings should be refreshed before errors are.
 */
using System;
using System.Collections.Generic;

namespace WeldaVo.Components
{
    [Serializable]
    public class ComponentChildVsb : ComponentBase
    {
        #region Constructor

        /// <summary>
        /// Takes whatever kind the last successful IsComponent call stored; before any match it is
        /// Unknown.
        /// </summary>
        public ComponentChildVsb()
        {
            type = initType;
        }

        #endregion

        #region Static members

        private static readonly int[] productVersions = { 14033 };
        private static readonly string[] networkNames = { "ucco2", "ucrh" };
        /// <summary>
        /// Shared by every instance and written only by IsComponent. A false result leaves the
        /// previous value in place, so the next constructor still sees the last match.
        /// </summary>
        private static Constants.ComponentType initType = Constants.ComponentType.Unknown;

        /// <summary>
        /// Every productVersion takes the default branch. A row matches when its addr or node
        /// exceeds 130, or it is on the virtual network, and its type equals one of the two names.
        /// Example: addr 131, node 5, type "ucrh" sets BoxSensorRh and returns true. Addr 130 and
        /// node 130 on a non-virtual network returns false.
        /// </summary>
        public static bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            switch (productVersion)
            {
                default:
                    if ((row.addr > 130 || row.node > 130 || row.netw == Constants.Communication.Virtual) && row.type == networkNames[0])
                    {
                        initType = Constants.ComponentType.BoxSensorCo2;
                        return true;
                    }
                    else if ((row.addr > 130 || row.node > 130 || row.netw == Constants.Communication.Virtual) && row.type == networkNames[1])
                    {
                        initType = Constants.ComponentType.BoxSensorRh;
                        return true;
                    }
                    break;
            }

            return false;
        }

        #endregion

        #region Methods

        public override void refreshUserSettings()
        {
            base.refreshUserSettings();

            // Set after the base refresh so these placeholders replace whatever the base wrote.
            productSerial = "N/A";
            softwareVersion = "N/A";

            // Setpoints are only collected when component 1 is a NornetixBoxSilent. Otherwise
            // userSettings is left as the base refresh set it.
            if (Network.Instance.Component(1).Type == Constants.ComponentType.NornetixBoxSilent)
            {
                // A fresh dictionary drops anything the base refresh put into userSettings,
                // leaving only the SensorCtrl group.
                userSettings = new Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>>();

                Dictionary<Constants.Setting, Constants.ConfigRow> fanSettings = driver.SensorCtrl_paraGet();
                Dictionary<Constants.Setting, Constants.ConfigRow> fanSettingsOut = new Dictionary<Constants.Setting, Constants.ConfigRow>();

                // Only the two setpoints that fit this kind are copied, and keys the driver did
                // not return are skipped, so the group can end up empty. An Unknown type matches
                // neither branch and always yields an empty group.
                if (type == Constants.ComponentType.BoxSensorCo2)
                {
                    if (fanSettings.ContainsKey(Constants.Setting.SensorCtrlCo2Setpoint))
                    {
                        fanSettingsOut.Add(Constants.Setting.SensorCtrlCo2Setpoint, fanSettings[Constants.Setting.SensorCtrlCo2Setpoint]);
                    }
                    if (fanSettings.ContainsKey(Constants.Setting.SensorCtrlTemperatureDependent))
                    {
                        fanSettingsOut.Add(Constants.Setting.SensorCtrlTemperatureDependent, fanSettings[Constants.Setting.SensorCtrlTemperatureDependent]);
                    }
                }
                else if (type == Constants.ComponentType.BoxSensorRh)
                {
                    if (fanSettings.ContainsKey(Constants.Setting.SensorCtrlRhSetpoint))
                    {
                        fanSettingsOut.Add(Constants.Setting.SensorCtrlRhSetpoint, fanSettings[Constants.Setting.SensorCtrlRhSetpoint]);
                    }
                    if (fanSettings.ContainsKey(Constants.Setting.SensorCtrlRhDelta))
                    {
                        fanSettingsOut.Add(Constants.Setting.SensorCtrlRhDelta, fanSettings[Constants.Setting.SensorCtrlRhDelta]);
                    }
                }

                userSettings.Add(Constants.SettingType.SensorCtrl, fanSettingsOut);
            }
        }

        public override void refreshServiceSettings()
        {
            base.refreshServiceSettings();
        }

        public override void refreshSensors()
        {
            base.refreshSensors();

            // Temperature is kept for both kinds, CO2 or RH only for the matching kind.
            // Dictionary.Add throws on a key already present, so this expects the base refresh not
            // to have stored these keys.
            Dictionary<Constants.SensorType, double> sensorSettings = driver.Sensor_info();
            if (sensorSettings.ContainsKey(Constants.SensorType.Temperature))
            {
                sensorValues.Add(Constants.SensorType.Temperature, sensorSettings[Constants.SensorType.Temperature]);
            }

            if (type == Constants.ComponentType.BoxSensorCo2)
            {
                if (sensorSettings.ContainsKey(Constants.SensorType.CO2))
                {
                    sensorValues.Add(Constants.SensorType.CO2, sensorSettings[Constants.SensorType.CO2]);
                }
            }
            else if (type == Constants.ComponentType.BoxSensorRh)
            {
                if (sensorSettings.ContainsKey(Constants.SensorType.RH))
                {
                    sensorValues.Add(Constants.SensorType.RH, sensorSettings[Constants.SensorType.RH]);
                }
            }
        }

        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);
        }

        public override void refreshErrors(bool doCheckAlive = true)
        {
            base.refreshErrors(doCheckAlive);

            // Reads the values refreshSensors stored; if the reading is absent, no error or
            // warning is added. Example: a CO2 reading of 0 adds an error, 5000 or more adds a
            // warning, and 4999 adds nothing.
            double co2;

            if (type == Constants.ComponentType.BoxSensorCo2)
            {
                if (sensorValues.TryGetValue(Constants.SensorType.CO2, out co2))
                {
                    if (co2 == 0)
                    {
                        Constants.Error error = new Constants.Error();
                        error.nodeNumber = Nodenumber;
                        error.error = Constants.ErrorType.ErrorCo2ValueZero;
                        error.priority = Constants.ErrorPriority.Error;
                        error.type = Constants.ErrorFunctionType.Sensor;
                        errors.Add(error);
                    }
                    else if (co2 >= 5000)
                    {
                        Constants.Error error = new Constants.Error();
                        error.nodeNumber = Nodenumber;
                        error.error = Constants.ErrorType.WarningCo2ValueTooHigh;
                        error.priority = Constants.ErrorPriority.Warning;
                        error.type = Constants.ErrorFunctionType.Sensor;
                        errors.Add(error);
                    }
                }
            }

            // Humidity follows the same pattern: 0 is an error, 100 or more a warning, and a
            // reading such as 99.5 adds nothing.
            double rh;
            if (type == Constants.ComponentType.BoxSensorRh)
            {
                if (sensorValues.TryGetValue(Constants.SensorType.RH, out rh))
                {
                    if (rh == 0)
                    {
                        Constants.Error error = new Constants.Error();
                        error.nodeNumber = Nodenumber;
                        error.error = Constants.ErrorType.ErrorRhValueZero;
                        error.priority = Constants.ErrorPriority.Error;
                        error.type = Constants.ErrorFunctionType.Sensor;
                        errors.Add(error);
                    }
                    else if (rh >= 100)
                    {
                        Constants.Error error = new Constants.Error();
                        error.nodeNumber = Nodenumber;
                        error.error = Constants.ErrorType.WarningRhValueTooHigh;
                        error.priority = Constants.ErrorPriority.Warning;
                        error.type = Constants.ErrorFunctionType.Sensor;
                        errors.Add(error);
                    }
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Builds a new dictionary on each get, mapping ten consecutive registers starting at
        /// Nodenumber * 10 to rows 0 to 9. For Nodenumber 3 the keys are 30 to 39, so adjacent node
        /// numbers never share a key.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                Dictionary<int, Constants.ModBusRow> output = new Dictionary<int, Constants.ModBusRow>();
                output.Add(Nodenumber * 10, new Constants.ModBusRow(0));
                output.Add(Nodenumber * 10 + 1, new Constants.ModBusRow(1));
                output.Add(Nodenumber * 10 + 2, new Constants.ModBusRow(2));
                output.Add(Nodenumber * 10 + 3, new Constants.ModBusRow(3));
                output.Add(Nodenumber * 10 + 4, new Constants.ModBusRow(4));
                output.Add(Nodenumber * 10 + 5, new Constants.ModBusRow(5));
                output.Add(Nodenumber * 10 + 6, new Constants.ModBusRow(6));
                output.Add(Nodenumber * 10 + 7, new Constants.ModBusRow(7));
                output.Add(Nodenumber * 10 + 8, new Constants.ModBusRow(8));
                output.Add(Nodenumber * 10 + 9, new Constants.ModBusRow(9));
                return output;
            }
        }

        #endregion
    }
}
