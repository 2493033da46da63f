/*
 * Models a control unit node whose kind (Tronic, Tronic2 or Clima) is fixed when it is created.
 * IsComponent classifies a network row by product version or by its type text, and for some rows
 * it also probes the node for a clima temperature channel. It leaves the result in a static field
 * that the constructor copies, so IsComponent must run just before construction. The service,
 * sensor and device-specific refreshes read node parameters through the driver into
 * serviceSettings, sensorValues and extraStatus, and each skips that work when the network status
 * is Error. refreshErrors checks the stored motion settings and temperatures against per-subtype
 * expectations, and ModBusAddressList maps ten register slots per node.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.Skins;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo.Components
{
    /// <summary>
    /// Each instance takes its component type from initType at construction. A later IsComponent
    /// call for another row does not change the type of an instance that already exists.
    /// </summary>
    [Serializable]
    public class ComponentChildCcb : ComponentBase
    {
        /// <summary>
        /// These product versions are recognised directly. 12031 and 13011 start as Tronic and may
        /// be promoted to Clima, while 19041 always becomes Tronic2.
        /// </summary>
        private static int[] productVersions = new[] { 13011, 12031, 19041 };
        /// <summary>
        /// These substrings are looked for in the row's type text when the product version is not
        /// in the list. Index 0 is tested first, so a type text containing both substrings takes
        /// the clima path.
        /// </summary>
        private static string[] networkNames = new[] { "clima", "tronic" };
        /// <summary>
        /// This field is shared across all instances and is set as a side effect of IsComponent.
        /// The constructor copies whatever value the last IsComponent call left, or Unknown if none
        /// has set it.
        /// </summary>
        private static Constants.ComponentType initType = Constants.ComponentType.Unknown;

        /// <summary>
        /// Copies initType after the base constructor has run, so any value the base constructor
        /// left in type is replaced here.
        /// </summary>
        public ComponentChildCcb() : base()
        {
            this.type = ComponentChildCcb.initType;
        }

        /// <summary>
        /// Returns whether the row belongs to this class and records the matching type in initType.
        /// Example: for version 13011 while online, a node reporting 245 on the clima raw
        /// temperature channel has a value that is neither -99 nor 1000 or more, so the type
        /// becomes ControlUnitClima. A reading of -99 or 1000 leaves it ControlUnitTronic. A false
        /// return on the type-text path leaves initType unchanged.
        /// </summary>
        public static bool IsComponent(int productVersion, Constants.NetworkRow row, NornetixDriver driver)
        {
            if (productVersions.Contains(productVersion))
            {
                switch (productVersion)
                {
                    case 12031:
                    case 13011:
                        initType = Constants.ComponentType.ControlUnitTronic;
                        // The clima probe is a driver read and is done only when the network is
                        // not in offline mode. Offline, the type stays ControlUnitTronic.
                        if (!Network.Instance.OfflineMode)
                        {
                            int clima = driver.Node_paraGet(row.node, (int)Constants.DataCoding.NODE_PARA_CLIMA_RAW_TEMPERATURE_CHANNEL);
                            // -99 is treated as a failed read, and readings of 1000 or more also
                            // do not promote the type.
                            if (clima != -99 && clima < 1000)
                            {
                                ComponentChildCcb.initType = Constants.ComponentType.ControlUnitClima;
                            }
                        }
                        break;
                    default:
                        return false;
                    case 19041:
                        initType = Constants.ComponentType.ControlUnitTronic2;
                        break;
                }
                return true;
            }
            else
            {
                // Contains is called on row.type, so the type text must be non-null on this path.
                // Text containing the clima substring gets the same Tronic default and probe as
                // the version path.
                if (row.type.Contains(networkNames[0]))
                {
                    initType = Constants.ComponentType.ControlUnitTronic;
                    if (!Network.Instance.OfflineMode)
                    {
                        int clima = driver.Node_paraGet(row.node, (int)Constants.DataCoding.NODE_PARA_CLIMA_RAW_TEMPERATURE_CHANNEL);
                        if (clima != -99 && clima < 1000)
                        {
                            ComponentChildCcb.initType = Constants.ComponentType.ControlUnitClima;
                        }
                    }
                    return true;
                }
                else if (row.type.Contains(networkNames[1]))
                {
                    // Text containing tronic but not clima maps straight to Tronic2, with no
                    // probe.
                    initType = Constants.ComponentType.ControlUnitTronic2;
                    return true;
                }
            }
            return false;
        }

        // Settings functions
        public override void refreshUserSettings()
        {
            // Adds no settings of its own; the user settings come only from the base refresh.
            base.refreshUserSettings();
        }

        /// <summary>
        /// Reads this node's motion parameters, each into a ConfigRow under the ParaSet group. A
        /// parameter is stored only when its read is not -99. The group is created by whichever
        /// stored parameter comes first, so when every read fails there is no ParaSet group and
        /// refreshErrors finds no settings to check.
        /// </summary>
        public override void refreshServiceSettings()
        {
            base.refreshServiceSettings();

            if (NetworkStatus != Constants.ErrorPriority.Error)
            {
                // Motor
                Constants.ConfigRow cfStepsTotal = new() { setting = Constants.Setting.NodeParaMotionMaximumMotorSteps, parameterId = (int)Constants.DataCoding.NODE_PARA_MOTION_MAXIMUM_MOTOR_STEPS, value = driver.Node_paraGet(Nodenumber, (int)Constants.DataCoding.NODE_PARA_MOTION_MAXIMUM_MOTOR_STEPS), originalName = "paraset" };
                if (cfStepsTotal.value != -99)
                {
                    // ContainsKey decides between adding to the existing ParaSet group and
                    // creating the group with this row as its first entry. Dictionary.Add throws
                    // if the setting is already present in the group.
                    if (serviceSettings.ContainsKey(Constants.SettingType.ParaSet))
                    {
                        serviceSettings[Constants.SettingType.ParaSet].Add(cfStepsTotal.setting, cfStepsTotal);
                    }
                    else
                    {
                        serviceSettings.Add(Constants.SettingType.ParaSet, new Dictionary<Constants.Setting, Constants.ConfigRow> { { cfStepsTotal.setting, cfStepsTotal } });
                    }
                }

                Constants.ConfigRow cfHomingDirection = new() { setting = Constants.Setting.NodeParaMotionHomingDirection, parameterId = (int)Constants.DataCoding.NODE_PARA_MOTION_HOMING_DIRECTION, value = driver.Node_paraGet(Nodenumber, (int)Constants.DataCoding.NODE_PARA_MOTION_HOMING_DIRECTION), originalName = "paraset" };
                if (cfHomingDirection.value != -99)
                {
                    if (serviceSettings.ContainsKey(Constants.SettingType.ParaSet))
                    {
                        serviceSettings[Constants.SettingType.ParaSet].Add(cfHomingDirection.setting, cfHomingDirection);
                    }
                    else
                    {
                        serviceSettings.Add(Constants.SettingType.ParaSet, new Dictionary<Constants.Setting, Constants.ConfigRow> { { cfHomingDirection.setting, cfHomingDirection } });
                    }
                }

                Constants.ConfigRow cfStepTime = new() { setting = Constants.Setting.NodeParaMotionStepTime, parameterId = (int)Constants.DataCoding.NODE_PARA_MOTION_STEP_TIME, value = driver.Node_paraGet(Nodenumber, (int)Constants.DataCoding.NODE_PARA_MOTION_STEP_TIME), originalName = "paraset" };
                if (cfStepTime.value != -99)
                {
                    if (serviceSettings.ContainsKey(Constants.SettingType.ParaSet))
                    {
                        serviceSettings[Constants.SettingType.ParaSet].Add(cfStepTime.setting, cfStepTime);
                    }
                    else
                    {
                        serviceSettings.Add(Constants.SettingType.ParaSet, new Dictionary<Constants.Setting, Constants.ConfigRow> { { cfStepTime.setting, cfStepTime } });
                    }
                }

                Constants.ConfigRow cfStepSize = new() { setting = Constants.Setting.NodeParaMotionStepSize, parameterId = (int)Constants.DataCoding.NODE_PARA_MOTION_STEP_SIZE, value = driver.Node_paraGet(Nodenumber, (int)Constants.DataCoding.NODE_PARA_MOTION_STEP_SIZE), originalName = "paraset" };
                if (cfStepSize.value != -99)
                {
                    if (serviceSettings.ContainsKey(Constants.SettingType.ParaSet))
                    {
                        serviceSettings[Constants.SettingType.ParaSet].Add(cfStepSize.setting, cfStepSize);
                    }
                    else
                    {
                        serviceSettings.Add(Constants.SettingType.ParaSet, new Dictionary<Constants.Setting, Constants.ConfigRow> { { cfStepSize.setting, cfStepSize } });
                    }
                }

                Constants.ConfigRow cfStepOn = new() { setting = Constants.Setting.NodeParaMotionStepCurrent, parameterId = (int)Constants.DataCoding.NODE_PARA_MOTION_STEP_CURRENT, value = driver.Node_paraGet(Nodenumber, (int)Constants.DataCoding.NODE_PARA_MOTION_STEP_CURRENT), originalName = "paraset" };
                if (cfStepOn.value != -99)
                {
                    if (serviceSettings.ContainsKey(Constants.SettingType.ParaSet))
                    {
                        serviceSettings[Constants.SettingType.ParaSet].Add(cfStepOn.setting, cfStepOn);
                    }
                    else
                    {
                        serviceSettings.Add(Constants.SettingType.ParaSet, new Dictionary<Constants.Setting, Constants.ConfigRow> { { cfStepOn.setting, cfStepOn } });
                    }
                }

                // The open-direction value read here also gates storing the two clima parameters
                // below.
                Constants.ConfigRow cfOpenDirection = new() { setting = Constants.Setting.NodeParaMotionOpenDirection, parameterId = (int)Constants.DataCoding.NODE_PARA_MOTION_OPEN_DIRECTION, value = driver.Node_paraGet(Nodenumber, (int)Constants.DataCoding.NODE_PARA_MOTION_OPEN_DIRECTION), originalName = "paraset" };
                if (cfOpenDirection.value != -99)
                {
                    if (serviceSettings.ContainsKey(Constants.SettingType.ParaSet))
                    {
                        serviceSettings[Constants.SettingType.ParaSet].Add(cfOpenDirection.setting, cfOpenDirection);
                    }
                    else
                    {
                        serviceSettings.Add(Constants.SettingType.ParaSet, new Dictionary<Constants.Setting, Constants.ConfigRow> { { cfOpenDirection.setting, cfOpenDirection } });
                    }
                }

                // The clima-only parameters are read only when the type chosen at construction is
                // ControlUnitClima.
                if (type == Constants.ComponentType.ControlUnitClima)
                {
                    Constants.ConfigRow cfClimaIncomingTemperatureRequest = new() { setting = Constants.Setting.NodeParaClimaIncomingTemperatureRequest, parameterId = (int)Constants.DataCoding.NODE_PARA_CLIMA_INCOMING_TEMPERATURE_REQUEST, value = driver.Node_paraGet(Nodenumber, (int)Constants.DataCoding.NODE_PARA_CLIMA_INCOMING_TEMPERATURE_REQUEST), originalName = "paraset" };
                    // Stored only when both this read and the earlier open-direction read returned
                    // something other than -99. The same rule applies to the external temperature
                    // trigger below.
                    if (cfClimaIncomingTemperatureRequest.value != -99 && cfOpenDirection.value != -99)
                    {
                        if (serviceSettings.ContainsKey(Constants.SettingType.ParaSet))
                        {
                            serviceSettings[Constants.SettingType.ParaSet].Add(cfClimaIncomingTemperatureRequest.setting, cfClimaIncomingTemperatureRequest);
                        }
                        else
                        {
                            serviceSettings.Add(Constants.SettingType.ParaSet, new Dictionary<Constants.Setting, Constants.ConfigRow> { { cfClimaIncomingTemperatureRequest.setting, cfClimaIncomingTemperatureRequest } });
                        }
                    }

                    Constants.ConfigRow cfExternalTemperatureTrigger = new() { setting = Constants.Setting.NodeParaClimaExternalTemperatureTrigger, parameterId = (int)Constants.DataCoding.NODE_PARA_CLIMA_EXTERNAL_TEMPERATURE_TRIGGER, value = driver.Node_paraGet(Nodenumber, (int)Constants.DataCoding.NODE_PARA_CLIMA_EXTERNAL_TEMPERATURE_TRIGGER), originalName = "paraset" };
                    if (cfExternalTemperatureTrigger.value != -99 && cfOpenDirection.value != -99)
                    {
                        if (serviceSettings.ContainsKey(Constants.SettingType.ParaSet))
                        {
                            serviceSettings[Constants.SettingType.ParaSet].Add(cfExternalTemperatureTrigger.setting, cfExternalTemperatureTrigger);
                        }
                        else
                        {
                            serviceSettings.Add(Constants.SettingType.ParaSet, new Dictionary<Constants.Setting, Constants.ConfigRow> { { cfExternalTemperatureTrigger.setting, cfExternalTemperatureTrigger } });
                        }
                    }
                }
            }
        }

        // Sensors functions
        public override void refreshSensors()
        {
            // For nodes not in error, adds the outside temperature, and for Clima units also the
            // strip and incoming temperatures. Each raw driver value is divided by 10.
            base.refreshSensors();

            if (NetworkStatus != Constants.ErrorPriority.Error)
            {
                // Temperatures
                double temperature = 0;
                // The network row's temperature is preferred; 0 and -99.9 mark it as unusable, so
                // the node is then asked directly. Example: with temp -99.9 and a raw read of 187,
                // the result is 18.7. If that read returns -99, the value stays 0, which
                // refreshErrors reports as ErrorTemperatureValueZero.
                if (nodeNetworkRow.temp != 0 && nodeNetworkRow.temp != -99.9)
                {
                    temperature = nodeNetworkRow.temp;
                }
                else
                {
                    int tempRead = -99;
                    if ((tempRead = driver.Node_paraGet(Nodenumber, (int)Constants.DataCoding.NODE_PARA_RAW_EXTERNAL_TEMPERATURE_SENSED)) != -99)
                    {
                        temperature = (double)tempRead / 10;
                    }
                }
                // This entry is added even when both sources failed, so TemperatureOutside is
                // present whenever this block runs.
                sensorValues.Add(Constants.SensorType.TemperatureOutside, temperature);

                if (type == Constants.ComponentType.ControlUnitClima)
                {
                    int tempRead = -99;
                    // Strip and incoming values are added only after a successful read. On a
                    // failed read the key is absent, so the matching zero check in refreshErrors
                    // does not fire.
                    if ((tempRead = driver.Node_paraGet(Nodenumber, (int)Constants.DataCoding.NODE_PARA_CLIMA_RAW_TEMPERATURE_CHANNEL)) != -99)
                    {
                        sensorValues.Add(Constants.SensorType.TemperatureStrip, ((double)tempRead / 10));
                    }

                    tempRead = -99;
                    if ((tempRead = driver.Node_paraGet(Nodenumber, (int)Constants.DataCoding.NODE_PARA_CLIMA_RAW_TEMPERATURE_INCOMING)) != -99)
                    {
                        sensorValues.Add(Constants.SensorType.TemperatureIncoming, ((double)tempRead / 10));
                    }
                }
            }
        }

        // Device specific
        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);

            if (NetworkStatus != Constants.ErrorPriority.Error)
            {
                if (type == Constants.ComponentType.ControlUnitClima)
                {
                    // Only Clima units set extraStatus, and any reading other than 1, including a
                    // failed -99, shows as OFF. Example: heater 1 and heater status 0 give "Heater
                    // active: OFF (Heater switch: ON)".
                    int heater = driver.Node_paraGet(Nodenumber, (int)Constants.DataCoding.NODE_PARA_CLIMA_HEATER);
                    int heaterStatus = driver.Node_paraGet(Nodenumber, (int)Constants.DataCoding.NODE_PARA_CLIMA_HEATER_STATUS);
                    string heaterText = heater == 1 ? "ON" : "OFF";
                    string heaterStatusText = heaterStatus == 1 ? "ON" : "OFF";
                    extraStatus = $"Heater active: {heaterStatusText} (Heater switch: {heaterText})";
                }
            }
        }

        // Errorcheck function
        public override void refreshErrors(bool doCheckAlive = true)
        {
            // Adds errors after the base checks, whatever the network status. It reads
            // serviceSettings and sensorValues, so the service and sensor refreshes must run first
            // for the settings and zero checks to see current data.
            base.refreshErrors(doCheckAlive);

            // Check node has errors
            if (nodeNetworkRow.stts != null && nodeNetworkRow.stts != "")
            {
                try
                {
                    // The status is hex text with an optional 0x prefix, and bit 128 flags a motor
                    // failure. Example: "0x84" parses to 132, and 132 & 128 = 128, so
                    // ErrorMotorFailed is added; "0x04" gives 4 & 128 = 0, so nothing is added.
                    // Text that does not parse ends in the catch below and adds no error.
                    int stts = int.Parse(nodeNetworkRow.stts.Replace("0x", ""), System.Globalization.NumberStyles.HexNumber);
                    if ((stts & 128) != 0)
                    {
                        Constants.Error newError = new()
                        {
                            nodeNumber = Nodenumber,
                            error = Constants.ErrorType.ErrorMotorFailed,
                            priority = Constants.ErrorPriority.Error,
                            type = Constants.ErrorFunctionType.Motor,
                        };
                        errors.Add(newError);
                    }
                }
                catch (Exception ex) // Fail when string can't convert to hex
                {
                }
            }

            // Check CCB settings
            int cfOpenDirection = -1;
            // -1 marks a setting absent from ParaSet. Every comparison below skips a -1 value, so
            // a missing setting never raises a settings error.
            int cfHomingDirection = -1;
            int cfMaxSteps = -1;

            // Reads back what refreshServiceSettings stored. A read that returned -99 there was
            // never stored, so it also shows up here as -1.
            if (serviceSettings.TryGetValue(Constants.SettingType.ParaSet, out Dictionary<Constants.Setting, Constants.ConfigRow> paraSet))
            {
                if (paraSet.TryGetValue(Constants.Setting.NodeParaMotionOpenDirection, out Constants.ConfigRow cfOpenDirectionRow))
                {
                    cfOpenDirection = cfOpenDirectionRow.value;
                }
                if (paraSet.TryGetValue(Constants.Setting.NodeParaMotionHomingDirection, out Constants.ConfigRow cfHomingDirectionRow))
                {
                    cfHomingDirection = cfHomingDirectionRow.value;
                }
                if (paraSet.TryGetValue(Constants.Setting.NodeParaMotionMaximumMotorSteps, out Constants.ConfigRow cfMaxStepsRow))
                {
                    cfMaxSteps = cfMaxStepsRow.value;
                }

            }

            // Each flag starts true and is cleared only by a mismatch against the expected value
            // for the subtype.
            bool openDirectionOk = true;
            bool homing = true;
            bool steps = true;

            // Expected Tronic values: Max and Top50 home toward open and open counterclockwise,
            // with 3000 and 5000 maximum steps respectively. Top60 and Top60Double home toward
            // open and open clockwise, with 3000 steps. Other subtypes, and Tronic2 units, are not
            // checked. Example: a Top50 that stored 3000 maximum steps clears steps.
            if (Type == Constants.ComponentType.ControlUnitTronic)
            {
                // Subtype is cast to the Tronic subtype enum, so it is matched by the numeric
                // value it holds.
                Constants.ComponentSubTypeControlUnitTronic subType = (Constants.ComponentSubTypeControlUnitTronic)Subtype;
                switch (subType)
                {
                    case Constants.ComponentSubTypeControlUnitTronic.Max:
                        if (cfHomingDirection != -1 && cfHomingDirection != (int)Constants.MotionHomingDirection.TowardOpenNornetix)
                        {
                            homing = false;
                        }
                        if (cfOpenDirection != -1 && cfOpenDirection != (int)Constants.MotionOpenDirection.Counterclockwise)
                        {
                            openDirectionOk = false;
                        }
                        if (cfMaxSteps != -1 && cfMaxSteps != 3000)
                        {
                            steps = false;
                        }
                        break;
                    case Constants.ComponentSubTypeControlUnitTronic.Top50:
                        if (cfHomingDirection != -1 && cfHomingDirection != (int)Constants.MotionHomingDirection.TowardOpenNornetix)
                        {
                            homing = false;
                        }
                        if (cfOpenDirection != -1 && cfOpenDirection != (int)Constants.MotionOpenDirection.Counterclockwise)
                        {
                            openDirectionOk = false;
                        }
                        if (cfMaxSteps != -1 && cfMaxSteps != 5000)
                        {
                            steps = false;
                        }
                        break;
                    case Constants.ComponentSubTypeControlUnitTronic.Top60:
                    case Constants.ComponentSubTypeControlUnitTronic.Top60Double:
                        if (cfHomingDirection != -1 && cfHomingDirection != (int)Constants.MotionHomingDirection.TowardOpenNornetix)
                        {
                            homing = false;
                        }
                        if (cfOpenDirection != -1 && cfOpenDirection != (int)Constants.MotionOpenDirection.Clockwise)
                        {
                            openDirectionOk = false;
                        }
                        if (cfMaxSteps != -1 && cfMaxSteps != 3000)
                        {
                            steps = false;
                        }
                        break;
                    default:
                        break;
                }
            }

            // Clima Max30 and Max45 expect homing toward open, clockwise opening and 3000 steps;
            // other Clima subtypes are not checked.
            if (Type == Constants.ComponentType.ControlUnitClima)
            {
                Constants.ComponentSubTypeControlUnitClima subType = (Constants.ComponentSubTypeControlUnitClima)Subtype;
                switch (subType)
                {
                    case Constants.ComponentSubTypeControlUnitClima.Max30:
                    case Constants.ComponentSubTypeControlUnitClima.Max45:
                        if (cfHomingDirection != -1 && cfHomingDirection != (int)Constants.MotionHomingDirection.TowardOpenNornetix)
                        {
                            homing = false;
                        }
                        if (cfOpenDirection != -1 && cfOpenDirection != (int)Constants.MotionOpenDirection.Clockwise)
                        {
                            openDirectionOk = false;
                        }
                        if (cfMaxSteps != -1 && cfMaxSteps != 3000)
                        {
                            steps = false;
                        }
                        break;
                    default:
                        break;
                }
            }

            // Any number of mismatches adds a single ErrorSettingsNotOk error.
            if (!steps || !homing || !openDirectionOk)
            {
                Constants.Error newError = new()
                {
                    nodeNumber = Nodenumber,
                    error = Constants.ErrorType.ErrorSettingsNotOk,
                    priority = Constants.ErrorPriority.Error,
                    type = Constants.ErrorFunctionType.Motor
                };
                errors.Add(newError);
            }

            // Sensor values out of bounds
            if (sensorValues.TryGetValue(Constants.SensorType.TemperatureOutside, out double temperatureOutside) && temperatureOutside == 0)
            {
                // An exact 0 is reported. This covers the value refreshSensors keeps when both
                // temperature sources fail, as well as a raw read of 0.
                Constants.Error newError = new()
                {
                    nodeNumber = Nodenumber,
                    error = Constants.ErrorType.ErrorTemperatureValueZero,
                    priority = Constants.ErrorPriority.Error,
                    type = Constants.ErrorFunctionType.Sensor
                };
                errors.Add(newError);
            }
            // The strip and incoming checks apply only to Clima units, and each fires only if its
            // key was stored and equals 0.
            if (type == Constants.ComponentType.ControlUnitClima)
            {
                if (sensorValues.TryGetValue(Constants.SensorType.TemperatureStrip, out double temperatureStrip) && temperatureStrip == 0)
                {
                    Constants.Error newError = new()
                    {
                        nodeNumber = Nodenumber,
                        error = Constants.ErrorType.ErrorTemperatureStripValueZero,
                        priority = Constants.ErrorPriority.Error,
                        type = Constants.ErrorFunctionType.Sensor
                    };
                    errors.Add(newError);
                }
                if (sensorValues.TryGetValue(Constants.SensorType.TemperatureIncoming, out double temperatureClima) && temperatureClima == 0)
                {
                    Constants.Error newError = new()
                    {
                        nodeNumber = Nodenumber,
                        error = Constants.ErrorType.ErrorTemperatureIncomingValueZero,
                        priority = Constants.ErrorPriority.Error,
                        type = Constants.ErrorFunctionType.Sensor
                    };
                    errors.Add(newError);
                }
            }
        }

        /// <summary>
        /// Builds ten rows per node, keyed Nodenumber * 10 plus a slot from 0 to 9, so node 3 uses
        /// keys 30 to 39. Write values come from the NodeConfig user settings, and each stays -1
        /// when its group or setting is absent.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                int maximumFlow = -1;
                int maximumAutomatic = -1;
                int minimumAutomatic = -1;

                if (userSettings.TryGetValue(Constants.SettingType.NodeConfig, out var settings))
                {
                    if (settings.TryGetValue(Constants.Setting.NodeConfigMaximumFlow, out Constants.ConfigRow rowMaximumFlow))
                    {
                        maximumFlow = rowMaximumFlow.value;
                    }
                    if (settings.TryGetValue(Constants.Setting.NodeConfigAutomaticMaximum, out Constants.ConfigRow rowMaximumAutomatic))
                    {
                        maximumAutomatic = rowMaximumAutomatic.value;
                    }
                    if (settings.TryGetValue(Constants.Setting.NodeConfigAutomaticMinimum, out Constants.ConfigRow rowMinimumAutomatic))
                    {
                        minimumAutomatic = rowMinimumAutomatic.value;
                    }
                }

                // A missing temperature entry is passed on as -1.
                if (!sensorValues.TryGetValue(Constants.SensorType.Temperature, out double temperature))
                {
                    temperature = -1;
                }

                Dictionary<int, Constants.ModBusRow> result = new();

                switch (type)
                {
                    case Constants.ComponentType.ControlUnitTronic:
                    case Constants.ComponentType.ControlUnitTronic2:
                        // Slot 0 reads the fixed value 19 and writes the network row's overrule
                        // value; slot 2 reads the network row's dbt field.
                        result.Add(Nodenumber * 10 + 0, new Constants.ModBusRow(0, Constants.ModBusParameter.ReadType, 19, Constants.ModBusParameter.WriteOverrule, nodeNetworkRow.ovrl));
                        result.Add(Nodenumber * 10 + 1, new Constants.ModBusRow(1, Constants.ModBusParameter.ReadStatus, -1, Constants.ModBusParameter.WriteSettingActuatorHybridValue, -1));
                        result.Add(Nodenumber * 10 + 2, new Constants.ModBusRow(2, Constants.ModBusParameter.ReadVentilation, nodeNetworkRow.dbt, Constants.ModBusParameter.None, -1));
                        // The temperature is cast to int, which drops the fraction: 21.7 becomes
                        // 21 and -3.8 becomes -3.
                        result.Add(Nodenumber * 10 + 3, new Constants.ModBusRow(3, Constants.ModBusParameter.ReadTemperature, (int)temperature, Constants.ModBusParameter.None, 1));
                        result.Add(Nodenumber * 10 + 4, new Constants.ModBusRow(4, Constants.ModBusParameter.ReadPwmIn, -1, Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, maximumFlow));
                        result.Add(Nodenumber * 10 + 5, new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, maximumAutomatic));
                        result.Add(Nodenumber * 10 + 6, new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, minimumAutomatic));
                        result.Add(Nodenumber * 10 + 7, new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        result.Add(Nodenumber * 10 + 8, new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        result.Add(Nodenumber * 10 + 9, new Constants.ModBusRow(9, Constants.ModBusParameter.ReadZone, -1, Constants.ModBusParameter.WriteAction, -1));
                        break;
                    // Clima units get the same ten rows as Tronic and Tronic2.
                    case Constants.ComponentType.ControlUnitClima:
                        result.Add(Nodenumber * 10 + 0, new Constants.ModBusRow(0, Constants.ModBusParameter.ReadType, 19, Constants.ModBusParameter.WriteOverrule, nodeNetworkRow.ovrl));
                        result.Add(Nodenumber * 10 + 1, new Constants.ModBusRow(1, Constants.ModBusParameter.ReadStatus, -1, Constants.ModBusParameter.WriteSettingActuatorHybridValue, -1));
                        result.Add(Nodenumber * 10 + 2, new Constants.ModBusRow(2, Constants.ModBusParameter.ReadVentilation, nodeNetworkRow.dbt, Constants.ModBusParameter.None, -1));
                        result.Add(Nodenumber * 10 + 3, new Constants.ModBusRow(3, Constants.ModBusParameter.ReadTemperature, (int)temperature, Constants.ModBusParameter.None, 1));
                        result.Add(Nodenumber * 10 + 4, new Constants.ModBusRow(4, Constants.ModBusParameter.ReadPwmIn, -1, Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, maximumFlow));
                        result.Add(Nodenumber * 10 + 5, new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, maximumAutomatic));
                        result.Add(Nodenumber * 10 + 6, new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, minimumAutomatic));
                        result.Add(Nodenumber * 10 + 7, new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        result.Add(Nodenumber * 10 + 8, new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        result.Add(Nodenumber * 10 + 9, new Constants.ModBusRow(9, Constants.ModBusParameter.ReadZone, -1, Constants.ModBusParameter.WriteAction, -1));
                        break;
                    // Any other type, including Unknown, gets ten rows with no read or write
                    // parameter and -1 values, so the node's key block still exists.
                    default:
                        result.Add(Nodenumber * 10 + 0, new Constants.ModBusRow(0, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        result.Add(Nodenumber * 10 + 1, new Constants.ModBusRow(1, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        result.Add(Nodenumber * 10 + 2, new Constants.ModBusRow(2, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        result.Add(Nodenumber * 10 + 3, new Constants.ModBusRow(3, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        result.Add(Nodenumber * 10 + 4, new Constants.ModBusRow(4, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        result.Add(Nodenumber * 10 + 5, new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        result.Add(Nodenumber * 10 + 6, new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        result.Add(Nodenumber * 10 + 7, new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        result.Add(Nodenumber * 10 + 8, new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        result.Add(Nodenumber * 10 + 9, new Constants.ModBusRow(9, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        break;
                }

                return result;
            }
        }
    }
}
