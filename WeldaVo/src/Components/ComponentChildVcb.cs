/*
 * Decides whether a network row is a valve child and which valve type it is, then refreshes that
 * valve's settings, sensor values and errors and maps it onto a block of ten Modbus rows.
 * IsComponent stores the chosen type in a static field that the parameterless constructor copies,
 * so a component must be built right after IsComponent returns true for its row, with no other
 * call to this IsComponent in between. Each refresh override calls its base refresh first and then
 * prunes or extends the userSettings and sensorValues dictionaries by type. refreshErrors reads
 * the values that refreshSensors stored, so sensors must be refreshed before errors for the CO2
 * and RH checks to see current values. ModBusAddressList reads both dictionaries each time it
 * builds its rows.
 */
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo.Components {
    /// <summary>
    /// This class represents a Child Vcb
    /// </summary>
    [System.Serializable]
    public class ComponentChildVcb : ComponentBase {
        /// <summary>
        /// Product versions accepted without looking at the row's name. The list holds one entry,
        /// and a match sends IsComponent down the first branch whatever the row type is.
        /// </summary>
        private static int[] productVersions = {
            12035,
        };
        /// <summary>
        /// List of the network names to which this class corresponds
        /// </summary>
        private static string[] networkNames = {
            "vlv",
            "vlvco2",
            "vlvrh",
            "vlvco2rh"
        };
        /// <summary>
        /// This holds the component type
        /// </summary>
        private static Constants.ComponentType initType = Constants.ComponentType.Unknown;
        /// <summary>
        /// Default constructor
        /// sets the component type
        /// </summary>
        public ComponentChildVcb() {
            // Copies whatever the last IsComponent call left in the shared static field. Before
            // any such call it is Unknown, and ModBusAddressList then fills every row with None.
            type = initType;
        }
        /// <summary>
        /// Method for checking if this ComponentBase class can be made -
        /// static, so you don't need an instantiation of the class before.
        /// </summary>
        public static bool IsComponent(int productVersion, Constants.NetworkRow row, NornetixDriver driver) {
            // First branch: a listed product version is accepted outright and always ends in true.
            // The type is then refined only by board kind, node number and an exact match on the
            // three longer names. A name outside those three keeps the sensorless or Eta result,
            // unless the row is virtual node 67 or 68.
            if (productVersions.Contains(productVersion)) {
                // Starts from sensorless and is refined below. On a NornetixBoxEco, nodes 2, 3 and
                // 4 map to ODA, Eta1 and Eta2; any other node stays sensorless.
                initType = Constants.ComponentType.ValveSensorless;
                if (driver.Board_kindOfConnectedDeviceGet() == Constants.ComponentType.NornetixBoxEco)
                {
                    if (row.node == 2)
                    {
                        initType = Constants.ComponentType.ValveOda;
                    }
                    else if (row.node == 3)
                    {
                        initType = Constants.ComponentType.ValveSensorlessEta1;
                    }
                    else if (row.node == 4)
                    {
                        initType = Constants.ComponentType.ValveSensorlessEta2;
                    }
                }
                // Only an exact "vlvco2" name gets the CO2 types. Node 2 on a NornetixBoxEco is
                // still ODA, and nodes other than 2 to 4 fall back to plain ValveCo2.
                if (row.type == networkNames[1]) {
                    if (driver.Board_kindOfConnectedDeviceGet() == Constants.ComponentType.NornetixBoxEco)
                    {
                        if (row.node == 2)
                        {
                            // Node 2 on a NornetixBoxEco stays ODA even for a CO2 name, so it
                            // later gets no CO2 sensor value or CO2 check.
                            initType = Constants.ComponentType.ValveOda;
                        }
                        else if (row.node == 3)
                        {
                            initType = Constants.ComponentType.ValveCo2Eta1;
                        }
                        else if (row.node == 4)
                        {
                            initType = Constants.ComponentType.ValveCo2Eta2;
                        }
                        else
                        {
                            initType = Constants.ComponentType.ValveCo2;
                        }
                    }
                    else
                    {
                        // Any board other than NornetixBoxEco gives plain ValveCo2 whatever the
                        // node number is.
                        initType = Constants.ComponentType.ValveCo2;
                    }
                }
                else if (row.type == networkNames[2]) {
                    // Same board and node mapping as the CO2 case, but with RH types. For example,
                    // node 4 on a NornetixBoxEco gives ValveRhEta2, and node 4 on any other board
                    // gives ValveRh.
                    if (driver.Board_kindOfConnectedDeviceGet() == Constants.ComponentType.NornetixBoxEco)
                    {
                        if (row.node == 2)
                        {
                            initType = Constants.ComponentType.ValveOda;
                        }
                        else if (row.node == 3)
                        {
                            initType = Constants.ComponentType.ValveRhEta1;
                        }
                        else if (row.node == 4)
                        {
                            initType = Constants.ComponentType.ValveRhEta2;
                        }
                        else
                        {
                            initType = Constants.ComponentType.ValveRh;
                        }
                    }
                    else
                    {
                        initType = Constants.ComponentType.ValveRh;
                    }
                }
                else if (row.type == networkNames[3]) {
                    // "vlvco2rh" has no board or node mapping, so even node 2 on a NornetixBoxEco
                    // becomes ValveCo2Rh.
                    initType = Constants.ComponentType.ValveCo2Rh;
                }
                else if ((row.netw == Constants.Communication.Virtual) && row.node == 67) {
                    // Virtual nodes 67 and 68 are reached only when the name is none of the three
                    // exact names. In this branch they are accepted on any board with no subtype
                    // check; for example, a virtual row on node 68 becomes ValveSup2.
                    initType = Constants.ComponentType.ValveSup1;
                }
                else if ((row.netw == Constants.Communication.Virtual) && row.node == 68) {
                    initType = Constants.ComponentType.ValveSup2;
                }
                return true;
            }
            // Second branch, for any other product version. The row is accepted only if its type
            // contains vlv anywhere, so vlvco2, vlvrh and vlvco2rh also pass here and are refined
            // below by exact comparison. Example: type vlvco2 on node 3 behind a NornetixBoxEco
            // first becomes ValveSensorlessEta1, then ValveCo2Eta1.
            if (row.type.Contains(networkNames[0])) {
                // Apart from the virtual node 67 and 68 cases, the mapping below matches the first
                // branch step for step, so a row gets the same type whichever branch it enters.
                initType = Constants.ComponentType.ValveSensorless;
                if (driver.Board_kindOfConnectedDeviceGet() == Constants.ComponentType.NornetixBoxEco)
                {
                    if (row.node == 2)
                    {
                        initType = Constants.ComponentType.ValveOda;
                    }
                    else if (row.node == 3)
                    {
                        initType = Constants.ComponentType.ValveSensorlessEta1;
                    }
                    else if (row.node == 4)
                    {
                        initType = Constants.ComponentType.ValveSensorlessEta2;
                    }
                }
                // Exact name checks again. Example: type vlvrh on node 2 behind a NornetixBoxEco
                // gives ValveOda, and on node 7 it gives ValveRh.
                if (row.type == networkNames[1]) {
                    if (driver.Board_kindOfConnectedDeviceGet() == Constants.ComponentType.NornetixBoxEco)
                    {
                        if (row.node == 2)
                        {
                            initType = Constants.ComponentType.ValveOda;
                        }
                        else if (row.node == 3)
                        {
                            initType = Constants.ComponentType.ValveCo2Eta1;
                        }
                        else if (row.node == 4)
                        {
                            initType = Constants.ComponentType.ValveCo2Eta2;
                        }
                        else
                        {
                            initType = Constants.ComponentType.ValveCo2;
                        }
                    }
                    else
                    {
                        initType = Constants.ComponentType.ValveCo2;
                    }
                }
                else if (row.type == networkNames[2]) {
                    if (driver.Board_kindOfConnectedDeviceGet() == Constants.ComponentType.NornetixBoxEco)
                    {
                        if (row.node == 2)
                        {
                            initType = Constants.ComponentType.ValveOda;
                        }
                        else if (row.node == 3)
                        {
                            initType = Constants.ComponentType.ValveRhEta1;
                        }
                        else if (row.node == 4)
                        {
                            initType = Constants.ComponentType.ValveRhEta2;
                        }
                        else
                        {
                            initType = Constants.ComponentType.ValveRh;
                        }
                    }
                    else
                    {
                        initType = Constants.ComponentType.ValveRh;
                    }
                }
                else if (row.type == networkNames[3]) {
                    // No board or node mapping here either, just as in the first branch.
                    initType = Constants.ComponentType.ValveCo2Rh;
                }
                else if ((row.netw == Constants.Communication.Virtual) && row.node == 67) {
                    // In this name-matched branch, virtual node 67 on a NornetixBoxEnergy is
                    // accepted only for the listed PREMIUM subtypes. On any other board it is
                    // accepted as the type already chosen above.
                    if (driver.Board_kindOfConnectedDeviceGet() == Constants.ComponentType.NornetixBoxEnergy) {
                        // SubType is read from the board info and cast to the NornetixBoxEnergy
                        // subtype enum for the match below.
                        switch ((Constants.ComponentSubTypeNornetixBoxEnergy)driver.Board_info().SubType) {
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZS_L:
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZS_R:
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZH_L:
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZH_R:
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZS_L:
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZS_R:
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZH_L:
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZH_R:
                            initType = Constants.ComponentType.ValveSup1;
                            break;
                        default:
                            // A subtype outside the list rejects the row outright, even though its
                            // name matched vlv.
                            return false;
                        }
                    }
                }
                else if ((row.netw == Constants.Communication.Virtual) && row.node == 68) {
                    // Same rule as virtual node 67, but the listed PREMIUM subtypes give
                    // ValveSup2. On boards other than NornetixBoxEnergy, the type chosen earlier
                    // stays.
                    if (driver.Board_kindOfConnectedDeviceGet() == Constants.ComponentType.NornetixBoxEnergy) {
                        switch ((Constants.ComponentSubTypeNornetixBoxEnergy)driver.Board_info().SubType) {
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZS_L:
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZS_R:
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZH_L:
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZH_R:
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZS_L:
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZS_R:
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZH_L:
                            case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZH_R:
                                initType = Constants.ComponentType.ValveSup2;
                                break;
                            default:
                            return false;
                        }
                    }
                }
                return true;
            }
            // Neither a listed product version nor a name containing vlv, so the row is not a
            // valve child and initType is left unchanged.
            return false;
        }

        /// <summary>
        /// Refresh userSettings (or configuration settings) from the currently connected network
        /// </summary>
        public override void refreshUserSettings() { 
            // The base refresh fills userSettings first, and the steps below only prune or extend
            // what it produced. The indexer lookups on NodeConfig assume base created that entry,
            // since a missing key throws KeyNotFoundException.
            base.refreshUserSettings();
            if (this.type == Constants.ComponentType.ValveSup1 || this.type == Constants.ComponentType.ValveSup2) {
                // Virtual supply valves report N/A for serial and software version and lose the
                // maximum-flow setting. ModBusAddressList then writes -1 as the maximum-flow
                // value.
                this.productSerial = "N/A";
                this.softwareVersion = "N/A";
                if (this.userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigMaximumFlow)) {
                    this.userSettings[Constants.SettingType.NodeConfig].Remove(Constants.Setting.NodeConfigMaximumFlow);
                }
            }
            // The Eta types also drop the maximum-flow setting but keep their serial and software
            // version.
            if (this.type == Constants.ComponentType.ValveSensorlessEta1 || this.type == Constants.ComponentType.ValveSensorlessEta2 || this.type == Constants.ComponentType.ValveCo2Eta1 || this.type == Constants.ComponentType.ValveCo2Eta2 || this.type == Constants.ComponentType.ValveRhEta1 || this.type == Constants.ComponentType.ValveRhEta2) {
                if (this.userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigMaximumFlow)) {
                    this.userSettings[Constants.SettingType.NodeConfig].Remove(Constants.Setting.NodeConfigMaximumFlow);
                }
            }
            if (this.type == Constants.ComponentType.ValveOda) {
                // An ODA valve discards everything the base loaded and keeps an empty settings
                // dictionary. It then has no NodeConfig entry, so ModBusAddressList leaves
                // maxFlow, maxAuto and minAuto at -1.
                this.userSettings = new Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>>();
            }
            // Parameter reads are skipped while the network status is Error.
            if (this.NetworkStatus != Constants.ErrorPriority.Error) {
                if (this.type == Constants.ComponentType.ValveCo2|| this.type == Constants.ComponentType.ValveCo2Eta1 || this.type == Constants.ComponentType.ValveCo2Eta2 || this.type == Constants.ComponentType.ValveCo2Rh) {
                    // The CO2 algorithm setting is read live from node parameter 165 and offered
                    // with a range of 0 to 1 in steps of 1.
                    Constants.ConfigRow co2Alg = new Constants.ConfigRow {
                        setting = Constants.Setting.NodeParaCo2Algoritme,
                        parameterId = 165,
                        value = this.driver.Node_paraGet(this.Nodenumber, 165),
                        originalName = "paraset",
                        min = 0,
                        max = 1,
                        step = 1
                    };
                    // A read of -99 is treated as no value, and the ParaSet entry is then not
                    // created. Dictionary.Add throws if ParaSet already exists, so this relies on
                    // the base refresh not adding one.
                    if (co2Alg.value != -99) {
                        // The ParaSet group is created holding only this one setting.
                        this.userSettings.Add(Constants.SettingType.ParaSet, new Dictionary<Constants.Setting, Constants.ConfigRow>() { {co2Alg.setting, co2Alg} });
                    }
                }
            }
        }
        /// <summary>
        /// Refresh Network Setup
        /// </summary>
        public override void refreshServiceSettings() { 
            // There are no valve-specific service settings, so the base result is used as it is.
            base.refreshServiceSettings();
        }
        /// <summary>
        /// Refresh sensors
        /// </summary>
        public override void refreshSensors() { 
            // The base refresh runs first. The additions below use Dictionary.Add, which throws on
            // a key already present, so they rely on base not having stored Temperature, CO2 or
            // RH.
            base.refreshSensors();
            // Virtual supply valves and nodes in Error status get no extra sensor values, so
            // refreshErrors finds no CO2 or RH for them.
            if (this.type != Constants.ComponentType.ValveSup1 && this.type != Constants.ComponentType.ValveSup2 && this.NetworkStatus != Constants.ErrorPriority.Error) {
                // temperature
                if (this.type == Constants.ComponentType.ValveOda) {
                    // An ODA valve has no reading of its own. It copies the TemperatureODA value
                    // of component 1 as its Temperature, and adds nothing if component 1 lacks
                    // that sensor.
                    if (Network.Instance.Component(1).SensorValues.ContainsKey(Constants.SensorType.TemperatureODA)) {
                        this.sensorValues.Add(Constants.SensorType.Temperature, Network.Instance.Component(1).SensorValues[Constants.SensorType.TemperatureODA]);
                    }
                }
                else if (this.type != Constants.ComponentType.ValveSensorless && this.type != Constants.ComponentType.ValveSensorlessEta1 && this.type != Constants.ComponentType.ValveSensorlessEta2) {
                    // Only types with a sensor reach this point. Temperature comes from the
                    // network row unless that is 0 or -99.9; otherwise node parameter 73 is read
                    // and divided by 10, so 215 gives 21.5. If that read also returns -99, the
                    // value stays 0.
                    double temp = 0;
                    if (this.nodeNetworkRow.temp != 0 && this.nodeNetworkRow.temp != -99.9) {
                        temp = this.nodeNetworkRow.temp;
                    } else {
                        int dryNodeTemp = -99;
                        if ((dryNodeTemp = this.driver.Node_paraGet(this.Nodenumber, 73)) != -99) {
                            temp = (double)dryNodeTemp / 10;
                        }
                    }
                    // Sensorless types never add a Temperature key, which makes ModBusAddressList
                    // report 0 for them.
                    this.sensorValues.Add(Constants.SensorType.Temperature, temp);
                }
                // CO2
                if (this.type == Constants.ComponentType.ValveCo2 || this.type == Constants.ComponentType.ValveCo2Eta1 || this.type == Constants.ComponentType.ValveCo2Eta2 || this.type == Constants.ComponentType.ValveCo2Rh) {
                    // CO2 is node parameter 74 taken as it is. A failed read (-99) is stored as 0,
                    // which refreshErrors then reports as ErrorCo2ValueZero.
                    double co2 = 0;
                    int co2Node = -99;
                    if ((co2Node = this.driver.Node_paraGet(this.Nodenumber, 74)) != -99) {
                        co2 = co2Node;
                    }
                    this.sensorValues.Add(Constants.SensorType.CO2, co2);
                }
                // RH%
                if (this.type == Constants.ComponentType.ValveRh || this.type == Constants.ComponentType.ValveRhEta1 || this.type == Constants.ComponentType.ValveRhEta2 || this.type == Constants.ComponentType.ValveCo2Rh) {
                    // RH is node parameter 75 divided by 100, so 4550 gives 45.5. A failed read
                    // (-99) is stored as 0 and later flagged as ErrorRhValueZero.
                    double rh = 0;
                    int rhNode = -99;
                    if ((rhNode = this.driver.Node_paraGet(this.Nodenumber, 75)) != -99) {
                        rh = (double)rhNode / 100;
                    }
                    this.sensorValues.Add(Constants.SensorType.RH, rh);
                }
            }
        }
        /// <summary>
        /// Refresh All device specific info
        /// </summary>
        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All) {
            // Adds nothing to the base refresh for any device-specific type.
            base.refreshDeviceSpecific(deviceSpecificType);
        }
        /// <summary>
        /// Refresh errors
        /// </summary>
        public override void refreshErrors(bool doCheckAlive = true) { 
            // Base errors are collected first, and the sensor checks below append to the same
            // errors list.
            base.refreshErrors(doCheckAlive);
            if (this.NetworkStatus != Constants.ErrorPriority.Error) {
                // Works only on the CO2 value stored by the last refreshSensors call; with no CO2
                // key the check is skipped. Zero is an error and 5000 or more is a warning, so
                // 4999 passes and 5000 warns.
                if (this.type == Constants.ComponentType.ValveCo2 || this.type == Constants.ComponentType.ValveCo2Eta1 || this.type == Constants.ComponentType.ValveCo2Eta2 || this.type == Constants.ComponentType.ValveCo2Rh) {
                    double co2 = -99;
                    if (this.sensorValues.TryGetValue(Constants.SensorType.CO2, out co2)) {
                        if (co2 == 0) {
                            Constants.Error temp = new Constants.Error {
                                nodeNumber = this.Nodenumber,
                                error = Constants.ErrorType.ErrorCo2ValueZero,
                                priority = Constants.ErrorPriority.Error,
                                type = Constants.ErrorFunctionType.Sensor
                            };
                            this.errors.Add(temp);
                        } else if (co2 >= 5000) {
                            Constants.Error temp = new Constants.Error {
                                nodeNumber = this.Nodenumber,
                                error = Constants.ErrorType.WarningCo2ValueTooHigh,
                                priority = Constants.ErrorPriority.Warning,
                                type = Constants.ErrorFunctionType.Sensor
                            };
                            this.errors.Add(temp);
                        }
                    }
                }
                // Same pattern for RH, applied after the division by 100 in refreshSensors. Zero
                // is an error and 100 or more is a warning, so a raw parameter value of 10000
                // warns.
                if (this.type == Constants.ComponentType.ValveRh || this.type == Constants.ComponentType.ValveRhEta1 || this.type == Constants.ComponentType.ValveRhEta2 || this.type == Constants.ComponentType.ValveCo2Rh) {
                    double rh = -99;
                    if (this.sensorValues.TryGetValue(Constants.SensorType.RH, out rh)) {
                        if (rh == 0) {
                            Constants.Error temp = new Constants.Error {
                                nodeNumber = this.Nodenumber,
                                error = Constants.ErrorType.ErrorRhValueZero,
                                priority = Constants.ErrorPriority.Error,
                                type = Constants.ErrorFunctionType.Sensor
                            };
                            this.errors.Add(temp);
                        } else if (rh >= 100) {
                            Constants.Error temp = new Constants.Error {
                                nodeNumber = this.Nodenumber,
                                error = Constants.ErrorType.WarningRhValueTooHigh,
                                priority = Constants.ErrorPriority.Warning,
                                type = Constants.ErrorFunctionType.Sensor
                            };
                            this.errors.Add(temp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new map of ten Modbus rows on each get, keyed Nodenumber times 10 plus 0 to 9.
        /// Node 5 therefore owns keys 50 to 59, and each row also carries its slot index 0 to 9.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList {
            get {
                // -1 stands for an absent setting. An example is maxFlow on Sup and Eta types,
                // whose maximum-flow entry was removed in refreshUserSettings.
                int maxFlow = -1;
                int maxAuto = -1;
                int minAuto = -1;
                Dictionary<Constants.Setting, Constants.ConfigRow> nodeConfig;
                if (this.userSettings.TryGetValue(Constants.SettingType.NodeConfig, out nodeConfig)) {
                    Constants.ConfigRow temp;
                    if (nodeConfig.TryGetValue(Constants.Setting.NodeConfigMaximumFlow, out temp)) {
                        maxFlow = temp.value;
                    }
                    if (nodeConfig.TryGetValue(Constants.Setting.NodeConfigAutomaticMaximum, out temp)) {
                        maxAuto = temp.value;
                    }
                    if (nodeConfig.TryGetValue(Constants.Setting.NodeConfigAutomaticMinimum, out temp)) {
                        minAuto = temp.value;
                    }
                }
                double temperature = -1;
                // TryGetValue sets its out argument to 0 when the key is missing, so the -1 above
                // never survives. Sensorless, Eta-sensorless, Sup and Error-status valves report
                // temperature 0.
                this.sensorValues.TryGetValue(Constants.SensorType.Temperature, out temperature);
                Dictionary<int, Constants.ModBusRow> returnRow = new Dictionary<int, Constants.ModBusRow>();
                // The four valve groups below build identical rows. Types not listed, such as
                // ValveOda and Unknown, fall to default and get ten rows with None for both read
                // and write.
                switch (this.type) {
                    case Constants.ComponentType.ValveSensorless:
                    case Constants.ComponentType.ValveSup1:
                    case Constants.ComponentType.ValveSup2:
                    case Constants.ComponentType.ValveSensorlessEta1:
                    case Constants.ComponentType.ValveSensorlessEta2:
                        // Slot 0 pairs ReadType with the fixed value 19 and WriteOverrule with the
                        // network row's ovrl value. Slot 2 carries the row's dbt value, and slot 3
                        // carries the temperature truncated to an int, so 21.5 becomes 21.
                        returnRow.Add(this.Nodenumber * 10 + 0, new Constants.ModBusRow(0, Constants.ModBusParameter.ReadType, 19, Constants.ModBusParameter.WriteOverrule, this.nodeNetworkRow.ovrl));
                        returnRow.Add(this.Nodenumber * 10 + 1, new Constants.ModBusRow(1, Constants.ModBusParameter.ReadStatus, -1, Constants.ModBusParameter.WriteSettingActuatorHybridValue, -1));
                        returnRow.Add(this.Nodenumber * 10 + 2, new Constants.ModBusRow(2, Constants.ModBusParameter.ReadVentilation, this.nodeNetworkRow.dbt, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 3, new Constants.ModBusRow(3, Constants.ModBusParameter.ReadTemperature, (int)temperature, Constants.ModBusParameter.None, 1));
                        // maxFlow, maxAuto and minAuto fill slots 4 to 6 as write values. Slots 7
                        // and 8 carry None in every case.
                        returnRow.Add(this.Nodenumber * 10 + 4, new Constants.ModBusRow(4, Constants.ModBusParameter.ReadPwmIn, -1, Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, maxFlow));
                        returnRow.Add(this.Nodenumber * 10 + 5, new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, maxAuto));
                        returnRow.Add(this.Nodenumber * 10 + 6, new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, minAuto));
                        returnRow.Add(this.Nodenumber * 10 + 7, new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 8, new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 9, new Constants.ModBusRow(9, Constants.ModBusParameter.ReadZone, -1, Constants.ModBusParameter.WriteAction, -1));
                        break;
                    case Constants.ComponentType.ValveCo2:
                    case Constants.ComponentType.ValveCo2Eta1:
                    case Constants.ComponentType.ValveCo2Eta2:
                        returnRow.Add(this.Nodenumber * 10 + 0, new Constants.ModBusRow(0, Constants.ModBusParameter.ReadType, 19, Constants.ModBusParameter.WriteOverrule, this.nodeNetworkRow.ovrl));
                        returnRow.Add(this.Nodenumber * 10 + 1, new Constants.ModBusRow(1, Constants.ModBusParameter.ReadStatus, -1, Constants.ModBusParameter.WriteSettingActuatorHybridValue, -1));
                        returnRow.Add(this.Nodenumber * 10 + 2, new Constants.ModBusRow(2, Constants.ModBusParameter.ReadVentilation, this.nodeNetworkRow.dbt, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 3, new Constants.ModBusRow(3, Constants.ModBusParameter.ReadTemperature, (int)temperature, Constants.ModBusParameter.None, 1));
                        returnRow.Add(this.Nodenumber * 10 + 4, new Constants.ModBusRow(4, Constants.ModBusParameter.ReadPwmIn, -1, Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, maxFlow));
                        returnRow.Add(this.Nodenumber * 10 + 5, new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, maxAuto));
                        returnRow.Add(this.Nodenumber * 10 + 6, new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, minAuto));
                        returnRow.Add(this.Nodenumber * 10 + 7, new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 8, new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 9, new Constants.ModBusRow(9, Constants.ModBusParameter.ReadZone, -1, Constants.ModBusParameter.WriteAction, -1));
                        break;
                    case Constants.ComponentType.ValveRh:
                    case Constants.ComponentType.ValveRhEta1:
                    case Constants.ComponentType.ValveRhEta2:
                        returnRow.Add(this.Nodenumber * 10 + 0, new Constants.ModBusRow(0, Constants.ModBusParameter.ReadType, 19, Constants.ModBusParameter.WriteOverrule, this.nodeNetworkRow.ovrl));
                        returnRow.Add(this.Nodenumber * 10 + 1, new Constants.ModBusRow(1, Constants.ModBusParameter.ReadStatus, -1, Constants.ModBusParameter.WriteSettingActuatorHybridValue, -1));
                        returnRow.Add(this.Nodenumber * 10 + 2, new Constants.ModBusRow(2, Constants.ModBusParameter.ReadVentilation, this.nodeNetworkRow.dbt, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 3, new Constants.ModBusRow(3, Constants.ModBusParameter.ReadTemperature, (int)temperature, Constants.ModBusParameter.None, 1));
                        returnRow.Add(this.Nodenumber * 10 + 4, new Constants.ModBusRow(4, Constants.ModBusParameter.ReadPwmIn, -1, Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, maxFlow));
                        returnRow.Add(this.Nodenumber * 10 + 5, new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, maxAuto));
                        returnRow.Add(this.Nodenumber * 10 + 6, new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, minAuto));
                        returnRow.Add(this.Nodenumber * 10 + 7, new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 8, new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 9, new Constants.ModBusRow(9, Constants.ModBusParameter.ReadZone, -1, Constants.ModBusParameter.WriteAction, -1));
                        break;
                    case Constants.ComponentType.ValveCo2Rh:
                        returnRow.Add(this.Nodenumber * 10 + 0, new Constants.ModBusRow(0, Constants.ModBusParameter.ReadType, 19, Constants.ModBusParameter.WriteOverrule, this.nodeNetworkRow.ovrl));
                        returnRow.Add(this.Nodenumber * 10 + 1, new Constants.ModBusRow(1, Constants.ModBusParameter.ReadStatus, -1, Constants.ModBusParameter.WriteSettingActuatorHybridValue, -1));
                        returnRow.Add(this.Nodenumber * 10 + 2, new Constants.ModBusRow(2, Constants.ModBusParameter.ReadVentilation, this.nodeNetworkRow.dbt, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 3, new Constants.ModBusRow(3, Constants.ModBusParameter.ReadTemperature, (int)temperature, Constants.ModBusParameter.None, 1));
                        returnRow.Add(this.Nodenumber * 10 + 4, new Constants.ModBusRow(4, Constants.ModBusParameter.ReadPwmIn, -1, Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, maxFlow));
                        returnRow.Add(this.Nodenumber * 10 + 5, new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, maxAuto));
                        returnRow.Add(this.Nodenumber * 10 + 6, new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, minAuto));
                        returnRow.Add(this.Nodenumber * 10 + 7, new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 8, new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 9, new Constants.ModBusRow(9, Constants.ModBusParameter.ReadZone, -1, Constants.ModBusParameter.WriteAction, -1));
                        break;
                    default:
                        // Default rows keep all ten keys, so every node still owns a full block of
                        // ten addresses even when its type has nothing to expose.
                        returnRow.Add(this.Nodenumber * 10 + 0, new Constants.ModBusRow(0, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 1, new Constants.ModBusRow(1, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 2, new Constants.ModBusRow(2, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 3, new Constants.ModBusRow(3, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 4, new Constants.ModBusRow(4, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 5, new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 6, new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 7, new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 8, new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        returnRow.Add(this.Nodenumber * 10 + 9, new Constants.ModBusRow(9, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1));
                        break;
                }
                // A new dictionary is built on every get, so the rows always reflect the settings
                // and sensor values of the latest refreshes.
                return returnRow;
            }
        }
    }
}
