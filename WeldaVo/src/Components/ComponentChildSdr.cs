/*
 * Classifies a network node as a switch sensor and describes its ten Modbus registers. A static
 * IsComponent check picks the component type from a product version or a network row and leaves it
 * in a static field. The constructor then copies that field into the new instance, so IsComponent
 * must succeed just before construction. The refresh overrides pass straight to ComponentBase, and
 * ModBusAddressList builds the register map from the node number, the network row and the
 * node-configuration user settings.
 */
using WeldeRa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo.Components
{
    [Serializable]
    public class ComponentChildSdr : ComponentBase
    {
        private static int[] productVersions = { 12040 };
        private static string[] networkNames = { "switch"};
        /// <summary>
        /// Static handoff shared by every instance: IsComponent writes it and the constructor reads
        /// it. A false result leaves the previous value in place, so the type comes from whichever
        /// IsComponent call last matched, or stays Unknown if none has.
        /// </summary>
        private static Constants.ComponentType initType = Constants.ComponentType.Unknown;

        public ComponentChildSdr()
        {
            type = initType;
        }

        /// <summary>
        /// A match on product version alone gives SwitchSensor and never touches the row. The row
        /// is read only when the version does not match.
        /// </summary>
        new public static bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            if (productVersions.Contains(productVersion))
            {
                initType = Constants.ComponentType.SwitchSensor;
                return true;
            }

            // Case-sensitive substring test, so a row type such as "switch2" also matches.
            if (row.type.Contains(networkNames[0]))
            {
                initType = Constants.ComponentType.SwitchSensor;
                // Virtual nodes and node numbers above 130 count as onboard. The user-controller
                // class only accepts rows on the other side of this same 130 boundary.
                if (row.netw == Constants.Communication.Virtual || row.node > 130)
                    initType = Constants.ComponentType.SwitchSensorOnboard;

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
        }

        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);
        }

        public override void refreshErrors(bool doCheckAlive = true)
        {
            base.refreshErrors(doCheckAlive);
        }

        override public Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                // Each value defaults to -1 when the NodeConfig group or that single setting is
                // missing, and that -1 is what gets written into the matching row.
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

                // Builds a new map on every get. Keys are Nodenumber * 10 plus a 0–9 offset, so
                // node 5 owns keys 50 to 59. Each row carries the same offset as its first
                // argument. Row 0 reports the fixed value 10 here, where user controllers report
                // 19.
                return new Dictionary<int, Constants.ModBusRow>
                {
                    {(Nodenumber * 10) + 0, new Constants.ModBusRow(0, Constants.ModBusParameter.ReadType, 10, Constants.ModBusParameter.WriteOverrule, nodeNetworkRow.ovrl)},
                    {(Nodenumber * 10) + 1, new Constants.ModBusRow(1, Constants.ModBusParameter.ReadStatus, -1, Constants.ModBusParameter.None)},
                    {(Nodenumber * 10) + 2, new Constants.ModBusRow(2, Constants.ModBusParameter.ReadVentilation, nodeNetworkRow.dbt, Constants.ModBusParameter.None)},
                    {(Nodenumber * 10) + 3, new Constants.ModBusRow(3, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, 1)},
                    {(Nodenumber * 10) + 4, new Constants.ModBusRow(4, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, pwmFactor)},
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
