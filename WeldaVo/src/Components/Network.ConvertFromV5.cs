/*
 * Turns a saved NornetixNetwork description into the live component set held by Network.
 * ConvertFromV5JsonFile walks the node list, builds a NetworkRow for each node, creates a
 * component from it through CreateComponent, and then loads that component's version, sensor
 * readings, per-node user settings and, for RF nodes, radio statistics. After the loop, the
 * component for node 1 is taken as the main unit and receives board, weather, energy, box settings
 * and initial settings. Depending on its component type, it also gets fan calibration and
 * performance data or energy calibration. All work goes into a local sorted map, and the
 * components field is assigned only as the last step, so an exception anywhere leaves the previous
 * set in place.
 */
using static WeldaVo.Constants;
using System;
using System.Collections.Generic;

namespace WeldaVo.Components
{
    public partial class Network
    {

        /// <summary>
        /// Builds a fresh component set from a saved network description and then swaps it in for
        /// components. Node configs are matched to nodes by node number. Node 1 is treated as the
        /// main unit and also receives the board, box and box-config data. network.Nodes must not
        /// be null, and network.NodeConfigs must not be null whenever there is at least one node.
        /// </summary>
        public bool ConvertFromV5JsonFile(GalvaNix.BusinessObjects.NornetixNetwork network)
        {
            // This is the working set for the conversion. The main-unit section after the loop
            // reads node 1 back out of this map by key, so it relies on the map keys being node
            // numbers.
            SortedDictionary<int, InterfaceComponentsV2> newComponentsList = new SortedDictionary<int, InterfaceComponentsV2>();
            // Each NodeInfo yields exactly one component, unless an uncaught exception stops the
            // whole conversion. Nodes are processed in file order, and the sorted map reorders
            // them by number.
            foreach (GalvaNix.BusinessObjects.NodeInfo component in network.Nodes)
            {
                
                // Find returns the first NodeConfig with this node number, or null. With no
                // config, or with no Capacity in it, capin stays 0.
                GalvaNix.BusinessObjects.NodeConfig nodeConfig = network.NodeConfigs.Find(x=>x.node == component.node);
                int iNodeCapacity = 0;
                if (nodeConfig!=null && nodeConfig.Capacity!=null)
                {
                    // Capacity is read twice from the same NodeConfig: here for the row's capin,
                    // and later in the user-settings section as NodeConfigMaximumFlow. Both
                    // therefore carry the same number.
                    iNodeCapacity = nodeConfig.Capacity.Val;
                }

                // devtype is cast to NodeDeviceType and lowercased. A number with no enum member
                // turns into its digits, for example "99". ptcl is always -1 here, and dbt and
                // trgt both receive component.trgt.
                NetworkRow row = new NetworkRow()
                {
                    node = component.node,
                    netw = ConvertCommunication((GalvaNix.JsonConstants.NodeNetwork)component.netw),
                    addr = component.addr,
                    sub = component.subtype,
                    type = ((GalvaNix.JsonConstants.NodeDeviceType)component.devtype).ToString().ToLower(),
                    ptcl = -1,
                    cerr = component.cerr,
                    prnt = component.prnt,
                    asso = component.asso,
                    stat = ConvertState( (GalvaNix.JsonConstants.NodeOperationState)component.state),
                    /**
                     *  Divede countdown by 60 because in the older softwarte the node info state was transfered in seconds,
                     *  Nornetix Driver now takes in minutes.
                     *  BO_MAX(BO_MIN(40 + DM_NODE_STATE_ACK_STA + (votePer / dataField[DF_STAND_BY]) * (NORNETIX_STATUS_COUNTDOWN_TIM_SECONDS - 40), NORNETIX_STATUS_COUNTDOWN_TIM), 0);
                     * be very carefull with messing with this code!!!
                     */
                    cntdwn = component.cntdwn/60,
                    dbt = component.trgt,
                    trgt = component.trgt,
                    cval = component.actl,
                    snsr = component.snsr,
                    ovrl = component.ovrl,
                    capin = iNodeCapacity,
                };
                // convert version
                int ver = 0;
                string rev = "N/A";
                // swversion is split with no null check and outside any try.
                string[] temp = component.swversion.Split('.');
                if (temp.Length == 4)
                {
                    // If the first part is not a number, TryParse sets ver to 0, but rev is still
                    // built from the other three parts. So "x.1.4.7" gives ver 0 and rev "1.4.7".
                    int.TryParse(temp[0], out ver);
                    rev = temp[1] + "." + temp[2] + "." + temp[3];
                }

                // create & add component
                InterfaceComponentsV2 newComponent = CreateComponent(
                    driver: driver, node: row, productVersion: ver, softwareVersion: rev, productSerial: component.serialnb, convertionFile: true);
                // set location
                newComponent.Location = component.location;
                // add sensor values
                Dictionary<Constants.SensorType, double> sensorValues = new Dictionary<Constants.SensorType, double>();
                // A reading of exactly zero is treated as missing and left out of the map, so a
                // genuine zero reading is never passed on. SetSensorValues is still called, and it
                // receives an empty map when all three readings are zero.
                if (component.co2 != 0)
                {
                    // The readings are cast to double because the map holds doubles. They are
                    // passed on unscaled, unlike the box temperatures further down, which are
                    // divided by 10.
                    sensorValues.Add(Constants.SensorType.CO2, (double)component.co2);
                }
                if (component.rh != 0)
                {
                    sensorValues.Add(Constants.SensorType.RH, (double)component.rh);
                }
                if (component.temp != 0)
                {
                    sensorValues.Add(Constants.SensorType.Temperature, (double)component.temp);
                }
                // Sensor values are set before the user-settings section, so a failure caught in
                // that section does not lose them.
                newComponent.SetSensorValues(sensorValues);
                // add user settings
                try
                {
                    // The outer catch swallows any failure in this section, and the node is still
                    // added to the list. This is the same lookup as for capacity and returns the
                    // first NodeConfig with this node number, or null. A node without a config
                    // gets no SetUserSettings call at all, not even an empty map.
                    GalvaNix.BusinessObjects.NodeConfig userSettings = network.NodeConfigs.Find(x => x.node == component.node);
                    if(userSettings != null)
                    {
                        // A fresh map is made for each node, so nothing carries over from the
                        // previous node. Each block below writes a different Setting key, so
                        // within this map no Add meets an existing key.
                        Dictionary<SettingType, Dictionary<Setting, ConfigRow>> componentUserSettings = new Dictionary<SettingType, Dictionary<Setting, ConfigRow>>();
                        // Every field below follows one pattern. A null field means the setting is
                        // left out rather than stored as 0. All per-node settings share the single
                        // NodeConfig group, which is created on first use. A failing Add is
                        // ignored by the catch, so a setting already in the map keeps its first
                        // value.
                        if (userSettings.AutoMin!=null)
                        {
                            // All node fields go under SettingType.NodeConfig. Whichever non-null
                            // field comes first creates that group, and the later blocks find it
                            // through ContainsKey.
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigAutomaticMinimum;
                            // The field's Val is stored in value. Node settings never fill
                            // valueString, which only the Ethernet addresses of the box use.
                            newRow.value = userSettings.AutoMin.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }

                        // A config with only AutoMax set still gets the group, because every block
                        // repeats the ContainsKey check.
                        if (userSettings.AutoMax != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigAutomaticMaximum;
                            newRow.value = userSettings.AutoMax.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }

                        // This is the same Capacity field used for capin above. A null Capacity
                        // means capin 0 on the row and no NodeConfigMaximumFlow entry here.
                        if (userSettings.Capacity != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigMaximumFlow;
                            newRow.value = userSettings.Capacity.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // Each setpoint is stored exactly as read, with no range check or unit
                        // conversion, and it reaches SetUserSettings in that form.
                        if (userSettings.CO2Setpoint != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigCo2Setpoint;
                            newRow.value = userSettings.CO2Setpoint.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (userSettings.RHSetpoint != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigRhSetpoint;
                            newRow.value = userSettings.RHSetpoint.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // RHDelta has its own Setting, separate from the RH setpoint, so a config
                        // can carry either one without the other.
                        if (userSettings.RHDelta != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigRhDelta;
                            newRow.value = userSettings.RHDelta.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // The three manual buttons map one to one onto NodeConfigManualButton1 to
                        // 3. A missing button level simply has no entry in the map.
                        if (userSettings.Manual1 != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigManualButton1;
                            newRow.value = userSettings.Manual1.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (userSettings.Manual2 != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigManualButton2;
                            newRow.value = userSettings.Manual2.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (userSettings.Manual3 != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigManualButton3;
                            newRow.value = userSettings.Manual3.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // ManualTimeout is stored unscaled under NodeConfigManualTime. It is not
                        // divided by 60 the way cntdwn is on the row.
                        if (userSettings.ManualTimeout != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigManualTime;
                            newRow.value = userSettings.ManualTimeout.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // SwitchMode and SwitchValue are separate entries, and either may be
                        // present without the other.
                        if (userSettings.SwitchMode != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigSwitchSensorSwitchMode;
                            newRow.value = userSettings.SwitchMode.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (userSettings.SwitchValue != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigSwitchSensorSwitchValue;
                            newRow.value = userSettings.SwitchValue.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // Range and HybridValue are stored under actuator settings whatever the
                        // node's device type is. Nothing here checks that the node is an actuator.
                        if (userSettings.Range != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigActuatorRange;
                            newRow.value = userSettings.Range.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (userSettings.HybridValue != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigActuatorHybridValue;
                            newRow.value = userSettings.HybridValue.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // This is the node-level flag. The box has its own TempDependent under
                        // VentCtrl further down, stored under a different Setting.
                        if (userSettings.TempDependent != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigTemperatureDependent;
                            newRow.value = userSettings.TempDependent.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // ActuatorType, KeepPowered and OutputAsPwm, like the other actuator
                        // fields, are added for any node whose config carries them.
                        if (userSettings.ActuatorType != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigActuatorType; // [dependency on build] corresponding enum in Nornetix Driver Setting Manager
                            newRow.value = userSettings.ActuatorType.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (userSettings.KeepPowered != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigActuatorKeepPoweredAtEnd; // [dependency on build] corresponding enum in Nornetix Driver Setting Manager
                            newRow.value = userSettings.KeepPowered.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (userSettings.OutputAsPwm != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigActuatorOutputAsPwm; // [dependency on build] corresponding enum in Nornetix Driver Setting Manager
                            newRow.value = userSettings.OutputAsPwm.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // SensorVisuLevel is the last node field. After it, the whole map is
                        // handed to the component in one call.
                        if (userSettings.SensorVisuLevel != null)
                        {
                            SettingType settingType = SettingType.NodeConfig;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NodeConfigSensorVisualisationLevel; // [dependency on build] corresponding enum in Nornetix Driver Setting Manager
                            newRow.value = userSettings.SensorVisuLevel.Val;
                            try
                            {
                                if (!componentUserSettings.ContainsKey(settingType))
                                {
                                    componentUserSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                componentUserSettings[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // Passed even when no field was present, in which case the map is empty.
                        newComponent.SetUserSettings(componentUserSettings);
                    }
                }
                catch (Exception)
                {
                }
                // RF specific settings
                if (row.netw == Communication.Rf)
                {
                    // Converts the raw node-to-master RSSI to dBm in integer arithmetic, so the
                    // halving truncates toward zero. Examples: 200 gives (72 / 2) - 74 = -38, and
                    // 128 gives -74. Both 127 and 129 also give -74, because -1 / 2 and 1 / 2 are
                    // both 0. The hop node's RSSI below uses the same formula.
                    int rssi = ((component.rssi_n2m - 128) / 2) - 74;
                    // A node whose hop_via equals its own address is reached directly and gets no
                    // hop node. Otherwise the first RF node with that address is taken. If none
                    // matches, hopNode and both hop RSSI fields fall back to -1, while hopAddress
                    // still keeps the raw hop_via.
                    GalvaNix.BusinessObjects.NodeInfo hopInfo = component.hop_via != component.addr? network.Nodes.Find(x => ConvertCommunication((GalvaNix.JsonConstants.NodeNetwork)x.netw) == Communication.Rf && x.addr == component.hop_via):null;
                    // network.Box.General is read here without a null check, so a file with any RF
                    // node must include Box and its General section. connectionStatus is copied
                    // from the component just created, so this block has to run after
                    // CreateComponent.
                    RfStatistics newStats = new RfStatistics
                    {
                        nodeNumber = component.node,
                        address = component.addr,
                        HomeID = network.Box.General.RFHomeID,
                        connectionStatus = newComponent.NetworkStatus,
                        rssiDBm = rssi,
                        rssiLevel = driver.Rf_getRssiLevel(rssi),
                        hopNode = hopInfo!=null?hopInfo.node:-1,
                        hopAddress = component.hop_via,
                        rssiDBmHopNode = hopInfo != null ? ((hopInfo.rssi_n2m - 128) / 2) - 74:-1,
                        rssiLevelHopNode = hopInfo != null ?driver.Rf_getRssiLevel(((hopInfo.rssi_n2m - 128) / 2) - 74):-1
                    };
                    // Only RF nodes receive statistics. Nodes on other networks never get a
                    // SetRfStatistics call.
                    newComponent.SetRfStatistics(newStats);
                }
                // This runs for every node, RF or not, and also when the user-settings section
                // failed, since that failure is caught above.
                newComponent.SetIsInitialUpdatedTrue();
                // The last-update time comes from the file's ModifiedOn, not from the current
                // time.
                newComponent.SetLastUpdateAllInfo(network.ModifiedOn);
                // The components are keyed by node number in a SortedDictionary, so they come out
                // in ascending node order. A second node with the same number makes Add throw.
                // That Add is outside any try, so the whole conversion stops and the existing
                // components are kept.
                newComponentsList.Add(newComponent.Nodenumber, newComponent);
            }
            // BMB specific extra
            if (newComponentsList.Count > 0 && newComponentsList.ContainsKey(1))
            {
                // bmb is the node-1 component already stored in the map, so every Set call below
                // changes the object that ends up in components. Without a node 1, none of the
                // main-unit data in the file is applied and the method still returns true.
                InterfaceComponentsV2 bmb = newComponentsList[1];
                // IO info
                if(network.BoardInfo != null)
                {
                    // BoardInfo.swversion is split with no null check and outside any try, so a
                    // BoardInfo without a version ends the conversion.
                    string[] temp = network.BoardInfo.swversion.Split('.');
                    Dictionary<Setting, string> bmbIoInfo = new Dictionary<Setting, string>();
                    if (temp.Length == 4)
                    {
                        bmbIoInfo.Add(Setting.IoBoardInfoProductVersion, temp[0]);
                        bmbIoInfo.Add(Setting.IoBoardInfoSoftwareVersion, temp[1]);
                        bmbIoInfo.Add(Setting.IoBoardInfoSoftwareRevision, temp[2]);
                        bmbIoInfo.Add(Setting.IoBoardInfoSoftwareTest, temp[3]);
                    }
                    // IP and MAC are added even when the version did not split into four parts.
                    // The map is fresh, so these Add calls never collide.
                    bmbIoInfo.Add(Setting.TcpIpIpAddress, network.BoardInfo.ip);
                    bmbIoInfo.Add(Setting.TcpIpMacAddress, network.BoardInfo.mac);
                    bmb.SetBmbIoInfo(bmbIoInfo);
                }

                // SENSORS
                if (network.Box != null)
                {
                    // weather sensor info
                    Dictionary<SensorType, double> sensorsBmb = bmb.SensorValues;
                    // The weather and energy readings below are added to the main unit's current
                    // sensor map. Those Add calls are outside any try, so a sensor type already in
                    // that map stops the conversion. Weather values are taken only when the
                    // station is marked Present; otherwise none of the eleven weather entries
                    // exist.
                    if (network.Box.WeatherStation!= null && network.Box.WeatherStation.Present)
                    {
                        // The station temperature is stored as read, with no division by 10,
                        // unlike the EnergyInfo temperatures below.
                        sensorsBmb.Add(SensorType.WeatherStationTemperature, (double)network.Box.WeatherStation.Temperature);
                        sensorsBmb.Add(SensorType.WeatherStationWindSpeed, (double)network.Box.WeatherStation.Windspeed);
                        // Rain is converted to an integer before it goes into the double-valued
                        // map.
                        sensorsBmb.Add(SensorType.WeatherStationRaining, Convert.ToInt32(network.Box.WeatherStation.Rain));
                        // The sun and light readings are added without an explicit cast, so their
                        // values are converted to double implicitly.
                        sensorsBmb.Add(SensorType.WeatherStationSunLightSouth, network.Box.WeatherStation.SunSouth);
                        sensorsBmb.Add(SensorType.WeatherStationSunLightEast, network.Box.WeatherStation.SunEast);
                        sensorsBmb.Add(SensorType.WeatherStationSunLightWest, network.Box.WeatherStation.SunWest);
                        sensorsBmb.Add(SensorType.WeatherStationLight, network.Box.WeatherStation.Light);
                        // Azimuth, elevation and the station's longitude and latitude are stored
                        // as sensor values in the same map as the measured readings.
                        sensorsBmb.Add(SensorType.WeatherStationAzimuth, (double)network.Box.WeatherStation.Azimuth);
                        sensorsBmb.Add(SensorType.WeatherStationElevation, (double)network.Box.WeatherStation.Elevation);
                        sensorsBmb.Add(SensorType.WeatherStationLongitude, (double)network.Box.WeatherStation.Longitude);
                        sensorsBmb.Add(SensorType.WeatherStationLatitude, (double)network.Box.WeatherStation.Latitude);
                    }
                    // energy extra sensor
                    if (network.Box.EnergyInfo != null)
                    {
                        // The raw temperatures are in tenths and are divided by 10d, so the
                        // division is done in floating point. Example: 215 becomes 21.5, where
                        // integer division would give 21.
                        sensorsBmb.Add(SensorType.TemperatureEHA, network.Box.EnergyInfo.TempEHA / 10d);
                        sensorsBmb.Add(SensorType.TemperatureODA, network.Box.EnergyInfo.TempODA / 10d);
                        sensorsBmb.Add(SensorType.TemperatureETA, network.Box.EnergyInfo.TempETA / 10d);
                        sensorsBmb.Add(SensorType.TemperatureSUP, network.Box.EnergyInfo.TempSUP / 10d);

                        // frost protection
                        FrostProtectInfo info2 = new FrostProtectInfo
                        {
                            heaterLevel = network.Box.EnergyInfo.FrostProtHeaterLevel,
                            pressureReductionPercentage = network.Box.EnergyInfo.FrostProtPressReduct,
                            state = network.Box.EnergyInfo.FrostProtState.ToString()
                        };
                        // The frost-protection state is passed as text produced by ToString, while
                        // heater level and pressure reduction are copied as they are.
                        bmb.SetFrostProtectInfo(info2);

                        // bypass
                        BypassInfo bp = new BypassInfo();
                        // BypassStatus is copied unchanged as the bypass position.
                        bp.bypassPosition = network.Box.EnergyInfo.BypassStatus;
                        // No requested temperature is taken from the file, so -1 is stored in its
                        // place.
                        bp.requestedTemperature = -1;
                        bmb.SetBypassInfo(bp);

                        // filter
                        FilterInfo f = new FilterInfo();
                        f.remainingLifetimeDays = network.Box.EnergyInfo.FilterRemainingTime;
                        // Both fields come from the same value, for example 45 gives 45 and "45
                        // days".
                        f.remainingLifetimeString = network.Box.EnergyInfo.FilterRemainingTime + " days";
                        bmb.SetFilterInfo(f);
                    }

                    // device time
                    int dateTimestamp = 0;
                    // Time holds seconds since the Unix epoch and is shown in UTC, not converted
                    // to local time. A null, empty or non-numeric value sets no time status. So
                    // does a value above 2147483647, because int.TryParse rejects it. Negative
                    // values parse and give times before the epoch. Example: 86400 shows the day
                    // after the epoch at 00:00:00.
                    if (network.Box.General != null && network.Box.General.Time != null && network.Box.General.Time != "" && int.TryParse(network.Box.General.Time, out dateTimestamp))
                    {
                        // In a .NET custom format string, "/" and ":" are replaced by the current
                        // culture's date and time separators. On some systems the text therefore
                        // shows dots or dashes instead of slashes.
                        bmb.SetExtraStatus("Time: " + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(dateTimestamp).ToString("dd/MM/yyyy HH:mm:ss"));
                    }

                    // set sensors
                    bmb.SetSensorValues(sensorsBmb);
                }

                // USER SETTINGS
                if(network.BoxConfig != null)
                {
                    // Box-level settings are added to the main unit's current user settings, which
                    // can already hold the node settings set in the loop. If a setting is already
                    // present, Add throws and the catch ignores it. The earlier value then stays
                    // and the value from the box config is dropped.
                    Dictionary<SettingType, Dictionary<Setting, ConfigRow>> userSettingsBmb = bmb.UserSettings;
                    // modbus
                    if (network.BoxConfig.Modbus != null)
                    {
                        // Same pattern as for node settings. A null field is left out, the group
                        // is created on first use, and a setting already present keeps its value
                        // because the catch ignores the failed Add.
                        if (network.BoxConfig.Modbus.Address != null)
                        {
                            // Modbus fields share the ModBus group, so Address, Offset, Parity,
                            // Speed and Stopbit all end up in one inner map.
                            SettingType settingType = SettingType.ModBus;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.ModBusAddress;
                            newRow.value = network.BoxConfig.Modbus.Address.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // Offset is stored as its raw Val, with no check against Address.
                        if (network.BoxConfig.Modbus.Offset != null)
                        {
                            SettingType settingType = SettingType.ModBus;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.ModBusOffset;
                            newRow.value = network.BoxConfig.Modbus.Offset.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.Modbus.Parity != null)
                        {
                            SettingType settingType = SettingType.ModBus;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.ModBusParity;
                            newRow.value = network.BoxConfig.Modbus.Parity.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // Speed and Parity are stored as their raw Val, and nothing here
                        // translates them or checks their range.
                        if (network.BoxConfig.Modbus.Speed != null)
                        {
                            SettingType settingType = SettingType.ModBus;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.ModBusSpeed;
                            newRow.value = network.BoxConfig.Modbus.Speed.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.Modbus.Stopbit != null)
                        {
                            SettingType settingType = SettingType.ModBus;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.ModBusStopbit;
                            newRow.value = network.BoxConfig.Modbus.Stopbit.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                    }

                    // fan
                    if (network.BoxConfig.Fan != null)
                    {
                        // Fan settings share the Fan group. CalibOnMan2, GroundBound, HeadCount
                        // and MaxHighLevel are handled independently, so any subset may appear.
                        if (network.BoxConfig.Fan.CalibOnMan2 != null)
                        {
                            SettingType settingType = SettingType.Fan;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.FanCalibrationOnManual2Active;
                            newRow.value = network.BoxConfig.Fan.CalibOnMan2.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.Fan.GroundBound != null)
                        {
                            SettingType settingType = SettingType.Fan;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.FanGroundBoundActive;
                            newRow.value = network.BoxConfig.Fan.GroundBound.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // HeadCount is stored even when GroundBound is null or off, because
                        // nothing here ties the two together.
                        if (network.BoxConfig.Fan.HeadCount != null)
                        {
                            SettingType settingType = SettingType.Fan;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.FanGroundBoundHeadCount;
                            newRow.value = network.BoxConfig.Fan.HeadCount.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // MaxHighLevel is stored whatever the main unit's type is. No type check
                        // is made for it, unlike the heater flag under Energy.
                        if (network.BoxConfig.Fan.MaxHighLevel != null)
                        {
                            SettingType settingType = SettingType.Fan;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.FanMaximumHighLevelOnSilentBox;
                            newRow.value = network.BoxConfig.Fan.MaxHighLevel.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                    }

                    // night boost
                    if (network.BoxConfig.NightBoost != null)
                    {
                        // NightBoost fields go into one group. Active is stored independently of
                        // the start and stop fields, so a boost window can be stored while Active
                        // is absent.
                        if (network.BoxConfig.NightBoost.Active != null)
                        {
                            SettingType settingType = SettingType.NightBoost;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NightBoostActive;
                            newRow.value = network.BoxConfig.NightBoost.Active.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // Start and stop months are copied as given, with no check that the start
                        // comes first. A window crossing the year end, such as start 10 and stop
                        // 3, is stored unchanged.
                        if (network.BoxConfig.NightBoost.StartMonth != null)
                        {
                            SettingType settingType = SettingType.NightBoost;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NightBoostStartMonth;
                            newRow.value = network.BoxConfig.NightBoost.StartMonth.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // StartTemp goes to NightBoostTemperatureSetpoint, not to a start time.
                        if (network.BoxConfig.NightBoost.StartTemp != null)
                        {
                            SettingType settingType = SettingType.NightBoost;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NightBoostTemperatureSetpoint;
                            newRow.value = network.BoxConfig.NightBoost.StartTemp.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // StartTime and StopTime are stored as their raw Val. No time parsing or
                        // ordering check happens here.
                        if (network.BoxConfig.NightBoost.StartTime != null)
                        {
                            SettingType settingType = SettingType.NightBoost;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NightBoostStartTime;
                            newRow.value = network.BoxConfig.NightBoost.StartTime.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.NightBoost.StopMonth != null)
                        {
                            SettingType settingType = SettingType.NightBoost;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NightBoostStopMonth;
                            newRow.value = network.BoxConfig.NightBoost.StopMonth.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.NightBoost.StopTime != null)
                        {
                            SettingType settingType = SettingType.NightBoost;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.NightBoostStopTime;
                            newRow.value = network.BoxConfig.NightBoost.StopTime.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                    }

                    // venting cooling
                    if (network.BoxConfig.VentCool != null)
                    {
                        // The seven weekday flags are handled in alphabetical order of their field
                        // names. Each has its own Setting, so the order has no effect on the
                        // result.
                        if (network.BoxConfig.VentCool.ActiveFriday != null)
                        {
                            SettingType settingType = SettingType.VentCool;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.VentCoolActiveOnFriday;
                            newRow.value = network.BoxConfig.VentCool.ActiveFriday.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.VentCool.ActiveMonday != null)
                        {
                            SettingType settingType = SettingType.VentCool;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.VentCoolActiveOnMonday;
                            newRow.value = network.BoxConfig.VentCool.ActiveMonday.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.VentCool.ActiveSaturday != null)
                        {
                            SettingType settingType = SettingType.VentCool;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.VentCoolActiveOnSaturday;
                            newRow.value = network.BoxConfig.VentCool.ActiveSaturday.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.VentCool.ActiveSunday != null)
                        {
                            SettingType settingType = SettingType.VentCool;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.VentCoolActiveOnSunday;
                            newRow.value = network.BoxConfig.VentCool.ActiveSunday.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.VentCool.ActiveThursday != null)
                        {
                            SettingType settingType = SettingType.VentCool;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.VentCoolActiveOnThursday;
                            newRow.value = network.BoxConfig.VentCool.ActiveThursday.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.VentCool.ActiveTuesday != null)
                        {
                            SettingType settingType = SettingType.VentCool;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.VentCoolActiveOnTuesday;
                            newRow.value = network.BoxConfig.VentCool.ActiveTuesday.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.VentCool.ActiveWednesday != null)
                        {
                            SettingType settingType = SettingType.VentCool;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.VentCoolActiveOnWednesday;
                            newRow.value = network.BoxConfig.VentCool.ActiveWednesday.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // Mode, StartTime and StopTime complete the VentCool group. As with night
                        // boost, the times are stored raw and are not compared.
                        if (network.BoxConfig.VentCool.Mode != null)
                        {
                            SettingType settingType = SettingType.VentCool;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.VentCoolMode;
                            newRow.value = network.BoxConfig.VentCool.Mode.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.VentCool.StartTime != null)
                        {
                            SettingType settingType = SettingType.VentCool;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.VentCoolStartTime;
                            newRow.value = network.BoxConfig.VentCool.StartTime.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.VentCool.StopTime != null)
                        {
                            SettingType settingType = SettingType.VentCool;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.VentCoolStopTime;
                            newRow.value = network.BoxConfig.VentCool.StopTime.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                    }

                    // displacement ventilation control
                    if (network.BoxConfig.VentCtrl != null)
                    {
                        // VentCtrl fields share the VentCtrl group. Each of the four is added only
                        // when its own field is non-null.
                        if (network.BoxConfig.VentCtrl.BalanceThresh != null)
                        {
                            SettingType settingType = SettingType.VentCtrl;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.VentCtrlBalanceTreshold;
                            newRow.value = network.BoxConfig.VentCtrl.BalanceThresh.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // The high and low temperatures are stored independently, with no check
                        // that low stays below high.
                        if (network.BoxConfig.VentCtrl.TempCtrlHigh != null)
                        {
                            SettingType settingType = SettingType.VentCtrl;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.VentCtrlTemperatureHigh;
                            newRow.value = network.BoxConfig.VentCtrl.TempCtrlHigh.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.VentCtrl.TempCtrlLow != null)
                        {
                            SettingType settingType = SettingType.VentCtrl;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.VentCtrlTemperatureLow;
                            newRow.value = network.BoxConfig.VentCtrl.TempCtrlLow.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // The box-level TempDependent goes under VentCtrl, apart from the
                        // node-level NodeConfigTemperatureDependent set in the loop, so node 1 can
                        // hold both.
                        if (network.BoxConfig.VentCtrl.TempDependent != null)
                        {
                            SettingType settingType = SettingType.VentCtrl;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.VentCtrlTemperatureDependend;
                            newRow.value = network.BoxConfig.VentCtrl.TempDependent.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                    }

                    // energy
                    if (network.BoxConfig.Energy != null)
                    {
                        // Bypass mode and adaptive control go to the Bypass group, and the heater
                        // flag goes to FrostProtect, although all three come from the Energy
                        // section.
                        if (network.BoxConfig.Energy.BypassAdaptive != null)
                        {
                            SettingType settingType = SettingType.Bypass;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.BypassAdaptiveControl;
                            newRow.value = network.BoxConfig.Energy.BypassAdaptive.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // BypassMode joins BypassAdaptiveControl in the Bypass group, and neither
                        // depends on the box type.
                        if (network.BoxConfig.Energy.BypassMode != null)
                        {
                            SettingType settingType = SettingType.Bypass;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.BypassMode;
                            newRow.value = network.BoxConfig.Energy.BypassMode.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                        // The heater flag is kept only when the main unit's subtype passes
                        // Subtypes.IsEnergy. For this test the subtype number is cast to the
                        // energy-box subtype enum whatever the box type is, and a C# enum cast
                        // does not check that the value is a defined member.
                        if (network.BoxConfig.Energy.FrostProtHeaterAllowed != null && Subtypes.IsEnergy((Constants.ComponentSubTypeNornetixBoxEnergy)bmb.Subtype))
                        {
                            SettingType settingType = SettingType.FrostProtect;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.FrostProtectHeaterAllowed;
                            newRow.value = network.BoxConfig.Energy.FrostProtHeaterAllowed.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                    }
                    // Ethernet settings go to the TcpIpPara group. The DHCP flag is stored in
                    // value, while the three addresses use valueString.
                    if (network.BoxConfig.Ethernet != null)
                    {
                        if (network.BoxConfig.Ethernet.DHCP != null)
                        {
                            SettingType settingType = SettingType.TcpIpPara;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.TcpIpDhcpActive;
                            // DHCP is stored whether or not static addresses follow, so the flag
                            // and the static values can sit in the group together.
                            newRow.value = network.BoxConfig.Ethernet.DHCP.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }

                        // All four parts must be present. If any one is null, the whole static
                        // address is left out rather than stored in part. The parts are joined
                        // with dots in A, B, C, D order.
                        if (network.BoxConfig.Ethernet.StaticIpA!=null && network.BoxConfig.Ethernet.StaticIpB != null && network.BoxConfig.Ethernet.StaticIpC != null && network.BoxConfig.Ethernet.StaticIpD != null)
                        {
                            SettingType settingType = SettingType.TcpIpPara;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.TcpIpStaticIpAddress;
                            newRow.valueString = network.BoxConfig.Ethernet.StaticIpA.Val+"."+ network.BoxConfig.Ethernet.StaticIpB.Val+ "." + network.BoxConfig.Ethernet.StaticIpC.Val+ "." + network.BoxConfig.Ethernet.StaticIpD.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }

                        if (network.BoxConfig.Ethernet.NetwMaskA != null && network.BoxConfig.Ethernet.NetwMaskB != null && network.BoxConfig.Ethernet.NetwMaskC != null && network.BoxConfig.Ethernet.NetwMaskD != null)
                        {
                            SettingType settingType = SettingType.TcpIpPara;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.TcpIpStaticNetworkMask;
                            newRow.valueString = network.BoxConfig.Ethernet.NetwMaskA.Val + "." + network.BoxConfig.Ethernet.NetwMaskB.Val + "." + network.BoxConfig.Ethernet.NetwMaskC.Val + "." + network.BoxConfig.Ethernet.NetwMaskD.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }

                        // The same rule applies to the gateway. The address, mask and gateway
                        // checks are independent, so a file may give a mask without an address.
                        if (network.BoxConfig.Ethernet.GatewayA != null && network.BoxConfig.Ethernet.GatewayB != null && network.BoxConfig.Ethernet.GatewayC != null && network.BoxConfig.Ethernet.GatewayD != null)
                        {
                            SettingType settingType = SettingType.TcpIpPara;
                            ConfigRow newRow = new ConfigRow();
                            newRow.setting = Setting.TcpIpStaticDefaultGateway;
                            newRow.valueString = network.BoxConfig.Ethernet.GatewayA.Val + "." + network.BoxConfig.Ethernet.GatewayB.Val + "." + network.BoxConfig.Ethernet.GatewayC.Val + "." + network.BoxConfig.Ethernet.GatewayD.Val;
                            try
                            {
                                if (!userSettingsBmb.ContainsKey(settingType))
                                {
                                    userSettingsBmb.Add(settingType, new Dictionary<Setting, ConfigRow>());
                                }
                                userSettingsBmb[settingType].Add(newRow.setting, newRow);
                            }
                            catch (Exception) { }
                        }
                    }
                    // Handed back only after every box group has been added. The initial settings
                    // below are kept in their own map.
                    bmb.SetUserSettings(userSettingsBmb);
                    // set initial settings
                    if (network.BoxConfig.Settings != null)
                    {
                        // A fresh map is used, so the box's initial settings are not merged with
                        // any map the main unit already holds.
                        Dictionary<Setting, ConfigRow> initialSettings = new Dictionary<Setting, ConfigRow>();
                        // A stored value of 255 for Country or Language is skipped, so no initial
                        // setting is created for it. InitComplete has no such filter and is kept
                        // whatever its value.
                        if (network.BoxConfig.Settings.Country != null && network.BoxConfig.Settings.Country.Val != 255)
                        {
                            Setting s = Setting.InitialSettingsCountry;
                            int value = network.BoxConfig.Settings.Country.Val;
                            ConfigRow row = new ConfigRow();
                            row.setting = s;
                            row.value = value;
                            try
                            {
                                initialSettings.Add(row.setting, row);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.Settings.InitComplete != null)
                        { 
                            Setting s = Setting.InitialSettingsInstallComplete;
                            int value = network.BoxConfig.Settings.InitComplete.Val;
                            ConfigRow row = new ConfigRow();
                            row.setting = s;
                            row.value = value;
                            try
                            {
                                initialSettings.Add(row.setting, row);
                            }
                            catch (Exception) { }
                        }
                        if (network.BoxConfig.Settings.Language != null && network.BoxConfig.Settings.Language.Val != 255)
                        {
                            Setting s = Setting.InitialSettingsLanguage;
                            int value = network.BoxConfig.Settings.Language.Val;
                            ConfigRow row = new ConfigRow();
                            row.setting = s;
                            row.value = value;
                            try
                            {
                                initialSettings.Add(row.setting, row);
                            }
                            catch (Exception) { }
                        }
                       
                        // Called whenever Settings exists, even when all three entries were
                        // skipped and the map is empty.
                        bmb.SetInitialSettings(initialSettings);
                    }
                }
                // ADVANCED BMB ONLY

                // FAN CALIBRATION
                if (bmb.Type == ComponentType.NornetixBOX || bmb.Type==ComponentType.NornetixBoxEnergyExtract || bmb.Type==ComponentType.NornetixBOXFlow)
                {
                    // network.Box is read here without a null check. A file for one of these three
                    // box types must therefore contain Box; otherwise the exception ends the
                    // conversion and components stay as they were.
                    if(network.Box.Calibration != null)
                    {
                        // The map ends up with ten entries: one status line, the outlet k-value,
                        // and valves 2 to 9.
                        Dictionary<FanCalib, FanCalibRow> newCalib = new Dictionary<FanCalib, FanCalibRow>();
                        // The status entry is one display string combining calibration state,
                        // validity and error, and it carries no kValue.
                        newCalib.Add(FanCalib.Status, new FanCalibRow()
                        {
                            Status = "State: "+ network.Box.Calibration.CalibState +" - Valid: "+ network.Box.Calibration.CalibIsValid + " - ERROR: "+ network.Box.Calibration.CalibError
                        });

                        // FanCalib.All takes the outlet k-value, valves 2 to 9 follow, and there
                        // is no entry for a valve 1. Each key is added once to a fresh map, so
                        // these Add calls never collide.
                        newCalib.Add(FanCalib.All, new FanCalibRow()
                        {
                            kValue = network.Box.Calibration.KvalueOut
                        });
                        // k-values are copied without scaling or zero filtering, unlike the
                        // performance pressures below, so a valve k-value of 0 is still stored.
                        newCalib.Add(FanCalib.Valve2, new FanCalibRow()
                        {
                            kValue = network.Box.Calibration.KvalueValve2
                        });
                        newCalib.Add(FanCalib.Valve3, new FanCalibRow()
                        {
                            kValue = network.Box.Calibration.KvalueValve3
                        });
                        newCalib.Add(FanCalib.Valve4, new FanCalibRow()
                        {
                            kValue = network.Box.Calibration.KvalueValve4
                        });
                        newCalib.Add(FanCalib.Valve5, new FanCalibRow()
                        {
                            kValue = network.Box.Calibration.KvalueValve5
                        });
                        newCalib.Add(FanCalib.Valve6, new FanCalibRow()
                        {
                            kValue = network.Box.Calibration.KvalueValve6
                        });
                        newCalib.Add(FanCalib.Valve7, new FanCalibRow()
                        {
                            kValue = network.Box.Calibration.KvalueValve7
                        });
                        newCalib.Add(FanCalib.Valve8, new FanCalibRow()
                        {
                            kValue = network.Box.Calibration.KvalueValve8
                        });
                        newCalib.Add(FanCalib.Valve9, new FanCalibRow()
                        {
                            kValue = network.Box.Calibration.KvalueValve9
                        });

                        bmb.SetFanCalibration(newCalib);
                    }

                    // Performance is read only for the three box types checked above. An energy
                    // box never receives fan performance data here.
                    if(network.Box.Performance!=null)
                    {
                        // Running maximum over the non-zero pressures of valves 2 to 9 only.
                        // PressureTotal and PressureOut never feed it. Because it starts at 0, a
                        // negative valve pressure never becomes the maximum, although the loop
                        // below still stores it in the map.
                        int pressureOut = 0;
                        // A fresh map is used. PressureOut is the only key that two places could
                        // add, and the ContainsKey check before the derived value keeps it from
                        // being added twice.
                        Dictionary<FanPerform, int> performance = new Dictionary<FanPerform, int>();
                        // As with node sensors, a zero pressure or power is treated as absent and
                        // is not stored.
                        if (network.Box.Performance.PressureTotal!=0)
                        {
                            // PressureTotal is stored as given and also feeds the derived outlet
                            // pressure below.
                            performance.Add(FanPerform.PressureTotal, network.Box.Performance.PressureTotal);
                        }
                        if(network.Box.Performance.PressureOut != 0)
                        {
                            // A non-zero PressureOut from the file takes precedence, and the
                            // derived value below is then skipped.
                            performance.Add(FanPerform.PressureOut, network.Box.Performance.PressureOut);
                        }
                        if (network.Box.Performance.PressureValve2 != 0)
                        {
                            // Example of the running maximum: valve 2 at 40, valve 3 at 0 and
                            // valve 4 at 65 give pressureOut 65, and valve 3 gets no map entry.
                            if(network.Box.Performance.PressureValve2 > pressureOut)
                            {
                                pressureOut = network.Box.Performance.PressureValve2;
                            }
                            performance.Add(FanPerform.PressureValve2, network.Box.Performance.PressureValve2);
                        }
                        if (network.Box.Performance.PressureValve3 != 0)
                        {
                            if (network.Box.Performance.PressureValve3 > pressureOut)
                            {
                                pressureOut = network.Box.Performance.PressureValve3;
                            }
                            performance.Add(FanPerform.PressureValve3, network.Box.Performance.PressureValve3);
                        }
                        if (network.Box.Performance.PressureValve4 != 0)
                        {
                            if (network.Box.Performance.PressureValve4 > pressureOut)
                            {
                                pressureOut = network.Box.Performance.PressureValve4;
                            }
                            performance.Add(FanPerform.PressureValve4, network.Box.Performance.PressureValve4);
                        }
                        if (network.Box.Performance.PressureValve5 != 0)
                        {
                            if (network.Box.Performance.PressureValve5 > pressureOut)
                            {
                                pressureOut = network.Box.Performance.PressureValve5;
                            }
                            performance.Add(FanPerform.PressureValve5, network.Box.Performance.PressureValve5);
                        }
                        if (network.Box.Performance.PressureValve6 != 0)
                        {
                            if (network.Box.Performance.PressureValve6 > pressureOut)
                            {
                                pressureOut = network.Box.Performance.PressureValve6;
                            }
                            performance.Add(FanPerform.PressureValve6, network.Box.Performance.PressureValve6);
                        }
                        if (network.Box.Performance.PressureValve7 != 0)
                        {
                            if (network.Box.Performance.PressureValve7 > pressureOut)
                            {
                                pressureOut = network.Box.Performance.PressureValve7;
                            }
                            performance.Add(FanPerform.PressureValve7, network.Box.Performance.PressureValve7);
                        }
                        if (network.Box.Performance.PressureValve8 != 0)
                        {
                            if (network.Box.Performance.PressureValve8 > pressureOut)
                            {
                                pressureOut = network.Box.Performance.PressureValve8;
                            }
                            performance.Add(FanPerform.PressureValve8, network.Box.Performance.PressureValve8);
                        }
                        if (network.Box.Performance.PressureValve9 != 0)
                        {
                            // Valve 9 is the last one compared. After this block, pressureOut
                            // holds the highest positive valve pressure, or 0 when no valve
                            // pressure was positive.
                            if (network.Box.Performance.PressureValve9 > pressureOut)
                            {
                                pressureOut = network.Box.Performance.PressureValve9;
                            }
                            performance.Add(FanPerform.PressureValve9, network.Box.Performance.PressureValve9);
                        }
                        if (network.Box.Performance.PowerAvg != 0)
                        {
                            // Power values follow the same zero-as-absent rule and play no part in
                            // the pressure calculation.
                            performance.Add(FanPerform.PowerAverage, network.Box.Performance.PowerAvg);
                        }
                        if (network.Box.Performance.PowerMax != 0)
                        {
                            performance.Add(FanPerform.PowerMaximum, network.Box.Performance.PowerMax);
                        }
                        if (network.Box.Performance.PowerNow != 0)
                        {
                            performance.Add(FanPerform.PowerNow, network.Box.Performance.PowerNow);
                        }
                        // The outlet pressure is derived only when the file gave no non-zero
                        // PressureOut, the total is non-zero, at least one valve reported a
                        // pressure, and the total is not below the highest valve pressure.
                        // Example: total 180 with valves at 40 and 65 gives PressureOut 180 - 65 =
                        // 115. A total of 50 with the same valves would give -15, so nothing is
                        // added.
                        if(!performance.ContainsKey(FanPerform.PressureOut) && network.Box.Performance.PressureTotal != 0 && pressureOut!=0 && network.Box.Performance.PressureTotal - pressureOut >= 0)
                        {
                            // The derived value uses the same PressureOut key, so in the map it
                            // cannot be told apart from a value read from the file. A total equal
                            // to the highest valve pressure gives 0, and that 0 is stored, unlike
                            // a zero from the file.
                            performance.Add(FanPerform.PressureOut, network.Box.Performance.PressureTotal - pressureOut);
                        }

                        // Set whenever Performance exists, even when every value was zero and the
                        // map is empty.
                        bmb.SetFanPerformance(performance);
                    }
                }
                // ONLY energy BMB

                if (bmb.Type == ComponentType.NornetixBoxEnergy)
                {
                    // calibration
                    if (network.Box.EnergyCalib != null)
                    {
                        // This section runs only for an energy box, and network.Box is read here
                        // without a null check. A file for such a box must therefore contain Box,
                        // or the exception ends the conversion. The three calibrated maximum flows
                        // go under distinct settings in a fresh map, so these Add calls never meet
                        // an existing key.
                        Dictionary<Setting, ConfigRow> calib = new Dictionary<Setting, ConfigRow>();
                        // The calibration flows are stored as raw numbers, without scaling.
                        Setting s = Setting.FanQoutMax;
                        int value = network.Box.EnergyCalib.CalibQout;
                        ConfigRow row = new ConfigRow();
                        row.setting = s;
                        row.value = value;
                        try
                        {
                            calib.Add(row.setting, row);
                        }
                        catch (Exception) { }
                        s = Setting.FanQzone1Max;
                        value = network.Box.EnergyCalib.CalibQinZone1;
                        row = new ConfigRow();
                        row.setting = s;
                        row.value = value;
                        try
                        {
                            calib.Add(row.setting, row);
                        }
                        catch (Exception) { }
                        s = Setting.FanQzone2Max;
                        value = network.Box.EnergyCalib.CalibQinZone2;
                        row = new ConfigRow();
                        row.setting = s;
                        row.value = value;
                        try
                        {
                            calib.Add(row.setting, row);
                        }
                        catch (Exception) { }
                        // The flows are handed over through SetFanParaGet before FanCtrlInfo is
                        // built from the same EnergyCalib source.
                        bmb.SetFanParaGet(calib);

                        // fan ctrl info
                        FanCtrlInfo fanInfo = new FanCtrlInfo();
                        // The inlet and outlet pressure calibration values go only into
                        // FanCtrlInfo. Unlike the flows, they get no ConfigRow entry in calib.
                        fanInfo.PinXSup1 = network.Box.EnergyCalib.CalibPinXZone1;
                        fanInfo.PinXSup2 = network.Box.EnergyCalib.CalibPinXZone2;
                        fanInfo.Pout = network.Box.EnergyCalib.CalibPout;
                        // preCalibDone is set whenever EnergyCalib is present, whatever the
                        // calibration values are.
                        fanInfo.preCalibDone = true;
                        fanInfo.QinSup1 = network.Box.EnergyCalib.CalibQinZone1;
                        // These fields repeat the same EnergyCalib values stored above. QinSup1
                        // and QinSup2 match FanQzone1Max and FanQzone2Max, and Qout matches
                        // FanQoutMax.
                        fanInfo.QinSup2 = network.Box.EnergyCalib.CalibQinZone2;
                        fanInfo.Qout = network.Box.EnergyCalib.CalibQout;
                        bmb.SetFanCtrlInfo(fanInfo);
                    }
                }
            }
            // components is replaced only here, after every node and all main-unit data have been
            // converted. Some exceptions are not caught inside the method, such as a duplicate
            // node number or a missing version string. Any of them leaves the previous components
            // untouched. The method returns true or throws and never returns false.
            components = newComponentsList;
            // Reaching this line means every node and all main-unit data were applied with no
            // uncaught exception. An empty node list also gets here, and it replaces components
            // with an empty map.
            return true;
        }
    }
}
