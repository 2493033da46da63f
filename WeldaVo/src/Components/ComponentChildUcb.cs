/*
 * Classifies a network node as a user controller, either plain, CO2 or RH, in a first or second
 * generation, and then reads its sensors, raises sensor errors and lays out its Modbus registers.
 * The static IsComponent writes the chosen type into a static field, and the constructor copies
 * it, so the two must run in that order. refreshSensors fills sensorValues with temperature and,
 * depending on the type, CO2 or RH. refreshErrors and ModBusAddressList then read those values
 * back, so refreshing the sensors first gives them current data. Driver parameters 73, 74 and 75
 * supply raw readings whenever the network row lacks them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo.Components
{
    [Serializable]
    public class ComponentChildUcb : ComponentBase
    {
        /// <summary>
        /// The index order matters: entries 0 and 1 select first-generation controllers and entry 2
        /// selects second generation. In networkNames, entry 0 is a substring test and entries 1
        /// and 2 are exact row-type matches.
        /// </summary>
        private static int[] productVersions = {12030, 12034, 17046}; //uc //ucco2 //ucrh
        private static string[] networkNames = { "uc", "ucco2", "ucrh" };
        /// <summary>
        /// Static handoff shared by every instance. IsComponent writes it only when it returns
        /// true, and the constructor copies whatever value it holds at that moment.
        /// </summary>
        private static Constants.ComponentType initType = Constants.ComponentType.Unknown;

        public ComponentChildUcb()
        {
            type = initType;
        }

        /// <summary>
        /// Checks in a fixed order: the first-generation versions, then the second-generation
        /// version, then a row-based fallback. The first match decides the result. Every branch
        /// reads row.type, so row must not be null.
        /// </summary>
        new public static bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            if (productVersions[0] == productVersion || productVersions[1] == productVersion) //standard uc // standard MBN uc
            {
                initType = Constants.ComponentType.UserController;
                // Exact, case-sensitive comparison. Any other row type, such as "uc" or "ucco2x",
                // keeps the plain controller type.
                if (row.type == networkNames[1]) initType = Constants.ComponentType.UserControllerCo2;
                else if (row.type == networkNames[2]) initType = Constants.ComponentType.UserControllerRh;
                return true;
            }

            if (productVersions[2] == productVersion) //second generation
            {
                initType = Constants.ComponentType.UserController2;
                if (row.type == networkNames[1]) initType = Constants.ComponentType.UserControllerCo22;
                else if (row.type == networkNames[2]) initType = Constants.ComponentType.UserControllerRh2;
                return true;
            }

            // The fallback needs all four conditions: the type contains "uc", it has no "bat" in
            // any letter case, the node is not virtual, and the node number is at most 130. A row
            // "ucrh" on node 12 gives UserControllerRh, while the same row on node 131 is
            // rejected.
            if (row.type.Contains(networkNames[0]) && !row.type.ToLower().Contains("bat") && row.netw != Constants.Communication.Virtual && row.node<=130) //unknown uc
            {
                initType = Constants.ComponentType.UserController;
                if (row.type == networkNames[1]) initType = Constants.ComponentType.UserControllerCo2;
                else if (row.type == networkNames[2]) initType = Constants.ComponentType.UserControllerRh;
                return true;
            }

            return false;
        }

        public override void refreshUserSettings()
        {
            base.refreshUserSettings();
        }

        public override void refreshServiceSettings()
        {
            base.refreshServiceSettings();

            if (NetworkStatus == Constants.ErrorPriority.Error) return;
        }

        public override void refreshSensors()
        {
            base.refreshSensors();

            if (NetworkStatus == Constants.ErrorPriority.Error) return;
            //Temperature
            var temp = 0.0;
            // Both 0 and -99.9 count as no reading from the network row, so a true 0.0 °C is
            // fetched again from the driver.
            if (nodeNetworkRow.temp != 0 && nodeNetworkRow.temp != -99.9) temp = nodeNetworkRow.temp;
            else
            {
                var tempTmp = -99;
                // Driver parameter 73 returns tenths of a degree, so 215 becomes 21.5. A result of
                // -99 means no value, and temperature then stays at 0.0.
                if ((tempTmp = driver.Node_paraGet(Nodenumber, 73)) != -99) temp = tempTmp / 10.0;
            }
            sensorValues.Add(Constants.SensorType.Temperature, temp);

            if (type == Constants.ComponentType.UserControllerCo2 || type == Constants.ComponentType.UserControllerCo22)
            {
                //UCCO2 CO2
                var co2 = 0.0;
                var co2Tmp = -99;
                // Parameter 74 is used as returned, without scaling. When the driver answers -99,
                // CO2 is stored as 0.0, which refreshErrors later reports as ErrorCo2ValueZero.
                if ((co2Tmp = driver.Node_paraGet(Nodenumber, 74)) != -99) co2 = co2Tmp;

                sensorValues.Add(Constants.SensorType.CO2, co2);
            }
            if (type == Constants.ComponentType.UserControllerRh || type == Constants.ComponentType.UserControllerRh2)
            {
                //UCRH RH
                var rh = 0.0;
                var rhTmp = -99;
                // Parameter 75 returns hundredths, so 4550 becomes 45.5 %. A -99 answer stores
                // 0.0, which refreshErrors turns into ErrorRhValueZero.
                if ((rhTmp = driver.Node_paraGet(Nodenumber, 75)) != -99) rh = rhTmp / 100.0;

                sensorValues.Add(Constants.SensorType.RH, rh);
            }
        }

        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);

            // Compares the instance's own productVersion with the second-generation version, so
            // only those controllers load RF switch information.
            if (productVersion == 17046)
            {
                rfSwitchInfo = driver.Rf_SwitchInfo();
            }
        }

        public override void refreshErrors(bool doCheckAlive = true)
        {
            base.refreshErrors(doCheckAlive);

            // The sensor checks below read sensorValues and skip any type whose value is missing.
            // They reflect the last refreshSensors run rather than taking a new reading.
            if (NetworkStatus == Constants.ErrorPriority.Error) return;

            if (type == Constants.ComponentType.UserControllerCo2 || type == Constants.ComponentType.UserControllerCo22)
            {
                if (sensorValues.TryGetValue(Constants.SensorType.CO2, out var co2))
                {
                    // Zero is an error, and since refreshSensors stores 0 for a failed read, this
                    // also covers failed reads. Values of 5000 or more give only a warning, and
                    // anything from just above 0 up to 4999.x gives nothing.
                    if (co2 == 0)
                    {
                        var error = new Constants.Error
                        {
                            nodeNumber = Nodenumber,
                            error = Constants.ErrorType.ErrorCo2ValueZero,
                            priority = Constants.ErrorPriority.Error,
                            type = Constants.ErrorFunctionType.Sensor
                        };
                        errors.Add(error);
                    }
                    else if (co2 >= 5000)
                    {
                        var error = new Constants.Error
                        {
                            nodeNumber = Nodenumber,
                            error = Constants.ErrorType.WarningCo2ValueTooHigh,
                            priority = Constants.ErrorPriority.Warning,
                            type = Constants.ErrorFunctionType.Sensor
                        };
                        errors.Add(error);
                    }
                }
            }

            if (type == Constants.ComponentType.UserControllerRh || type == Constants.ComponentType.UserControllerRh2)
            {
                if (sensorValues.TryGetValue(Constants.SensorType.RH, out var rh))
                {
                    // Worked bounds: a raw 10000 becomes 100.0 and gives WarningRhValueTooHigh. A
                    // raw 9999 becomes 99.99 and passes. A stored 0.0 gives ErrorRhValueZero.
                    if (rh == 0)
                    {
                        var error = new Constants.Error
                        {
                            nodeNumber = Nodenumber,
                            error = Constants.ErrorType.ErrorRhValueZero,
                            priority = Constants.ErrorPriority.Error,
                            type = Constants.ErrorFunctionType.Sensor
                        };
                        errors.Add(error);
                    }
                    else if (rh >= 100)
                    {
                        var error = new Constants.Error
                        {
                            nodeNumber = Nodenumber,
                            error = Constants.ErrorType.WarningRhValueTooHigh,
                            priority = Constants.ErrorPriority.Warning,
                            type = Constants.ErrorFunctionType.Sensor
                        };
                        errors.Add(error);
                    }
                }
            }
        }

        override public Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                // Each value defaults to -1 when the NodeConfig group or that single setting is
                // missing. The value then goes into the write value of rows 4, 5 and 6.
                var pwmFactor = -1;
                var pwmMaxSpeed = -1;
                var pwmMinSpeed = -1;

                if (userSettings.TryGetValue(Constants.SettingType.NodeConfig, out var unitSettings))
                {
                    if (unitSettings.TryGetValue(Constants.Setting.NodeConfigMaximumFlow, out var val))
                        pwmFactor = val.value;
                    if (unitSettings.TryGetValue(Constants.Setting.NodeConfigAutomaticMaximum, out val))
                        pwmMaxSpeed = val.value;
                    if (unitSettings.TryGetValue(Constants.Setting.NodeConfigAutomaticMinimum, out val))
                        pwmMinSpeed = val.value;
                }


                // If no temperature has been stored yet, temperatureValue keeps its default of
                // zero, so row 3 reports 0.
                sensorValues.TryGetValue(Constants.SensorType.Temperature, out var temperatureValue);
                var o = new Dictionary<int, Constants.ModBusRow>();
                // Builds a new map on every get. Keys are Nodenumber * 10 plus a 0–9 offset, so
                // node 7 owns keys 70 to 79. The plain, CO2 and RH branches, in both generations,
                // currently produce identical rows.
                switch (type)
                {
                    case Constants.ComponentType.UserController:
                    case Constants.ComponentType.UserController2:
                        // Row 0 reports the fixed value 19, where the switch sensor reports 10.
                        o.Add((Nodenumber * 10) + 0, new Constants.ModBusRow(0, Constants.ModBusParameter.ReadType, 19, Constants.ModBusParameter.WriteOverrule, nodeNetworkRow.ovrl));
                        o.Add((Nodenumber * 10) + 1, new Constants.ModBusRow(1, Constants.ModBusParameter.ReadStatus, -1, Constants.ModBusParameter.WriteSettingActuatorHybridValue));
                        o.Add((Nodenumber * 10) + 2, new Constants.ModBusRow(2, Constants.ModBusParameter.ReadVentilation, nodeNetworkRow.dbt, Constants.ModBusParameter.None));
                        // The cast drops the fractional part, so 21.5 °C is sent as 21 and -3.7 as
                        // -3.
                        o.Add((Nodenumber * 10) + 3, new Constants.ModBusRow(3, Constants.ModBusParameter.ReadTemperature, (int)temperatureValue, Constants.ModBusParameter.None, 1));
                        o.Add((Nodenumber * 10) + 4, new Constants.ModBusRow(4, Constants.ModBusParameter.ReadPwmIn, -1, Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, pwmFactor));
                        o.Add((Nodenumber * 10) + 5, new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, pwmMaxSpeed));
                        o.Add((Nodenumber * 10) + 6, new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, pwmMinSpeed));
                        o.Add((Nodenumber * 10) + 7, new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 8, new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 9, new Constants.ModBusRow(9, Constants.ModBusParameter.ReadZone, -1, Constants.ModBusParameter.WriteAction));
                        break;
                    case Constants.ComponentType.UserControllerCo2:
                    case Constants.ComponentType.UserControllerCo22:
                        o.Add((Nodenumber * 10) + 0, new Constants.ModBusRow(0, Constants.ModBusParameter.ReadType, 19, Constants.ModBusParameter.WriteOverrule, nodeNetworkRow.ovrl));
                        o.Add((Nodenumber * 10) + 1, new Constants.ModBusRow(1, Constants.ModBusParameter.ReadStatus, -1, Constants.ModBusParameter.WriteSettingActuatorHybridValue));
                        o.Add((Nodenumber * 10) + 2, new Constants.ModBusRow(2, Constants.ModBusParameter.ReadVentilation, nodeNetworkRow.dbt, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 3, new Constants.ModBusRow(3, Constants.ModBusParameter.ReadTemperature, (int)temperatureValue, Constants.ModBusParameter.None, 1));
                        o.Add((Nodenumber * 10) + 4, new Constants.ModBusRow(4, Constants.ModBusParameter.ReadPwmIn, -1, Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, pwmFactor));
                        o.Add((Nodenumber * 10) + 5, new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, pwmMaxSpeed));
                        o.Add((Nodenumber * 10) + 6, new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, pwmMinSpeed));
                        o.Add((Nodenumber * 10) + 7, new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 8, new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 9, new Constants.ModBusRow(9, Constants.ModBusParameter.ReadZone, -1, Constants.ModBusParameter.WriteAction));
                        break;
                    case Constants.ComponentType.UserControllerRh:
                    case Constants.ComponentType.UserControllerRh2:
                        o.Add((Nodenumber * 10) + 0, new Constants.ModBusRow(0, Constants.ModBusParameter.ReadType, 19, Constants.ModBusParameter.WriteOverrule, nodeNetworkRow.ovrl));
                        o.Add((Nodenumber * 10) + 1, new Constants.ModBusRow(1, Constants.ModBusParameter.ReadStatus, -1, Constants.ModBusParameter.WriteSettingActuatorHybridValue));
                        o.Add((Nodenumber * 10) + 2, new Constants.ModBusRow(2, Constants.ModBusParameter.ReadVentilation, nodeNetworkRow.dbt, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 3, new Constants.ModBusRow(3, Constants.ModBusParameter.ReadTemperature, (int)temperatureValue, Constants.ModBusParameter.None, 1));
                        o.Add((Nodenumber * 10) + 4, new Constants.ModBusRow(4, Constants.ModBusParameter.ReadPwmIn, -1, Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, pwmFactor));
                        o.Add((Nodenumber * 10) + 5, new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, pwmMaxSpeed));
                        o.Add((Nodenumber * 10) + 6, new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, pwmMinSpeed));
                        o.Add((Nodenumber * 10) + 7, new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 8, new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 9, new Constants.ModBusRow(9, Constants.ModBusParameter.ReadZone, -1, Constants.ModBusParameter.WriteAction));
                        break;
                    // Any other type, including Unknown, still fills all ten keys, but with no
                    // read or write parameter and -1 values. Callers therefore always see the full
                    // range of ten keys.
                    default:
                        o.Add((Nodenumber * 10) + 0, new Constants.ModBusRow(0, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 1, new Constants.ModBusRow(1, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 2, new Constants.ModBusRow(2, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 3, new Constants.ModBusRow(3, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 4, new Constants.ModBusRow(4, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 5, new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 6, new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 7, new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 8, new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        o.Add((Nodenumber * 10) + 9, new Constants.ModBusRow(9, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None));
                        break;

                }
                return o;
            }
        }
    }
}
