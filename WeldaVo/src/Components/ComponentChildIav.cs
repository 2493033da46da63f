/*
 * Models an IntelliAirValve node whose variant and master or slave role are fixed at construction.
 * IsComponent classifies a network row: node 1 gets the master types and every other node the
 * slave types. The result goes into a static field that the constructor then copies.
 * refreshUserSettings replaces node 1's NodeConfig sensor entries with values fetched from
 * SensorCtrl, picked by CO2 or RH variant. The other refreshes add nothing of their own, and
 * ModBusAddressList returns an all-empty block of ten rows.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Xml.Linq;
using GalvaNix;
using DevExpress.XtraEditors;

namespace WeldaVo.Components
{
    [Serializable]
    public class ComponentChildIav : ComponentBase
    {
        /// <summary>
        /// Any row with this product version belongs to this class, whatever its type text.
        /// </summary>
        private static int[] productVersions = new[] { (int)Constants.ProductVersion.INTELLILAB };
        /// <summary>
        /// Index 0 is matched as a substring to accept a row. Indexes 1 and 2 must equal the whole
        /// type text to select the CO2 or RH variant.
        /// </summary>
        private static string[] networkNames = new[] { "iav", "iavco2", "iavrh" };
        /// <summary>
        /// Static and written by IsComponent. The constructor copies the last value set, or Unknown
        /// if IsComponent has never matched.
        /// </summary>
        private static Constants.ComponentType initType = Constants.ComponentType.Unknown;

        public ComponentChildIav() : base()
        {
            this.type = ComponentChildIav.initType;
        }

        /// <summary>
        /// Example: node 4 with type "iavrh" and another product version passes the substring test
        /// and becomes IntelliAirValveSlaveRh, while node 1 with type "iav" becomes
        /// IntelliAirValve. A type such as "iavco2x" matches by substring but equals neither
        /// variant name, so it stays the plain type. On a false return, initType is left as it was.
        /// </summary>
        public static bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            if (row.node != 1)
            {
                // On the product-version path the type text is compared only by equality, so a
                // null type does not throw here.
                if (productVersions.Contains(productVersion))
                {
                    initType = Constants.ComponentType.IntelliAirValveSlave;
                    if (row.type == networkNames[1])
                    {
                        initType = Constants.ComponentType.IntelliAirValveSlaveCo2;
                    }
                    else if (row.type == networkNames[2])
                    {
                        initType = Constants.ComponentType.IntelliAirValveSlaveRh;
                    }
                    return true;

                }
                else if (row.type.Contains(networkNames[0]))
                {
                    initType = Constants.ComponentType.IntelliAirValveSlave;
                    if (row.type == networkNames[1])
                    {
                        initType = Constants.ComponentType.IntelliAirValveSlaveCo2;
                    }
                    else if (row.type == networkNames[2])
                    {
                        initType = Constants.ComponentType.IntelliAirValveSlaveRh;
                    }
                    return true;
                }
            }
            else
            {
                // Node 1 gets the master types; otherwise these branches mirror the slave branches
                // above.
                if (productVersions.Contains(productVersion))
                {
                    initType = Constants.ComponentType.IntelliAirValve;
                    if (row.type == networkNames[1])
                    {
                        initType = Constants.ComponentType.IntelliAirValveCo2;
                    }
                    else if (row.type == networkNames[2])
                    {
                        initType = Constants.ComponentType.IntelliAirValveRh;
                    }
                    return true;

                }
                else if (row.type.Contains(networkNames[0]))
                {
                    initType = Constants.ComponentType.IntelliAirValve;
                    if (row.type == networkNames[1])
                    {
                        initType = Constants.ComponentType.IntelliAirValveCo2;
                    }
                    else if (row.type == networkNames[2])
                    {
                        initType = Constants.ComponentType.IntelliAirValveRh;
                    }
                    return true;
                }
            }
            return false;
        }

        // Settings functions
        public override void refreshUserSettings()
        {
            // Only node 1 with a NodeConfig group is changed; every other node keeps the base
            // settings as they are.
            base.refreshUserSettings();

            // IAV values have to come from SensorCtrl
            if (Nodenumber == 1 && userSettings.ContainsKey(Constants.SettingType.NodeConfig))
            {
                // Remove possible IAV values that are not relevant to current IAV type.
                if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigCo2Setpoint))
                {
                    // Each removal is guarded by ContainsKey, so entries that are not present are
                    // skipped.
                    userSettings[Constants.SettingType.NodeConfig].Remove(Constants.Setting.NodeConfigCo2Setpoint);
                }
                if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigCo2Setpoint))
                {
                    userSettings[Constants.SettingType.NodeConfig].Remove(Constants.Setting.NodeConfigCo2Setpoint);
                }
                if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigRhDelta))
                {
                    userSettings[Constants.SettingType.NodeConfig].Remove(Constants.Setting.NodeConfigRhDelta);
                }
                if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigTemperatureDependent))
                {
                    userSettings[Constants.SettingType.NodeConfig].Remove(Constants.Setting.NodeConfigTemperatureDependent);
                }

                // Each value from the fetched dictionary is read only after a ContainsKey check,
                // so a missing SensorCtrl setting is left out instead of throwing.
                var iavUserSettings = driver.SensorCtrl_paraGet();
                var iavUserSettingsToAdd = new Dictionary<Constants.Setting, Constants.ConfigRow>();

                // CO2 variants keep the CO2 setpoint and temperature-dependent settings, and RH
                // variants the RH setpoint and delta. The plain IntelliAirValve type ends up with
                // an empty dictionary.
                if (type == Constants.ComponentType.IntelliAirValveCo2 || type == Constants.ComponentType.IntelliAirValveSlaveCo2)
                {
                    if (iavUserSettings.ContainsKey(Constants.Setting.SensorCtrlCo2Setpoint))
                    {
                        iavUserSettingsToAdd.Add(Constants.Setting.SensorCtrlCo2Setpoint, iavUserSettings[Constants.Setting.SensorCtrlCo2Setpoint]);
                    }
                    if (iavUserSettings.ContainsKey(Constants.Setting.SensorCtrlTemperatureDependent))
                    {
                        iavUserSettingsToAdd.Add(Constants.Setting.SensorCtrlTemperatureDependent, iavUserSettings[Constants.Setting.SensorCtrlTemperatureDependent]);
                    }
                }
                else if (type == Constants.ComponentType.IntelliAirValveRh || type == Constants.ComponentType.IntelliAirValveSlaveRh)
                {
                    if (iavUserSettings.ContainsKey(Constants.Setting.SensorCtrlRhSetpoint))
                    {
                        iavUserSettingsToAdd.Add(Constants.Setting.SensorCtrlRhSetpoint, iavUserSettings[Constants.Setting.SensorCtrlRhSetpoint]);
                    }
                    if (iavUserSettings.ContainsKey(Constants.Setting.SensorCtrlRhDelta))
                    {
                        iavUserSettingsToAdd.Add(Constants.Setting.SensorCtrlRhDelta, iavUserSettings[Constants.Setting.SensorCtrlRhDelta]);
                    }
                }

                // The SensorCtrl group is added even when it is empty. Dictionary.Add throws if
                // userSettings already holds a SensorCtrl group at this point.
                userSettings.Add(Constants.SettingType.SensorCtrl, iavUserSettingsToAdd);
            }  
        }

        /// <summary>
        /// Adds no reads after the base refresh, whether or not the network status is Error.
        /// </summary>
        public override void refreshServiceSettings()
        {
            base.refreshServiceSettings();
            if (NetworkStatus == Constants.ErrorPriority.Error)
            {
                return;
            }

            // No service settings for IAV
            return;
        }

        // Sensors functions
        public override void refreshSensors()
        {
            // As with the service settings, only the base refresh contributes sensor values.
            base.refreshSensors();
            if (NetworkStatus == Constants.ErrorPriority.Error)
            {
                return;
            }

            // No sensors for IAV
            return;
        }

        // Device specific
        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);
        }

        // Errorcheck function
        public override void refreshErrors(bool doCheckAlive = true)
        {
            base.refreshErrors(doCheckAlive);
        }

        /// <summary>
        /// Every slot is empty, with no read or write parameter and -1 for both values. The rows
        /// are keyed Nodenumber * 10 plus 0 to 9, so node 1 occupies keys 10 to 19 and its block is
        /// still reserved.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                return new Dictionary<int, Constants.ModBusRow>() {
                    // ID, ParameterRead, ValueRead, ParameterWrite, ValueWrite
                    { Nodenumber * 10 + 0, new Constants.ModBusRow(0, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 1, new Constants.ModBusRow(1, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 2, new Constants.ModBusRow(2, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 3, new Constants.ModBusRow(3, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 4, new Constants.ModBusRow(4, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 5, new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 6, new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 7, new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 8, new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber * 10 + 9, new Constants.ModBusRow(9, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                };
            }
        }
    }
}
