/*
 * Models one box-type energy ventilation unit on the network. IsComponent decides from a product
 * version or network row type whether a node is handled here. The refresh overrides call their
 * base version first, then read groups of values from the unit through this.driver into
 * dictionaries and fields, using Dictionary.Add, which throws if a key is already present. Most
 * driver results are cut down to a fixed set of keys before they are exposed.
 * refreshServiceSettings can prompt for a code and rewrite zero fan maximum outputs for listed
 * serial numbers, refreshErrors turns stored filter and sensor values into error entries, and
 * ModBusAddressList maps ten register addresses per node.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using System;
using System.Windows.Forms;

namespace WeldaVo.Components
{
    /// <summary>
    /// Adds the unit-specific settings, sensor readings, status fields, error checks and Modbus
    /// register map on top of ComponentBase, all read through this.driver.
    /// </summary>
    [Serializable]
    public class ComponentChildBmbEnergy : ComponentBase
    {
        /// <summary>
        /// Product versions that IsComponent accepts outright; refreshSensors also compares
        /// productVersion against 19156 to choose how temperatures and pressures are read.
        /// </summary>
        private static int[] productVersions = new int[] {
            16023,
            19156,            
        };

        /// <summary>
        /// Network row types accepted by IsComponent, used only when the product version is 0;
        /// Enumerable.Contains on strings compares exactly, so a different case does not match.
        /// </summary>
        private static string[] networkNames = new string[] {
            "box",
        };
        /// <summary>
        /// Product serial numbers for which refreshServiceSettings offers the fan maximum output
        /// check; it is matched against productSerial with List.Contains, so a serial must be
        /// written exactly as stored here.
        /// </summary>
        private List<string> anomalyFanMaxOutputList = new List<string>() {
            "PS2143000613",
            "PS2222001216",
            "PS2222001692",
            "PS2212004225",
            "PS2212004541",
            "PS2212004552",
            "PS2212004645",
            "PS2212004244",
            "PS2212004532",
            "PS2222001506",
            "PS2212004534",
            "PS2212004230",
            "PS2212004232",
            "PS2222001218",
            "PS2212004228",
            "PS2212004478",
            "PS2212004220",
            "PS2212004353",
            "PS2222001211",
            "PS2222001215",
            "PS2212004361",
            "PS2212004233",
            "PS2222000389",
            "PS2222000391",
            "PS2211002941",
            "PS2212004226",
            "PS2211002441",
            "PS2212004543",
            "PS2212004351",
            "PS2222001220",
            "PS2212004260",
            "PS2150002253",
            "PS2212004578",
            "PS2212004515",
            "PS2212004236",
            "PS2212004539",
            "PS2211002617",
            "PS2212004229",
            "PS2211002638",
            "PS2211002945",
            "PS2212004355",
            "RS2246013923",
            "PS2222000387",
            "PS2222000392",
            "PS2212004544",
            "PS2212004256",
            "PS2212004346",
            "PS2222001219",
            "PS2211002942",
            "PS2222001502",
            "PS2211002745",
            "PS2212004533",
            "PS2211002947",
            "PS2212004685",
            "PS2222001552",
            "PS2222000390",
            "RS2246014181",
            "RS2246014097",
            "PS2222000394",
            "PS2222001501",
            "PS2212004360",
            "PS2212004258",
            "PS2222001551",
            "PS2222001204",
            "RS2248009167",
            "PS2212004257",
            "PS2150002251",
            "PS2222001505",
            "RS2249040227",
            "RS2301024767",
            "RS2301024648",
            "RS2301025000",
            "RS2301024829",
        };


        /// <summary>
        /// Every instance is tagged with the NornetixBoxEnergy component type, whatever its
        /// subtype.
        /// </summary>
        public ComponentChildBmbEnergy() : base()
        {
            this.type = Constants.ComponentType.NornetixBoxEnergy;
        }

        /// <summary>
        /// Returns true when productVersion is in productVersions, or when it is 0 and row.type is
        /// in networkNames; any other non-zero version returns false whatever the row type. For
        /// example (19156, any row) gives true, (0, type "box") gives true, and (12345, type "box")
        /// gives false. row is only read in the version 0 branch.
        /// </summary>
        public static bool IsComponent(int productVersion,Constants.NetworkRow row)
        {
            if (productVersions.Contains(productVersion))
            {
                return true;
            }
            else if(productVersion == 0)
            {
                if (networkNames.Contains(row.type))
                {
                    return true;
                }
            }
            return false;
        }

        public override void refreshUserSettings()
        {
            // The base refresh runs first so that the NodeConfig group exists for the removal
            // below; the indexer throws KeyNotFoundException if no NodeConfig group is present.
            base.refreshUserSettings();

            // Sets the unit's clock to the local time of this computer every time user settings
            // are refreshed.
            this.driver.Time_set(DateTime.Now);

            // The maximum flow entry is taken out of the NodeConfig group, so ModBusAddressList
            // finds no such entry after this runs and reports -1 for it.
            if (this.userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigMaximumFlow))
            {
                this.userSettings[Constants.SettingType.NodeConfig].Remove(Constants.Setting.NodeConfigMaximumFlow);    
            }

            // These groups are added unfiltered, with every key the driver returns.
            this.userSettings.Add(Constants.SettingType.ModBus, this.driver.Modbus_paraGet());
            this.userSettings.Add(Constants.SettingType.NightBoost, this.driver.NightBoost_paraGet());
            this.userSettings.Add(Constants.SettingType.VentCool, this.driver.VentCool_paraGet());

            // The full bypass result is read into a temporary, and only the mode and adaptive
            // control entries that are present are copied into the exposed group; a missing key is
            // skipped rather than added empty.
            Dictionary<Constants.Setting, Constants.ConfigRow> tempBypass = this.driver.Bypass_paraGet();
            Dictionary<Constants.Setting, Constants.ConfigRow> bypass = new Dictionary<Constants.Setting, Constants.ConfigRow>();
            if (tempBypass.ContainsKey(Constants.Setting.BypassMode))
            {
                bypass.Add(Constants.Setting.BypassMode, tempBypass[Constants.Setting.BypassMode]);
            }
            if (tempBypass.ContainsKey(Constants.Setting.BypassAdaptiveControl))
            {
                bypass.Add(Constants.Setting.BypassAdaptiveControl, tempBypass[Constants.Setting.BypassAdaptiveControl]);
            }           
            this.userSettings.Add(Constants.SettingType.Bypass, bypass);

            // Only the seven listed fan maximum entries are copied from the driver result; every
            // other fan parameter stays out of the user group, and refreshServiceSettings exposes
            // a wider set instead.
            Dictionary<Constants.Setting, Constants.ConfigRow> tempFan = this.driver.Fan_paraGet();
            Dictionary<Constants.Setting,Constants.ConfigRow> fan = new Dictionary<Constants.Setting,Constants.ConfigRow>();     
            if (tempFan.ContainsKey(Constants.Setting.FanPinMax))
            {
                fan.Add(Constants.Setting.FanPinMax, tempFan[Constants.Setting.FanPinMax]);
            }
            if (tempFan.ContainsKey(Constants.Setting.FanPoutMax))
            {
                fan.Add(Constants.Setting.FanPoutMax, tempFan[Constants.Setting.FanPoutMax]);
            }
            if (tempFan.ContainsKey(Constants.Setting.FanQoutMax))
            {
                fan.Add(Constants.Setting.FanQoutMax, tempFan[Constants.Setting.FanQoutMax]);
            }
            if (tempFan.ContainsKey(Constants.Setting.FanQzone1Max))
            {
                fan.Add(Constants.Setting.FanQzone1Max, tempFan[Constants.Setting.FanQzone1Max]);
            }
            if (tempFan.ContainsKey(Constants.Setting.FanQzone2Max))
            {
                fan.Add(Constants.Setting.FanQzone2Max, tempFan[Constants.Setting.FanQzone2Max]);
            }
            if (tempFan.ContainsKey(Constants.Setting.FanPzone1Max))
            {
                fan.Add(Constants.Setting.FanPzone1Max, tempFan[Constants.Setting.FanPzone1Max]);
            }
            if (tempFan.ContainsKey(Constants.Setting.FanPzone2Max))
            {
                fan.Add(Constants.Setting.FanPzone2Max, tempFan[Constants.Setting.FanPzone2Max]);
            }
            this.userSettings.Add(Constants.SettingType.Fan, fan);

            // For comfort subtypes the calibration-by-code entries are merged into the Fan group
            // just added; Add throws if any calibration key matches one of the copied fan keys.
            if (Constants.IsEnergyComfort(this.subtype))
            {
                Dictionary<Constants.Setting, Constants.ConfigRow> fanCalibByCode = this.driver.Fan_calibByCodeGet();
                if(this.userSettings.ContainsKey(Constants.SettingType.Fan))
                {
                    foreach(KeyValuePair<Constants.Setting, Constants.ConfigRow> k in fanCalibByCode)
                    {
                        this.userSettings[Constants.SettingType.Fan].Add(k.Key, k.Value);
                    }
                }
                else
                {
                    this.userSettings.Add(Constants.SettingType.Fan, fanCalibByCode);
                }
                
            }

            // Frost protection settings are read only for the eight subtypes listed below; every
            // other subtype gets no FrostProtect group at all, not an empty one.
            switch ((Constants.ComponentSubTypeNornetixBoxEnergy)this.subtype)
            {
                case Constants.ComponentSubTypeNornetixBoxEnergy.COMFORT_200_1ZS_L:
                case Constants.ComponentSubTypeNornetixBoxEnergy.COMFORT_200_1ZS_R:
                case Constants.ComponentSubTypeNornetixBoxEnergy.COMFORT_200_2ZS_L:
                case Constants.ComponentSubTypeNornetixBoxEnergy.COMFORT_200_2ZS_R:
                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZS_L:
                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZS_R:
                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZS_L:
                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZS_R:
                {                   
                    // Of the frost protection result, only the heater flag and the four passive
                    // house entries are kept when present.
                    Dictionary<Constants.Setting, Constants.ConfigRow> tempFrostProtect = this.driver.FrostProtect_paraGet();
                    Dictionary<Constants.Setting, Constants.ConfigRow> frostProtect = new Dictionary<Constants.Setting, Constants.ConfigRow>();
                    if (tempFrostProtect.ContainsKey(Constants.Setting.FrostProtectHeaterAllowed))
                    {
                        frostProtect.Add(Constants.Setting.FrostProtectHeaterAllowed, tempFrostProtect[Constants.Setting.FrostProtectHeaterAllowed]);
                    }
                    if (tempFrostProtect.ContainsKey(Constants.Setting.FrostProtectPassiveHouseEnable))
                    {
                        frostProtect.Add(Constants.Setting.FrostProtectPassiveHouseEnable, tempFrostProtect[Constants.Setting.FrostProtectPassiveHouseEnable]);
                    }
                    if (tempFrostProtect.ContainsKey(Constants.Setting.FrostProtectPassiveHouseHoldOffTime))
                    {
                        frostProtect.Add(Constants.Setting.FrostProtectPassiveHouseHoldOffTime, tempFrostProtect[Constants.Setting.FrostProtectPassiveHouseHoldOffTime]);
                    }
                    if (tempFrostProtect.ContainsKey(Constants.Setting.FrostProtectPassiveHouseReoccurenceTime))
                    {
                        frostProtect.Add(Constants.Setting.FrostProtectPassiveHouseReoccurenceTime, tempFrostProtect[Constants.Setting.FrostProtectPassiveHouseReoccurenceTime]);
                    }
                    if (tempFrostProtect.ContainsKey(Constants.Setting.FrostProtectPassiveHouseTempSupMin))
                    {
                        frostProtect.Add(Constants.Setting.FrostProtectPassiveHouseTempSupMin, tempFrostProtect[Constants.Setting.FrostProtectPassiveHouseTempSupMin]);
                    }
                    this.userSettings.Add(Constants.SettingType.FrostProtect, frostProtect);
                    break;
                }
                default:
                break;
            }

            this.userSettings.Add(Constants.SettingType.TcpIpPara, this.driver.TcpIp_paraGet());
            // Only the weather station configuration entry is exposed; the group is added even
            // when that entry is missing, and is then empty.
            Dictionary<Constants.Setting, Constants.ConfigRow> tempWeatherStation = this.driver.WeatherStation_paraGet();
            Dictionary<Constants.Setting, Constants.ConfigRow> weatherStation = new Dictionary<Constants.Setting, Constants.ConfigRow>();
            if (tempWeatherStation.ContainsKey(Constants.Setting.WeatherStationConfiguration))
            {
                weatherStation.Add(Constants.Setting.WeatherStationConfiguration, tempWeatherStation[Constants.Setting.WeatherStationConfiguration]);
            }
            this.userSettings.Add(Constants.SettingType.WeatherStation, weatherStation);
            this.userSettings.Add(Constants.SettingType.Filter, this.driver.Filter_paraGet());

            // The field this.initialSettings keeps the complete driver result, while the local
            // variable of the same name collects only the two comfort temperatures and the main
            // screen control flag for the user group.
            this.initialSettings = this.driver.Settings_paraGet();
            Dictionary<Constants.Setting, Constants.ConfigRow> initialSettings = new Dictionary<Constants.Setting, Constants.ConfigRow>();
            if (this.initialSettings.ContainsKey(Constants.Setting.InitialSettingsComfortTemperature_Z1))
            {
                initialSettings.Add(Constants.Setting.InitialSettingsComfortTemperature_Z1, this.initialSettings[Constants.Setting.InitialSettingsComfortTemperature_Z1]);
            }
            if (this.initialSettings.ContainsKey(Constants.Setting.InitialSettingsComfortTemperature_Z2))
            {
                initialSettings.Add(Constants.Setting.InitialSettingsComfortTemperature_Z2, this.initialSettings[Constants.Setting.InitialSettingsComfortTemperature_Z2]);
            }
            if (this.initialSettings.ContainsKey(Constants.Setting.InitialSettingsUserControlOnMainScreen))
            {
                initialSettings.Add(Constants.Setting.InitialSettingsUserControlOnMainScreen, this.initialSettings[Constants.Setting.InitialSettingsUserControlOnMainScreen]);
            }
            this.userSettings.Add(Constants.SettingType.InitialSettings, initialSettings);
        }

        /// <summary>
        /// Exposes the fan and ventilation control parameters for service use, after an optional
        /// check and repair of zero fan maximum outputs on listed units.
        /// </summary>
        public override void refreshServiceSettings()
        {
            base.refreshServiceSettings();

            // This first read is what gets exposed when the check below does not run or the unlock
            // fails.
            Dictionary<Constants.Setting,Constants.ConfigRow> fan = this.driver.Fan_paraGet();

            int code;
            // The condition short-circuits, so the input box is shown only for a non-zero subtype
            // whose serial is on the list. The check then runs only when the entered text parses
            // as an int other than zero; cancelling, a non-numeric entry, or leaving the prefilled
            // "00000" skips it.
            if(this.subtype != 0 
                && this.anomalyFanMaxOutputList.Contains(this.productSerial)
                && int.TryParse(XtraInputBox.Show($"There might be a problem in your fan settings.  \nYou can cancel this when the box is already checked/fixed. \n\nYou need a code from Nornetix to check and fix this.  \nProvide the following info to Nornetix: \n - {this.productSerial}\n - {this.subtype}", "Fan settings", "00000", MessageBoxButtons.OKCancel), out code) &&
                code != 0)            
            {
                // Board_unlock receives the subtype and the entered code; a false result shows the
                // incorrect code message and nothing is read or written.
                if (this.driver.Board_unlock(this.subtype, code))
                {
                    // wasAnomalyDetected becomes true if either maximum output reads 0, and
                    // repairSucceeded stays true only if every write attempted returns true, so it
                    // is also true when no write was made.
                    bool wasAnomalyDetected = false;
                    bool repairSucceeded = true;

                    // Read again after unlocking, so the zero checks below use values read from
                    // the unlocked board; this result also replaces the earlier one in the Fan
                    // service group.
                    fan = this.driver.Fan_paraGet();
                    // A stored maximum exhaust output of exactly 0 counts as the anomaly; a
                    // missing entry or any other value leaves the exhaust side alone.
                    if (fan.TryGetValue(Constants.Setting.FanMaxExhaustOutput, out Constants.ConfigRow exaustAnomaly) && exaustAnomaly.value == 0)
                    {
                        wasAnomalyDetected = true;

                        double percentage;
                        // Comfort subtypes all use 87 percent; other subtypes take a value from
                        // the table below, and any subtype not listed falls back to 87.
                        if (Constants.IsEnergyComfort(this.subtype))
                        {
                            percentage = 87;
                        }
                        else
                        {
                            switch ((Constants.ComponentSubTypeNornetixBoxEnergy)this.subtype)
                            {
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZH_L:
                                    percentage = 75;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZH_R:
                                    percentage = 74;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZS_L:
                                    percentage = 74;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZS_R:
                                    percentage = 74;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZH_L:
                                    percentage = 71;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZH_R:
                                    percentage = 71;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZS_L:
                                    percentage = 71;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZS_R:
                                    percentage = 71;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_1ZH_L:
                                    percentage = 87;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_1ZH_R:
                                    percentage = 90;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_1ZS_L:
                                    percentage = 88;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_1ZS_R:
                                    percentage = 88;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZH_L:
                                    percentage = 83;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZH_R:
                                    percentage = 84;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZS_L:
                                    percentage = 84;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZS_R:
                                    percentage = 83;
                                    break;
                                default:
                                    percentage = 87;
                                    break;
                            }
                        }
                        // The percentage is scaled onto 0..65535 and rounded to the nearest
                        // integer, e.g. 87 gives 0.87 * 65535 = 57015.45, written as 57015, and 74
                        // gives 48495.9, written as 48496.
                        repairSucceeded &= this.driver.Fan_paraSet(Constants.SettingParameterFanEnergy[Constants.Setting.FanMaxExhaustOutput], (int)Math.Round(percentage / 100d * 65535d));
                    }

                    // Handled like the exhaust side, with its own per-subtype table; either side,
                    // both or neither can be rewritten in one pass.
                    if (fan.TryGetValue(Constants.Setting.FanMaxSupplyOutput, out Constants.ConfigRow supplyAnomaly) && supplyAnomaly.value == 0)
                    {
                        wasAnomalyDetected = true;
                                                
                        double percentage;
                        // Comfort subtypes and any unlisted subtype use 89 percent here.
                        if (Constants.IsEnergyComfort(this.subtype))
                        {
                            percentage = 89;
                        }
                        else
                        {
                            switch ((Constants.ComponentSubTypeNornetixBoxEnergy)this.subtype)
                            {
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZH_L:
                                    percentage = 71;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZH_R:
                                    percentage = 70;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZS_L:
                                    percentage = 71;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZS_R:
                                    percentage = 71;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZH_L:
                                    percentage = 71;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZH_R:
                                    percentage = 72;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZS_L:
                                    percentage = 72;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZS_R:
                                    percentage = 72;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_1ZH_L:
                                    percentage = 85;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_1ZH_R:
                                    percentage = 84;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_1ZS_L:
                                    percentage = 85;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_1ZS_R:
                                    percentage = 85;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZH_L:
                                    percentage = 84;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZH_R:
                                    percentage = 85;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZS_L:
                                    percentage = 85;
                                    break;
                                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_2ZS_R:
                                    percentage = 84;
                                    break;
                                default:
                                    percentage = 89;
                                    break;
                            }
                        }
                        // e.g. 71 percent gives 0.71 * 65535 = 46529.85, written as 46530.
                        repairSucceeded &= this.driver.Fan_paraSet(Constants.SettingParameterFanEnergy[Constants.Setting.FanMaxSupplyOutput], (int)Math.Round(percentage / 100d * 65535d));
                    }

                    // One of three messages follows: fixed, found but a write failed, or nothing
                    // found.
                    if (wasAnomalyDetected)
                    {
                        if (repairSucceeded)
                        {
                            // The message boxes are started with Task.Run and not awaited, so the
                            // refresh goes on without waiting for the user to close them.
                            Task.Run(() => XtraMessageBox.Show($"A problem in your fan settings is fixed!", "Fan settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk));
                        }
                        else
                        {
                            Task.Run(() => XtraMessageBox.Show($"A problem in your fan settings is found but an error has happend when fixing the problem!\nTry again or contact Nornetix!", "Fan settings", MessageBoxButtons.OK, MessageBoxIcon.Hand));
                        }
                    }
                    else
                    {
                        Task.Run(() => XtraMessageBox.Show($"No problem found in your fan settings.", "Fan settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk));
                    }
                    // The board is locked again once the check ends, whether or not anything was
                    // rewritten.
                    this.driver.Board_lock();
                }
                else
                {
                    Task.Run(() => XtraMessageBox.Show($"Code was incorrect! \nFan settings are not checked.", "Fan settings", MessageBoxButtons.OK, MessageBoxIcon.Warning));
                }
            }

            // These fan entries are removed before the group is exposed, so the service Fan group
            // shows every fan parameter except these six.
            if (fan.ContainsKey(Constants.Setting.FanAutoCalibrationActive))
            {
                fan.Remove(Constants.Setting.FanAutoCalibrationActive);
            }
            if (fan.ContainsKey(Constants.Setting.FanMaximumHighLevelOnSilentBox))
            {
                fan.Remove(Constants.Setting.FanMaximumHighLevelOnSilentBox);
            }
            if (fan.ContainsKey(Constants.Setting.FanCalibrationOnManual2Active))
            {
                fan.Remove(Constants.Setting.FanCalibrationOnManual2Active);
            }
            if (fan.ContainsKey(Constants.Setting.FanGroundBoundActive))
            {
                fan.Remove(Constants.Setting.FanGroundBoundActive);
            }
            if (fan.ContainsKey(Constants.Setting.FanGroundBoundHeadCount))
            {
                fan.Remove(Constants.Setting.FanGroundBoundHeadCount);
            }
            if (fan.ContainsKey(Constants.Setting.FanCurve))
            {
                fan.Remove(Constants.Setting.FanCurve);
            }

            this.serviceSettings.Add(Constants.SettingType.Fan, fan);

            this.serviceSettings.Add(Constants.SettingType.VentCtrl, this.driver.VentCtrl_paraGet());
        }

        /// <summary>
        /// Adds filtered fan speeds, temperatures, pressures and an optional weather station
        /// temperature to sensorValues, and stores the unit's log output.
        /// </summary>
        public override void refreshSensors()
        {
            base.refreshSensors();

            // Each fan's filtered speed is added only when the driver result contains it; the same
            // FanspeedFiltered key is read from the supply and exhaust results and stored under
            // separate sensor keys.
            if (this.driver.Fan_speed(Constants.FanType.Supply).TryGetValue(Constants.SensorType.FanspeedFiltered, out int fanSpeedSupply))
            {
                this.sensorValues.Add(Constants.SensorType.FanspeedSupFiltered, fanSpeedSupply);
            }
            if (this.driver.Fan_speed(Constants.FanType.Exhaust).TryGetValue(Constants.SensorType.FanspeedFiltered, out int fanSpeedExhaust))
            {
                this.sensorValues.Add(Constants.SensorType.FanspeedEhaFiltered, fanSpeedExhaust);
            }

            // Units with product version 19156 read temperatures from Temperature_InfoGet and
            // pressures from Fan_ctrlInfoGet; every other version reads all six values from one
            // Comm_spiInfo call.
            if (this.productVersion == 19156)
            {
                // In this branch each temperature is added only when present, while the two
                // pressures are always added from fanCtrlInfo.
                Dictionary<Constants.SensorType, double> temperatures = this.driver.Temperature_InfoGet();
                if(temperatures.TryGetValue(Constants.SensorType.TemperatureETA, out double temperatureEta))
                {
                    this.sensorValues.Add(Constants.SensorType.TemperatureETA, temperatureEta);
                }
                if(temperatures.TryGetValue(Constants.SensorType.TemperatureEHA, out double temperatureEha))
                {
                    this.sensorValues.Add(Constants.SensorType.TemperatureEHA, temperatureEha);
                }
                if(temperatures.TryGetValue(Constants.SensorType.TemperatureODA, out double temperatureOda))
                {
                    this.sensorValues.Add(Constants.SensorType.TemperatureODA, temperatureOda);
                }
                if(temperatures.TryGetValue(Constants.SensorType.TemperatureSUP, out double temperatureSup))
                {
                    this.sensorValues.Add(Constants.SensorType.TemperatureSUP, temperatureSup);
                }

                // The result is also kept in this.fanCtrlInfo; refreshDeviceSpecific reads it
                // again for non-comfort subtypes before using it.
                this.fanCtrlInfo = this.driver.Fan_ctrlInfoGet();
                this.sensorValues.Add(Constants.SensorType.PressureETA, fanCtrlInfo.pEha);
                this.sensorValues.Add(Constants.SensorType.PressureSUP, fanCtrlInfo.pSup);
            }
            else
            {
                Constants.CommSpiInfo commSpiInfo = this.driver.Comm_spiInfo();
                this.sensorValues.Add(Constants.SensorType.TemperatureETA, commSpiInfo.temperatureETA);
                this.sensorValues.Add(Constants.SensorType.TemperatureEHA, commSpiInfo.temperatureEHA);
                this.sensorValues.Add(Constants.SensorType.TemperatureODA, commSpiInfo.temperatureODA);
                this.sensorValues.Add(Constants.SensorType.TemperatureSUP, commSpiInfo.temperatureSUP);
                this.sensorValues.Add(Constants.SensorType.PressureETA, commSpiInfo.pressureSensorETA);
                this.sensorValues.Add(Constants.SensorType.PressureSUP, commSpiInfo.pressureSensorSUP);
            }
            
            // The weather station temperature is added only when the station reports itself
            // present; the info is stored either way.
            this.weatherStationInfo = this.driver.WeatherStation_get();
            if (weatherStationInfo.present)
            {
                this.sensorValues.Add(Constants.SensorType.WeatherStationTemperature, this.weatherStationInfo.temperature);
            }

            this.logPrint = this.driver.Log_print();           
        }

        /// <summary>
        /// Reads fan parameters and performance, IO, frost protection, bypass and filter status and
        /// the unit's clock into fields for display.
        /// </summary>
        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);

            this.fanPara = this.driver.Fan_paraGet();

            // Comfort subtypes report performance as doubles that are cast to int, which truncates
            // toward zero (12.9 becomes 12, -3.7 becomes -3). Three keys are renamed on the way:
            // FlowEta is stored as FlowSup1, PressureEta as PressureOut and PressureSup as
            // PressureSup1.
            if (Constants.IsEnergyComfort(this.subtype))
            {
                Dictionary<Constants.FanPerform, double> fanPerformance = this.driver.Fan_performGet();

                if (fanPerformance.ContainsKey(Constants.FanPerform.FlowEta))
                {
                    this.fanPerformance.Add(Constants.FanPerform.FlowSup1, (int)fanPerformance[Constants.FanPerform.FlowEta]);
                }
                if (fanPerformance.ContainsKey(Constants.FanPerform.PressureEta))
                {
                    this.fanPerformance.Add(Constants.FanPerform.PressureOut, (int)fanPerformance[Constants.FanPerform.PressureEta]);
                }
                if (fanPerformance.ContainsKey(Constants.FanPerform.PressureSup))
                {
                    this.fanPerformance.Add(Constants.FanPerform.PressureSup1, (int)fanPerformance[Constants.FanPerform.PressureSup]);
                }
                if (fanPerformance.ContainsKey(Constants.FanPerform.FanspeedEta))
                {
                    this.fanPerformance.Add(Constants.FanPerform.FanspeedEta, (int)fanPerformance[Constants.FanPerform.FanspeedEta]); ;
                }
                if (fanPerformance.ContainsKey(Constants.FanPerform.FanspeedSup))
                {
                    this.fanPerformance.Add(Constants.FanPerform.FanspeedSup, (int)fanPerformance[Constants.FanPerform.FanspeedSup]);

                }
                if (fanPerformance.ContainsKey(Constants.FanPerform.PwmEta))
                {
                    this.fanPerformance.Add(Constants.FanPerform.PwmEta, (int)fanPerformance[Constants.FanPerform.PwmEta]);

                }
                if (fanPerformance.ContainsKey(Constants.FanPerform.PwmSup))
                {
                    this.fanPerformance.Add(Constants.FanPerform.PwmSup, (int)fanPerformance[Constants.FanPerform.PwmSup]);
                }
            }
            else
            {
                // Other subtypes take flows and pressures from the fan control info, and any field
                // equal to 0 is left out of fanPerformance.
                this.fanCtrlInfo = this.driver.Fan_ctrlInfoGet();

                if (this.fanCtrlInfo.QinSup1 != 0)
                {
                    this.fanPerformance.Add(Constants.FanPerform.FlowSup1, this.fanCtrlInfo.QinSup1);
                }
                if (this.fanCtrlInfo.QinSup2 != 0)
                {
                    this.fanPerformance.Add(Constants.FanPerform.FlowSup2, this.fanCtrlInfo.QinSup2);
                }
                if (this.fanCtrlInfo.Qout != 0)
                {
                    this.fanPerformance.Add(Constants.FanPerform.FlowOut, this.fanCtrlInfo.Qout);
                }
                if (this.fanCtrlInfo.PinXSup1 != 0)
                {
                    this.fanPerformance.Add(Constants.FanPerform.PressureSup1, this.fanCtrlInfo.PinXSup1);
                }
                if (this.fanCtrlInfo.PinXSup2 != 0)
                {
                    this.fanPerformance.Add(Constants.FanPerform.PressureSup2, this.fanCtrlInfo.PinXSup2);
                }
                if (this.fanCtrlInfo.Pout != 0)
                {
                    this.fanPerformance.Add(Constants.FanPerform.PressureOut, this.fanCtrlInfo.Pout);
                }
            }
    
            Dictionary<Constants.Setting, Constants.ConfigRow> tempIoInfoDictionary = this.driver.Io_infoGet();
            // Each IO entry is shown as its text value when that is neither null nor empty,
            // otherwise as its numeric value, e.g. an empty text with value 3 gives "3".
            this.bmbIoInfo = new Dictionary<Constants.Setting, string>();
            foreach(KeyValuePair<Constants.Setting,Constants.ConfigRow> r in tempIoInfoDictionary)
            {
                this.bmbIoInfo.Add(r.Key, r.Value.valueString != null && r.Value.valueString != "" ? r.Value.valueString : r.Value.value.ToString());
            }
            this.frostProtectInfo = this.driver.FrostProtect_infoGet();
            this.bypassInfo = this.driver.Bypass_infoGet();
            this.filterInfo = this.driver.Filter_infoGet();

            // DateTime.MinValue counts as no time read; extraStatus is then left unchanged,
            // otherwise it shows day/month/year with a 24-hour time.
            DateTime time = this.driver.TimeRtc_get();
            if(time != DateTime.MinValue)
            {
                this.extraStatus = $"Time: {time.ToString("dd/MM/yyyy HH:mm:ss")}";
            }
        }

        /// <summary>
        /// Adds a filter warning and sensor errors based on filterInfo and sensorValues, so the
        /// results reflect whatever the latest refreshDeviceSpecific and refreshSensors calls
        /// stored.
        /// </summary>
        public override void refreshErrors(bool doCheckAlive = true)
        {
            base.refreshErrors(doCheckAlive);

            // The warning needs a non-empty remaining lifetime text together with zero remaining
            // days; zero days with an empty text adds nothing.
            if(this.filterInfo.remainingLifetimeString != "" && this.filterInfo.remainingLifetimeDays == 0)
            {
                Constants.Error filterError = new Constants.Error
                {
                    nodeNumber = this.Nodenumber,
                    error = Constants.ErrorType.WarningFilterFull,
                    priority = Constants.ErrorPriority.Warning,
                    type = Constants.ErrorFunctionType.Filter,
                };
                this.errors.Add(filterError);
            }

            // Each temperature and pressure value at or below -15, -15 itself included, adds one
            // error at Error priority for that sensor; a missing value adds nothing.
            if(this.sensorValues.TryGetValue(Constants.SensorType.TemperatureETA, out double sensorValueTemperatureEta) && sensorValueTemperatureEta <= -15)
            {
                Constants.Error error = new Constants.Error
                {
                    nodeNumber = this.Nodenumber,
                    error = Constants.ErrorType.ErrorTemperatureEtaNotOk,
                    priority = Constants.ErrorPriority.Error,
                    type = Constants.ErrorFunctionType.Sensor
                };
                this.errors.Add(error);
            }

            if (this.sensorValues.TryGetValue(Constants.SensorType.TemperatureEHA, out double sensorValueTemperatureEha) && sensorValueTemperatureEha <= -15)
            {
                Constants.Error error = new Constants.Error
                {
                    nodeNumber = this.Nodenumber,
                    error = Constants.ErrorType.ErrorTemperatureEhaNotOk,
                    priority = Constants.ErrorPriority.Error,
                    type = Constants.ErrorFunctionType.Sensor
                };
                this.errors.Add(error);
            }

            if (this.sensorValues.TryGetValue(Constants.SensorType.TemperatureODA, out double sensorValueTemperatureOda) && sensorValueTemperatureOda <= -15)
            {
                Constants.Error error = new Constants.Error
                {
                    nodeNumber = this.Nodenumber,
                    error = Constants.ErrorType.ErrorTemperatureOdaNotOk,
                    priority = Constants.ErrorPriority.Error,
                    type = Constants.ErrorFunctionType.Sensor
                };
                this.errors.Add(error);
            }

            if (this.sensorValues.TryGetValue(Constants.SensorType.TemperatureSUP, out double sensorValueTemperatureSup) && sensorValueTemperatureSup <= -15)
            {
                Constants.Error error = new Constants.Error
                {
                    nodeNumber = this.Nodenumber,
                    error = Constants.ErrorType.ErrorTemperatureSupNotOk,
                    priority = Constants.ErrorPriority.Error,
                    type = Constants.ErrorFunctionType.Sensor
                };
                this.errors.Add(error);
            }

            if (this.sensorValues.TryGetValue(Constants.SensorType.PressureETA, out double sensorValuePressureEta) && sensorValuePressureEta <= -15)
            {
                Constants.Error error = new Constants.Error
                {
                    nodeNumber = this.Nodenumber,
                    error = Constants.ErrorType.ErrorPressureEtaNotOk,
                    priority = Constants.ErrorPriority.Error,
                    type = Constants.ErrorFunctionType.Sensor
                };
                this.errors.Add(error);
            }

            if (this.sensorValues.TryGetValue(Constants.SensorType.PressureSUP, out double sensorValuePressureSup) && sensorValuePressureSup <= -15)
            {
                Constants.Error error = new Constants.Error
                {
                    nodeNumber = this.Nodenumber,
                    error = Constants.ErrorType.ErrorPressureSupNotOk,
                    priority = Constants.ErrorPriority.Error,
                    type = Constants.ErrorFunctionType.Sensor
                };
                this.errors.Add(error);
            }
        }

        /// <summary>
        /// Builds ten Modbus rows per node, keyed Nodenumber * 10 plus offsets 0..9, so node 3 uses
        /// keys 30 to 39; each row also carries its offset as its first argument.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                // -1 is kept for any value that is missing, including when there is no NodeConfig
                // group at all.
                int automaticMaximum = -1;
                int automaticMinimum = -1;
                int maximumFlow = -1;
                if (this.userSettings.TryGetValue(Constants.SettingType.NodeConfig, out Dictionary<Constants.Setting, Constants.ConfigRow> nodeConfig))
                {
                    if (nodeConfig.TryGetValue(Constants.Setting.NodeConfigMaximumFlow, out Constants.ConfigRow configRowMaximumFlow)) { maximumFlow = configRowMaximumFlow.value; }
                    if (nodeConfig.TryGetValue(Constants.Setting.NodeConfigAutomaticMaximum, out Constants.ConfigRow configRplAutomaticMaximum)) { automaticMaximum = configRplAutomaticMaximum.value; }
                    if (nodeConfig.TryGetValue(Constants.Setting.NodeConfigAutomaticMinimum, out Constants.ConfigRow configRowAutomaticMinimum)) { automaticMinimum = configRowAutomaticMinimum.value; }
                }

                // Offset 0 pairs ReadType and 10 with WriteOverrule and the row's ovrl value,
                // offset 2 carries ReadVentilation with dbt, offsets 4 to 6 write the three
                // NodeConfig values read above, and offset 9 pairs ReadZone with WriteAction.
                return new Dictionary<int, Constants.ModBusRow>
                {
                    { this.Nodenumber * 10 + 0, new Constants.ModBusRow(0,Constants.ModBusParameter.ReadType,10,Constants.ModBusParameter.WriteOverrule,this.nodeNetworkRow.ovrl) },
                    { this.Nodenumber * 10 + 1, new Constants.ModBusRow(1,Constants.ModBusParameter.ReadStatus,-1,Constants.ModBusParameter.None,-1) },

                    { this.Nodenumber * 10 + 2, new Constants.ModBusRow(2,Constants.ModBusParameter.ReadVentilation,this.nodeNetworkRow.dbt,Constants.ModBusParameter.None,-1) },
                    { this.Nodenumber * 10 + 3, new Constants.ModBusRow(3,Constants.ModBusParameter.None,-1,Constants.ModBusParameter.None,1) },
                    { this.Nodenumber * 10 + 4, new Constants.ModBusRow(4,Constants.ModBusParameter.None,-1,Constants.ModBusParameter.WriteSettingVentilationMaximumFlow,maximumFlow) },
                    { this.Nodenumber * 10 + 5, new Constants.ModBusRow(5,Constants.ModBusParameter.None,-1,Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum,automaticMaximum) },
                    { this.Nodenumber * 10 + 6, new Constants.ModBusRow(6,Constants.ModBusParameter.None,-1,Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum,automaticMinimum) },
                    { this.Nodenumber * 10 + 7, new Constants.ModBusRow(7,Constants.ModBusParameter.None,-1,Constants.ModBusParameter.None,-1) },
                    { this.Nodenumber * 10 + 8, new Constants.ModBusRow(8,Constants.ModBusParameter.None,-1,Constants.ModBusParameter.None,-1) },
                    { this.Nodenumber * 10 + 9, new Constants.ModBusRow(9,Constants.ModBusParameter.ReadZone, -1, Constants.ModBusParameter.WriteAction, -1) },
                };
            }
        }
    }
}
