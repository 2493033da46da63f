/*
 * Recognises a battery user controller only from its network type name and describes the ten
 * Modbus registers it occupies. The constructor sets a fixed type and uses no shared static state,
 * so, unlike the other controllers, an instance can be created at any point relative to
 * IsComponent calls. Every refresh override just runs the ComponentBase version. ModBusAddressList
 * builds its result on each read from the NodeConfig user settings and the node's network row.
 */
using WeldeRa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo.Components
{
    /// <summary>
    /// Battery user controller. Its type is always UserControllerBattery, whatever the network row
    /// says.
    /// </summary>
    [Serializable]
    public class ComponentChildUcbBat : ComponentBase
    {
        private static int[] productVersions = { 13012 };
        /// <summary>
        /// Only "ucbat" itself matches. A name such as "ucbat2" fails here, and because it contains
        /// "bat" it also fails the user controller fallback.
        /// </summary>
        private static string[] networkNames = { "ucbat" };

        public ComponentChildUcbBat()
        {
            type = Constants.ComponentType.UserControllerBattery;
        }

        new public static bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            // Only the network type name decides, compared exactly and case-sensitively; the
            // product version is not checked. A null type returns false rather than throwing.
            if (networkNames.Contains(row.type))
            {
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
        }

        /// <summary>
        /// No temperature or other reading is added here. ModBusAddressList puts -1 in the
        /// temperature register rather than reading sensorValues.
        /// </summary>
        public override void refreshSensors()
        {
            base.refreshSensors();
        }

        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);
        }

        /// <summary>
        /// No CO2 or humidity range checks follow, so this node reports only the errors raised by
        /// the base refresh.
        /// </summary>
        public override void refreshErrors(bool doCheckAlive = true)
        {
            base.refreshErrors(doCheckAlive);
        }

        override public Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            // A new dictionary is built on every read. A settings change therefore shows on the
            // next read, and edits to a returned dictionary are not kept.
            get
            {
                var pwmFactor = -1;
                var pwmMaxSpeed = -1;
                var pwmMinSpeed = -1;
                // -1 stays for any value not taken from the NodeConfig settings.
                if (userSettings.TryGetValue(Constants.SettingType.NodeConfig, out var unitSettings))
                {
                    // Each setting is looked up on its own. With only NodeConfigAutomaticMaximum
                    // present, register 5 carries its value while registers 4 and 6 keep -1.
                    if (unitSettings.TryGetValue(Constants.Setting.NodeConfigMaximumFlow, out var val))
                        pwmFactor = val.value;
                    if (unitSettings.TryGetValue(Constants.Setting.NodeConfigAutomaticMaximum, out val))
                        pwmMaxSpeed = val.value;
                    if (unitSettings.TryGetValue(Constants.Setting.NodeConfigAutomaticMinimum, out val))
                        pwmMinSpeed = val.value;
                }
                // This is the same ten-address block as the other controllers, Nodenumber * 10 to
                // Nodenumber * 10 + 9. Unlike the user controller, register 3 carries -1 instead
                // of a temperature.
                return new Dictionary<int, Constants.ModBusRow>
                {
                    {(Nodenumber * 10) + 0, new Constants.ModBusRow(0, Constants.ModBusParameter.ReadType, 19, Constants.ModBusParameter.WriteOverrule, nodeNetworkRow.ovrl)},
                    {(Nodenumber * 10) + 1, new Constants.ModBusRow(1, Constants.ModBusParameter.ReadStatus, -1, Constants.ModBusParameter.WriteSettingActuatorHybridValue)},
                    {(Nodenumber * 10) + 2, new Constants.ModBusRow(2, Constants.ModBusParameter.ReadVentilation, nodeNetworkRow.dbt, Constants.ModBusParameter.None) },
                    {(Nodenumber * 10) + 3, new Constants.ModBusRow(3, Constants.ModBusParameter.ReadTemperature, -1, Constants.ModBusParameter.None, 1)},
                    {(Nodenumber * 10) + 4, new Constants.ModBusRow(4, Constants.ModBusParameter.ReadPwmIn, -1, Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, pwmFactor)},
                    {(Nodenumber * 10) + 5, new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, pwmMaxSpeed)},
                    {(Nodenumber * 10) + 6, new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, pwmMinSpeed)},
                    {(Nodenumber * 10) + 7, new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None)},
                    {(Nodenumber * 10) + 8, new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None)},
                    {(Nodenumber * 10) + 9, new Constants.ModBusRow(9, Constants.ModBusParameter.ReadZone, -1, Constants.ModBusParameter.WriteAction)}
                };
            }
        }
    }
}
