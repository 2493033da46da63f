/*
 * Adapts the generic component to a device recognised by product version 17017, or by version 0
 * with network type "box", and fills the inherited settings, sensor and device collections from
 * the driver. Each refresh method lets the base class fill its part first and then adds or trims
 * entries for this device, so the base call must stay first. Fan parameters are split between the
 * two settings refreshes: five keys go to user settings and all the rest to service settings. Some
 * reads happen only while the network's UnlockComponent flag is set, and the device-specific
 * refresh picks its read set from the major number of the software version.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo.Components
{
    [System.Serializable()]
    public class ComponentChildBmbEco : ComponentBase
    {
        /// <summary>
        /// Product versions accepted by IsComponent regardless of the network row; 17017 is the
        /// only entry.
        /// </summary>
        static int[] productVersions = { 17017 };
        /// <summary>
        /// Network row types accepted only when the reported product version is 0.
        /// </summary>
        static string[] networkNames = { "box" };
        public ComponentChildBmbEco() : base()
        {
            // The base constructor runs before this body, so this assignment replaces whatever
            // type it set.
            type = Constants.ComponentType.NornetixBoxEco;
        }

        //returns true if the productVersion matches with one of the components defined in the productVersions array
        //Returns false if the productVersion doesn't match
        public static new bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            // Example: productVersion 17017 returns true here without looking at the row.
            if (productVersions.Contains(productVersion))
            {
                return true;
            }
            // Fallback for a device that reports version 0: (0, "box") matches, while (0, any
            // other type) and (12345, "box") do not. Because of the short-circuit &&, row is only
            // read when the version is 0, so a null row with a non-zero version does not throw.
            if (productVersion == 0 && networkNames.Contains(row.type))
            {
                return true;
            }
            return false;
        }

        //BmbEco specific information fetching functions

        public override void refreshUserSettings()
        {
            //Any userSettings values known by the Network class should be removed
            base.refreshUserSettings();

            //BmbEco specific
            //Time
            driver.Time_set(DateTime.Now);

            //remove Fan maximum flow setting
            if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigMaximumFlow))
            {
                // The indexer above needs a NodeConfig entry already placed by the base refresh;
                // the maximum flow key is taken out of it here.
                userSettings[Constants.SettingType.NodeConfig].Remove(Constants.Setting.NodeConfigMaximumFlow);
            }

            //ModBus
            userSettings.Add(Constants.SettingType.ModBus, driver.Modbus_paraGet());

            //NightBoost
            userSettings.Add(Constants.SettingType.NightBoost, driver.NightBoost_paraGet());

            //VentCool
            userSettings.Add(Constants.SettingType.VentCool, driver.VentCool_paraGet());

            //Fan
            //Save all Fan values except Fan Speed Calibration
            Dictionary<Constants.Setting, Constants.ConfigRow> tempFanPara = driver.Fan_paraGet();
            // Only the five keys copied below stay in the user view; refreshServiceSettings
            // removes exactly these five from its own fetch, so a key moved in or out here must
            // change there too or it would show in both views or in neither.
            Dictionary<Constants.Setting, Constants.ConfigRow> newFanPara = new Dictionary<Constants.Setting, Constants.ConfigRow>();
            if (tempFanPara.ContainsKey(Constants.Setting.FanAutoCalibrationActive))
            {
                newFanPara.Add(Constants.Setting.FanAutoCalibrationActive, tempFanPara[Constants.Setting.FanAutoCalibrationActive]);
            }
            if (tempFanPara.ContainsKey(Constants.Setting.FanQzone1Max))
            {
                newFanPara.Add(Constants.Setting.FanQzone1Max, tempFanPara[Constants.Setting.FanQzone1Max]);
            }
            if (tempFanPara.ContainsKey(Constants.Setting.FanQzone2Max))
            {
                newFanPara.Add(Constants.Setting.FanQzone2Max, tempFanPara[Constants.Setting.FanQzone2Max]);
            }
            if (tempFanPara.ContainsKey(Constants.Setting.FanPzone1Max))
            {
                newFanPara.Add(Constants.Setting.FanPzone1Max, tempFanPara[Constants.Setting.FanPzone1Max]);
            }
            if (tempFanPara.ContainsKey(Constants.Setting.FanPzone2Max))
            {
                newFanPara.Add(Constants.Setting.FanPzone2Max, tempFanPara[Constants.Setting.FanPzone2Max]);
            }
            // Keys the driver did not report are left out, so an empty driver result still adds a
            // Fan entry, just an empty one.
            userSettings.Add(Constants.SettingType.Fan, newFanPara);

            //tcpIp
            userSettings.Add(Constants.SettingType.TcpIpPara, driver.TcpIp_paraGet());

            //CentralHeatingDemand
            UserSettings.Add(Constants.SettingType.CentralHeatingDemand, driver.CHDemand_ParaGet());

            //DomesticHotWaterDemand
            UserSettings.Add(Constants.SettingType.DomesticHotWaterDemand, driver.DHWDemand_ParaGet());

            //CVPumpControl
            userSettings.Add(Constants.SettingType.CVPumpControl, driver.CvPumpControl_paraGet());

            //HeatingCtrl
            heatPumpHeatingCtrl = driver.HeatingCtrl_ParaGet();
            // The heatPumpHeatingCtrl field keeps the full driver result while only the
            // installation type is copied into user settings; an All refresh of the
            // device-specific data assigns the same field again.
            Dictionary<Constants.Setting, Constants.ConfigRow> newNewHeatPumpHeatingCtrl = new Dictionary<Constants.Setting, Constants.ConfigRow>();
            if (heatPumpHeatingCtrl.ContainsKey(Constants.Setting.HeatingCtrlInstallationType))
            {
                newNewHeatPumpHeatingCtrl.Add(Constants.Setting.HeatingCtrlInstallationType, heatPumpHeatingCtrl[Constants.Setting.HeatingCtrlInstallationType]);
            }
            // Added even when the driver did not report the installation type, as with the Fan
            // entry.
            userSettings.Add(Constants.SettingType.HeatingCtrl, newNewHeatPumpHeatingCtrl);
        }

        /// <summary>
        /// Builds the service view of the fan parameters as the complement of the user view: a
        /// fresh Fan_paraGet result minus the five keys refreshUserSettings keeps, followed by the
        /// vent control parameters. Example: if the driver returns seven fan keys including all
        /// five user keys, two are stored here.
        /// </summary>
        public override void refreshServiceSettings()
        {
            //Any userSettings values known by the Network class should be removed
            base.refreshServiceSettings();

            //BmbEco specific
            //Fan (remove userSettings values to create serviceSettings)
            Dictionary<Constants.Setting, Constants.ConfigRow> tempFanPara = driver.Fan_paraGet();
            if (tempFanPara.ContainsKey(Constants.Setting.FanAutoCalibrationActive))
            {
                tempFanPara.Remove(Constants.Setting.FanAutoCalibrationActive);
            }
            if (tempFanPara.ContainsKey(Constants.Setting.FanQzone1Max))
            {
                tempFanPara.Remove(Constants.Setting.FanQzone1Max);
            }
            if (tempFanPara.ContainsKey(Constants.Setting.FanQzone2Max))
            {
                tempFanPara.Remove(Constants.Setting.FanQzone2Max);
            }
            if (tempFanPara.ContainsKey(Constants.Setting.FanPzone1Max))
            {
                tempFanPara.Remove(Constants.Setting.FanPzone1Max);
            }
            if (tempFanPara.ContainsKey(Constants.Setting.FanPzone2Max))
            {
                tempFanPara.Remove(Constants.Setting.FanPzone2Max);
            }
            // The dictionary returned by the driver is stored after the removals, not a copy of
            // it.
            serviceSettings.Add(Constants.SettingType.Fan, tempFanPara);

            //VentControl
            serviceSettings.Add(Constants.SettingType.VentCtrl, driver.VentCtrl_paraGet());
        }

        /// <summary>
        /// Appends this device's readings to sensorValues after the base refresh. Each reading is
        /// copied only when the driver reported it, so an absent sensor leaves no key rather than a
        /// default value.
        /// </summary>
        public override void refreshSensors()
        {
            //Any sensors known by the Network class should be removed
            base.refreshSensors();

            //BmbEco specific
            //Temperature Info
            Dictionary<Constants.SensorType, double> tempData = driver.Temperature_InfoGet();
            if (tempData.ContainsKey(Constants.SensorType.TemperatureLiquid))
                sensorValues.Add(Constants.SensorType.TemperatureLiquid, tempData[Constants.SensorType.TemperatureLiquid]);
            if (tempData.ContainsKey(Constants.SensorType.TemperatureDischarge))
                sensorValues.Add(Constants.SensorType.TemperatureDischarge, tempData[Constants.SensorType.TemperatureDischarge]);
            if (tempData.ContainsKey(Constants.SensorType.TemperatureODA))
                sensorValues.Add(Constants.SensorType.TemperatureODA, tempData[Constants.SensorType.TemperatureODA]);
            if (tempData.ContainsKey(Constants.SensorType.TemperatureETA1))
                sensorValues.Add(Constants.SensorType.TemperatureETA1, tempData[Constants.SensorType.TemperatureETA1]);
            if (tempData.ContainsKey(Constants.SensorType.TemperatureEHA))
                sensorValues.Add(Constants.SensorType.TemperatureEHA, tempData[Constants.SensorType.TemperatureEHA]);
            if (tempData.ContainsKey(Constants.SensorType.TemperatureETA2))
                sensorValues.Add(Constants.SensorType.TemperatureETA2, tempData[Constants.SensorType.TemperatureETA2]);
            if (tempData.ContainsKey(Constants.SensorType.TemperatureWaterRetour))
                sensorValues.Add(Constants.SensorType.TemperatureWaterRetour, tempData[Constants.SensorType.TemperatureWaterRetour]);
            if (tempData.ContainsKey(Constants.SensorType.TemperatureWaterSupply))
                sensorValues.Add(Constants.SensorType.TemperatureWaterSupply, tempData[Constants.SensorType.TemperatureWaterSupply]);
            if (tempData.ContainsKey(Constants.SensorType.TemperatureSuction))
                sensorValues.Add(Constants.SensorType.TemperatureSuction, tempData[Constants.SensorType.TemperatureSuction]);
            if (tempData.ContainsKey(Constants.SensorType.TemperatureExternalCh))
                sensorValues.Add(Constants.SensorType.TemperatureExternalCh, tempData[Constants.SensorType.TemperatureExternalCh]);
            if (tempData.ContainsKey(Constants.SensorType.TemperatureExternalDhw))
                sensorValues.Add(Constants.SensorType.TemperatureExternalDhw, tempData[Constants.SensorType.TemperatureExternalDhw]);
            if (tempData.ContainsKey(Constants.SensorType.TemperatureFlowThroughHeater))
                sensorValues.Add(Constants.SensorType.TemperatureFlowThroughHeater, tempData[Constants.SensorType.TemperatureFlowThroughHeater]);

            // Both boiler temperatures are added together or not at all, depending on whether
            // CirculationPumpState is non-empty.
            Constants.BoilerCtrlInfo tempBoilerInfo = driver.Boiler_CtrlInfoGet();
            if (tempBoilerInfo.CirculationPumpState != "")
            {
                sensorValues.Add(Constants.SensorType.TemperatureBoiler1, tempBoilerInfo.TemperatureSensor1);
                sensorValues.Add(Constants.SensorType.TemperatureBoiler2, tempBoilerInfo.TemperatureSensor2);
            }

            //Weather Station Info
            weatherStationInfo = driver.WeatherStation_get();
            // The present flag gates all eleven weather station keys as one group.
            if (weatherStationInfo.present)
            {
                sensorValues.Add(Constants.SensorType.WeatherStationTemperature, weatherStationInfo.temperature);
                sensorValues.Add(Constants.SensorType.WeatherStationWindSpeed, weatherStationInfo.windSpeed);
                // raining passes through Convert.ToInt32 so it can be stored among the numeric
                // sensor values.
                sensorValues.Add(Constants.SensorType.WeatherStationRaining, Convert.ToInt32(weatherStationInfo.raining));
                sensorValues.Add(Constants.SensorType.WeatherStationSunLightSouth, weatherStationInfo.sunLightSouth);
                sensorValues.Add(Constants.SensorType.WeatherStationSunLightEast, weatherStationInfo.sunLightEast);
                sensorValues.Add(Constants.SensorType.WeatherStationSunLightWest, weatherStationInfo.sunLightWest);
                sensorValues.Add(Constants.SensorType.WeatherStationLight, weatherStationInfo.light);
                sensorValues.Add(Constants.SensorType.WeatherStationAzimuth, weatherStationInfo.azimuth);
                sensorValues.Add(Constants.SensorType.WeatherStationElevation, weatherStationInfo.elevation);
                sensorValues.Add(Constants.SensorType.WeatherStationLongitude, weatherStationInfo.longitude);
                sensorValues.Add(Constants.SensorType.WeatherStationLatitude, weatherStationInfo.latitude);
            }

            //Fan
            int tempInt;
            // Fan_speed gives integer values; the filtered speed is widened to double for
            // sensorValues, and nothing is added when that key is missing.
            if (driver.Fan_speed(Constants.FanType.Default).TryGetValue(Constants.SensorType.FanspeedFiltered, out tempInt))
                sensorValues.Add(Constants.SensorType.FanspeedFiltered, (double)tempInt);

            //Pressure_info
            if (Network.Instance.UnlockComponent)
            {
                // Unlock(true) comes before the pressure read and Unlock(false) after it, so the
                // unlock spans only this one driver call.
                Unlock(true);
                Dictionary<Constants.SensorType, double> pressure_info = driver.Pressure_infoEcoGet();
                if (pressure_info.ContainsKey(Constants.SensorType.PressureAir1))
                    sensorValues.Add(Constants.SensorType.PressureAir1, pressure_info[Constants.SensorType.PressureAir1]);
                if (pressure_info.ContainsKey(Constants.SensorType.PressureFluid))
                    sensorValues.Add(Constants.SensorType.PressureFluid, pressure_info[Constants.SensorType.PressureFluid]);
                Unlock(false);
            }

            //Log messages
            logPrint = driver.Log_print();
        }

        /// <summary>
        /// Fetches detailed device data. All refreshes everything, while EcoFlow, EcoCompressor and
        /// EcoEev refresh only their share of the heat pump data; the general block that follows
        /// runs only for All.
        /// </summary>
        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            //Device specific information
            base.refreshDeviceSpecific(deviceSpecificType);

            //BmbEco device specific
            if(deviceSpecificType == Constants_DNT.DeviceSpecificType.All)
            {
                //FanPara
                fanPara = driver.Fan_paraGet();

                // Fetched before the performance table, so fanCalibration is already current when
                // GeneratePerformanceByFancalibration runs below.
                fanCalibration = driver.Fan_calibGet();

                Dictionary<Constants.FanPerform, double> tempPerformances = driver.Fan_performGet();
                Dictionary<Constants.FanPerform, int> newPerformances = new Dictionary<Constants.FanPerform, int>();

                foreach (KeyValuePair<Constants.FanPerform, double> performance in tempPerformances)
                {
                    // The (int) cast truncates toward zero: 12.9 becomes 12 and -1.5 becomes -1.
                    newPerformances.Add(performance.Key, (int)performance.Value);
                }
                fanPerformance = newPerformances;
                // An empty driver performance table leads to GeneratePerformanceByFancalibration
                // instead of leaving fanPerformance empty.
                if (fanPerformance.Count == 0)
                {
                    GeneratePerformanceByFancalibration();
                }

                //IO_info
                Dictionary<Constants.Setting, Constants.ConfigRow> tempIoInfo = driver.Io_infoGet();
                // Rebuilt on each All refresh, so keys from an earlier refresh do not carry over.
                bmbIoInfo = new Dictionary<Constants.Setting, string>();
                foreach (KeyValuePair<Constants.Setting, Constants.ConfigRow> config in tempIoInfo)
                {
                    // The string form is used when it is neither null nor empty; otherwise the
                    // numeric value is turned into text, so a row with a null valueString and
                    // value 3 is stored as "3".
                    bmbIoInfo.Add(config.Key, (config.Value.valueString != null && config.Value.valueString != "") ? config.Value.valueString : config.Value.value.ToString());
                }
                //InitialSettings
                initialSettings = driver.Settings_paraGet();

                //remove
                if (initialSettings.ContainsKey(Constants.Setting.InitialSettingsComfortTemperature_Z1))
                {
                    // Removed right after fetching, so this key never shows in initialSettings.
                    initialSettings.Remove(Constants.Setting.InitialSettingsComfortTemperature_Z1);
                }

                //HeatPump_Monitor
                heatPumpMonitor = driver.HeatPump_Monitor();
                //HeatPump_ErrorLog
                heatPumpErrorLog = driver.HeatPump_ErrorLog();

                //HeatingCtrl_ParaGet
                heatPumpHeatingCtrl = driver.HeatingCtrl_ParaGet();
                //HeatingCtrl_Input
                heatPumpHeatingCtrlInput = driver.HeatingCtrl_Input();
                //HeatingCtrl_Output
                heatPumpHeatingCtrlOutput = driver.HeatingCtrl_Output();

                //driver.CvPumpControl_paraGet() comes from userSettings

                //driver.CvPumpControl_Input()
                cvPumpControlInput = driver.CvPumpControl_Input();

                //driver.CvPumpControl_Output()
                cvPumpControlOutput = driver.CvPumpControl_Output();
                //HeatingCtrl_PresetListGet
                heatPumpHeatingCtrlPresetList = driver.HeatingCtrl_PresetListGet();

                //TimeRtc_get
                DateTime tempTimeRtc = driver.TimeRtc_get();
                // DateTime.MinValue counts as no clock reading and leaves extraStatus as it was;
                // any other time is shown as day/month/four-digit year followed by 24-hour time.
                if (tempTimeRtc != DateTime.MinValue)
                {
                    extraStatus = "Time: " + tempTimeRtc.ToString("dd/MM/yyyy HH:mm:ss");
                }
            }

            // Heat pump data is refreshed for All and for each of the three Eco types; for any
            // other type the method ends after the base refresh.
            if (deviceSpecificType == Constants_DNT.DeviceSpecificType.All || deviceSpecificType == Constants_DNT.DeviceSpecificType.EcoFlow || deviceSpecificType == Constants_DNT.DeviceSpecificType.EcoCompressor || deviceSpecificType == Constants_DNT.DeviceSpecificType.EcoEev)
            {
                bool highOrLowFunction = false;
                // Only the major number matters: "13.5" gives 13, which is below 14, so the
                // low-version branch runs; "14.0", or a first part that does not parse such as
                // "x.1", leaves the flag false and takes the high-version branch.
                string[] arrSoftVersion = softwareVersion.Split('.');
                if(arrSoftVersion.Length > 0 && Int32.TryParse(arrSoftVersion[0], out int firstPart))
                {
                    highOrLowFunction = (firstPart < 14);
                }

                // High versions read flow, EEV and compressor data without calling Unlock; only
                // the invertor registers depend on UnlockComponent.
                if (!highOrLowFunction) //High version
                {
                    if (deviceSpecificType == Constants_DNT.DeviceSpecificType.All || deviceSpecificType == Constants_DNT.DeviceSpecificType.EcoFlow || deviceSpecificType == Constants_DNT.DeviceSpecificType.EcoCompressor || deviceSpecificType == Constants_DNT.DeviceSpecificType.EcoEev)
                    {
                        // Records whether heat pump info was already read in this call, so the
                        // compressor branch does not read it twice; with All it is true by then,
                        // with EcoCompressor alone it stays false.
                        bool heatPumpInfoCalled = false;
                        if (deviceSpecificType == Constants_DNT.DeviceSpecificType.All || deviceSpecificType == Constants_DNT.DeviceSpecificType.EcoFlow)
                        {
                            //HeatPump_InfoGet
                            heatPumpInfo = driver.HeatPump_InfoGet();
                            heatPumpInfoCalled = true;

                            //CirculationPump_InfoGet
                            circulationPumpInfo = driver.CirculationPump_InfoGet();
                        }
                        if (deviceSpecificType == Constants_DNT.DeviceSpecificType.All || deviceSpecificType == Constants_DNT.DeviceSpecificType.EcoEev)
                        {
                            //Eev_CtrlInfoGet
                            eevCtrlInfo = driver.Eev_CtrlInfoGet();
                        }
                        if (deviceSpecificType == Constants_DNT.DeviceSpecificType.All || deviceSpecificType == Constants_DNT.DeviceSpecificType.EcoCompressor)
                        {
                            if (Network.Instance.UnlockComponent)
                            {
                                //Invertor Statistics
                                invertorInputRegisters = driver.Invertor_RegisterGet(true);
                            }
                            else if (!heatPumpInfoCalled)
                            {
                                // Without the unlock flag the compressor view gets heat pump info
                                // instead of invertor registers, read here only when the flow
                                // block above did not already fetch it.
                                heatPumpInfo = driver.HeatPump_InfoGet();
                            }
                        }
                    }
                }
                else //Low version
                {
                    // Low versions read nothing at all unless UnlockComponent is set, and then
                    // every read sits between Unlock(true) and Unlock(false).
                    if (Network.Instance.UnlockComponent)
                    {
                        Unlock(true);
                        // Heat pump parameters are read only in the low-version branch and only
                        // for All.
                        if (deviceSpecificType == Constants_DNT.DeviceSpecificType.All)
                        {
                            //HeatPump_ParaGet
                            heatPumpPara = driver.HeatPump_ParaGet();
                        }
                        if (deviceSpecificType == Constants_DNT.DeviceSpecificType.All || deviceSpecificType == Constants_DNT.DeviceSpecificType.EcoFlow) 
                        {
                            //HeatPump_InfoGet
                            heatPumpInfo = driver.HeatPump_InfoGet();
                            //CirculationPump_InfoGet
                            circulationPumpInfo = driver.CirculationPump_InfoGet();
                        }
                        if (deviceSpecificType == Constants_DNT.DeviceSpecificType.All || deviceSpecificType == Constants_DNT.DeviceSpecificType.EcoEev)
                        {
                            //Eev_CtrlInfoGet
                            eevCtrlInfo = driver.Eev_CtrlInfoGet();
                        }
                        if (deviceSpecificType == Constants_DNT.DeviceSpecificType.All || deviceSpecificType == Constants_DNT.DeviceSpecificType.EcoCompressor)
                        {
                            //Invertor Statistics
                            invertorInputRegisters = driver.Invertor_RegisterGet(true);
                        }

                        // Closes the unlock opened above once all the selected reads are done.
                        Unlock(false);
                    }
                }
            }
        }

        /// <summary>
        /// Adds no device errors of its own beyond the base refresh.
        /// </summary>
        public override void refreshErrors(bool doCheckAlive = true)
        {
            //Errors not known by the supervisor
            base.refreshErrors(doCheckAlive);
        }

        /// <summary>
        /// Builds a new map on each read: ten rows keyed Nodenumber * 10 through Nodenumber * 10 +
        /// 9, so node 3 uses keys 30 to 39 and different node numbers never share a key. The first
        /// argument of each row repeats its offset.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                int modbusNodenumber = -1;
                int nodeConfigAutomaticMaximum = -1;
                int nodeConfigAutomaticMinimum = -1;

                // Each of these three keys is read if present, and any missing one stays -1.
                if (userSettings.TryGetValue(Constants.SettingType.NodeConfig, out Dictionary<Constants.Setting, Constants.ConfigRow> nodeConfig))
                {
                    if (nodeConfig.TryGetValue(Constants.Setting.NodeConfigMaximumFlow, out Constants.ConfigRow configRow))
                    {
                        // Taken from the NodeConfigMaximumFlow key and written through the maximum
                        // flow row at offset 4.
                        modbusNodenumber = configRow.value;
                    }
                    if (nodeConfig.TryGetValue(Constants.Setting.NodeConfigAutomaticMaximum, out configRow))
                    {
                        nodeConfigAutomaticMaximum = configRow.value;
                    }
                    if (nodeConfig.TryGetValue(Constants.Setting.NodeConfigAutomaticMinimum, out configRow))
                    {
                        nodeConfigAutomaticMinimum = configRow.value;
                    }
                }

                // Row 0 pairs WriteOverrule with nodeNetworkRow.ovrl, row 2 pairs ReadVentilation
                // with nodeNetworkRow.dbt, rows 4 to 6 write the three NodeConfig values read
                // above, and rows 7 and 8 carry None in both parameter slots.
                return new Dictionary<int, Constants.ModBusRow>
                {
                    { Nodenumber * 10,     new Constants.ModBusRow( 0, Constants.ModBusParameter.ReadType            , 10, Constants.ModBusParameter.WriteOverrule                , nodeNetworkRow.ovrl   ) },
                    { Nodenumber * 10 + 1, new Constants.ModBusRow( 1, Constants.ModBusParameter.ReadStatus          , -1, Constants.ModBusParameter.None                         , -1   ) },
                    { Nodenumber * 10 + 2, new Constants.ModBusRow( 2, Constants.ModBusParameter.ReadVentilation    , nodeNetworkRow.dbt, Constants.ModBusParameter.None                         , -1   ) },
                    { Nodenumber * 10 + 3, new Constants.ModBusRow( 3, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.None                         ,  1   ) },
                    { Nodenumber * 10 + 4, new Constants.ModBusRow( 4, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.WriteSettingVentilationMaximumFlow       , modbusNodenumber) },
                    { Nodenumber * 10 + 5, new Constants.ModBusRow( 5, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum  , nodeConfigAutomaticMaximum) },
                    { Nodenumber * 10 + 6, new Constants.ModBusRow( 6, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum  , nodeConfigAutomaticMinimum) },
                    { Nodenumber * 10 + 7, new Constants.ModBusRow( 7, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.None                         , -1   ) },
                    { Nodenumber * 10 + 8, new Constants.ModBusRow( 8, Constants.ModBusParameter.None               , -1, Constants.ModBusParameter.None                         , -1   ) },
                    { Nodenumber * 10 + 9, new Constants.ModBusRow( 9, Constants.ModBusParameter.ReadZone            , -1, Constants.ModBusParameter.WriteAction                  , -1   ) },
                };
            }
        }       
    }
}
