/*
 * Models two kinds of networked component: an actuator node and a weather-station or
 * external-temperature sensor. Each class exposes a static IsComponent test that decides whether a
 * discovered device belongs to it, then fills the inherited settings, sensor and error collections
 * in its refresh overrides after calling the base version. The actuator reads its values per node
 * through the driver and the node's network row. The sensor reads a single weather-station record
 * from the driver. Both publish a block of ten Modbus rows keyed from the node number.
 */
namespace WeldaVo.Components
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [Serializable]
    public class ComponentChildAcb : ComponentBase
    {
        /// <summary>
        /// The product version checked first by IsComponent; a match accepts the device without
        /// looking at the network row.
        /// </summary>
        private static int[] productVersions = new int[] { 0x32E8 };
        /// <summary>
        /// Only the first entry is consulted by IsComponent, as a substring of the network row's
        /// type.
        /// </summary>
        private static string[] networkNames = new string[] { "actuat" };

        public ComponentChildAcb()
        {
            this.type = Constants.ComponentType.Actuator;
        }

        /// <summary>
        /// Accepts on a known product version, else on a case-sensitive substring match, so a row
        /// type such as "actuator" matches while "Actuator" does not.
        /// </summary>
        public static bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            if (productVersions.Contains(productVersion))
            {
                return true;
            }
            else if (row.type.Contains(networkNames[0]))
            {
                return true;
            }

            return false;
        }

        public override void refreshUserSettings()
        {
            base.refreshUserSettings();
        }

        /// <summary>
        /// Runs only while the node is reachable, reading three motion parameters (199, 201, 205)
        /// one by one through the driver. A reading of -99 marks a failed read, and that setting is
        /// left out. The results go into the ParaSet group, which is created on first use. Because
        /// Dictionary.Add is used, none of these settings may already be in that group, or the call
        /// throws.
        /// </summary>
        public override void refreshServiceSettings()
        {
            base.refreshServiceSettings();

            if (this.NetworkStatus != Constants.ErrorPriority.Error)
            {
                Constants.ConfigRow data08 = new Constants.ConfigRow { setting = Constants.Setting.NodeParaMotionMaximumMotorSteps, parameterId = 199, value = this.driver.Node_paraGet(this.Nodenumber, 199), originalName = "paraset" };
                if (data08.value != -99)
                {
                    if (this.serviceSettings.ContainsKey(Constants.SettingType.ParaSet))
                    {
                        this.serviceSettings[Constants.SettingType.ParaSet].Add(data08.setting, data08);
                    }
                    else
                    {
                        this.serviceSettings.Add(Constants.SettingType.ParaSet, new Dictionary<Constants.Setting, Constants.ConfigRow> { { data08.setting, data08 } });
                    }
                }

                Constants.ConfigRow data09 = new Constants.ConfigRow { setting = Constants.Setting.NodeParaMotionHomingDirection, parameterId = 201, value = this.driver.Node_paraGet(this.Nodenumber, 201), originalName = "paraset" };
                if (data09.value != -99)
                {
                    if (this.serviceSettings.ContainsKey(Constants.SettingType.ParaSet))
                    {
                        this.serviceSettings[Constants.SettingType.ParaSet].Add(data09.setting, data09);
                    }
                    else
                    {
                        this.serviceSettings.Add(Constants.SettingType.ParaSet, new Dictionary<Constants.Setting, Constants.ConfigRow> { { data09.setting, data09 } });
                    }
                }

                Constants.ConfigRow data11 = new Constants.ConfigRow { setting = Constants.Setting.NodeParaMotionOpenDirection, parameterId = 205, value = this.driver.Node_paraGet(this.Nodenumber, 205), originalName = "paraset" };
                if (data11.value != -99)
                {
                    if (this.serviceSettings.ContainsKey(Constants.SettingType.ParaSet))
                    {
                        this.serviceSettings[Constants.SettingType.ParaSet].Add(data11.setting, data11);
                    }
                    else
                    {
                        this.serviceSettings.Add(Constants.SettingType.ParaSet, new Dictionary<Constants.Setting, Constants.ConfigRow> { { data11.setting, data11 } });
                    }
                }
            }
        }

        /// <summary>
        /// Prefers the temperature carried in the network row, treating 0 and -99.9 as missing.
        /// </summary>
        public override void refreshSensors()
        {
            base.refreshSensors();

            if (this.NetworkStatus != Constants.ErrorPriority.Error)
            {
                double temperature = 0;
                if(this.nodeNetworkRow.temp != 0 && this.nodeNetworkRow.temp != -99.9)
                {
                    temperature = this.nodeNetworkRow.temp;
                }
                else
                {
                    // The fallback parameter 73 is in tenths of a degree: a reading of 215 becomes
                    // 21.5. If that read also returns -99, the value stays 0, and refreshErrors
                    // then flags it.
                    int temperature10;
                    if ((temperature10 = this.driver.Node_paraGet(this.Nodenumber, 73)) != -99)
                    {
                        temperature = temperature10 / 10.0;
                    }
                }

                // The value is recorded even when both sources failed, so the sensor key exists
                // whenever the node is reachable.
                this.sensorValues.Add(Constants.SensorType.Temperature, temperature);
            }
        }

        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);
        }

        public override void refreshErrors(bool doCheckAlive = true)
        {
            base.refreshErrors(doCheckAlive);

            // Add generic errors
            // set error if temperature sensor is zero when this components has a network entry
            double temperature;
            // Depends on refreshSensors having run first; without a stored temperature, no error
            // is raised.
            if (this.NetworkStatus != Constants.ErrorPriority.Error && this.sensorValues.TryGetValue(Constants.SensorType.Temperature, out temperature) && temperature == 0)
            {
                Constants.Error errorTemperature = new Constants.Error
                {
                    nodeNumber = this.Nodenumber,
                    error = Constants.ErrorType.ErrorTemperatureValueZero,
                    priority = Constants.ErrorPriority.Error,
                    type = Constants.ErrorFunctionType.Sensor
                };
                this.errors.Add(errorTemperature);
            }
        }

        /// <summary>
        /// Builds ten rows keyed Nodenumber * 10 + index, so node 3 fills keys 30 to 39. Write
        /// values for rows 4 to 6 come from the user NodeConfig settings, or -1 when a setting is
        /// absent.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                int WriteSettingVentilationMaximumFlow = -1;
                int WriteSettingVentilationAutomaticMaximum = -1;
                int WriteSettingVentilationAutomaticMinimum = -1;
                Dictionary<Constants.Setting, Constants.ConfigRow> nodeConfigSettings;
                if (userSettings.TryGetValue(Constants.SettingType.NodeConfig, out nodeConfigSettings))
                {
                    Constants.ConfigRow config;
                    if (nodeConfigSettings.TryGetValue(Constants.Setting.NodeConfigMaximumFlow, out config))
                    {
                        WriteSettingVentilationMaximumFlow = config.value;
                    }
                    if (nodeConfigSettings.TryGetValue(Constants.Setting.NodeConfigAutomaticMaximum, out config))
                    {
                        WriteSettingVentilationAutomaticMaximum = config.value;
                    }
                    if (nodeConfigSettings.TryGetValue(Constants.Setting.NodeConfigAutomaticMinimum, out config))
                    {
                        WriteSettingVentilationAutomaticMinimum = config.value;
                    }
                }

                double Temperature = -1;
                // TryGetValue assigns 0 when the key is missing, overwriting the -1 above, so row
                // 3 then reports 0. The later (int) cast truncates toward zero, so 21.7 is
                // reported as 21.
                this.sensorValues.TryGetValue(Constants.SensorType.Temperature, out Temperature);

                return new Dictionary<int, Constants.ModBusRow>
                {
                    { this.Nodenumber * 10 + 0, new Constants.ModBusRow { index = 0, ReadParameter = Constants.ModBusParameter.ReadType, ReadValue = (int)Constants.NetworkNodeType.Actuator, WriteParameter = Constants.ModBusParameter.WriteOverrule, WriteValue = this.nodeNetworkRow.ovrl } },
                    { this.Nodenumber * 10 + 1, new Constants.ModBusRow { index = 1, ReadParameter = Constants.ModBusParameter.ReadStatus, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingActuatorHybridValue, WriteValue = -1 } },
                    { this.Nodenumber * 10 + 2, new Constants.ModBusRow { index = 2, ReadParameter = Constants.ModBusParameter.ReadVentilation, ReadValue = this.nodeNetworkRow.dbt, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 } },
                    { this.Nodenumber * 10 + 3, new Constants.ModBusRow { index = 3, ReadParameter = Constants.ModBusParameter.ReadTemperature, ReadValue = (int)Temperature, WriteParameter = Constants.ModBusParameter.None, WriteValue = 1 } },
                    { this.Nodenumber * 10 + 4, new Constants.ModBusRow { index = 4, ReadParameter = Constants.ModBusParameter.ReadPwmIn, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, WriteValue = WriteSettingVentilationMaximumFlow } },
                    { this.Nodenumber * 10 + 5, new Constants.ModBusRow { index = 5, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, WriteValue = WriteSettingVentilationAutomaticMaximum } },
                    { this.Nodenumber * 10 + 6, new Constants.ModBusRow { index = 6, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, WriteValue = WriteSettingVentilationAutomaticMinimum } },
                    { this.Nodenumber * 10 + 7, new Constants.ModBusRow { index = 7, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 } },
                    { this.Nodenumber * 10 + 8, new Constants.ModBusRow { index = 8, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 } },
                    { this.Nodenumber * 10 + 9, new Constants.ModBusRow { index = 9, ReadParameter = Constants.ModBusParameter.ReadZone, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteAction, WriteValue = -1 } },
                };
            }
        }
    }
}
