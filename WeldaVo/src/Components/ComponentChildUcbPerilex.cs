/*
 * Models one user control unit on the ventilation network as a subclass of ComponentBase. The
 * static IsComponent test decides from a network row whether the row belongs to this kind of
 * device. The constructor fixes the component type, which later selects the Modbus layout. The
 * refresh overrides defer to the base, and only the user-settings refresh changes what the base
 * produced. ModBusAddressList reads the NodeConfig user settings, the temperature sensor value and
 * this node's network row to build a fresh ten-row block on each read, so its output reflects
 * whatever the latest refresh calls left in those inherited fields.
 */
namespace WeldaVo.Components
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Device model for the user control unit on the ventilation network. Product serial and
    /// software version are always shown as "N/A", the manual-time setting is hidden, and the
    /// Modbus layout depends on the component type set in the constructor.
    /// </summary>
    [Serializable]
    public class ComponentChildUcbPerilex : ComponentBase
    {
        private static int[] productVersions = new int[] { };
        /// <summary>
        /// The single entry is the network type string that IsComponent compares against. C# string
        /// equality is ordinal and case-sensitive, so a row typed "UC" would not match the first
        /// rule.
        /// </summary>
        private static string[] networkNames = new string[] { "uc" };

        public ComponentChildUcbPerilex()
        {
            // ModBusAddressList switches on this field, so setting it here sends a newly built
            // instance down the first switch branch.
            this.type = Constants.ComponentType.UserControllerPerilex;
        }

        /// <summary>
        /// Recognition ignores productVersion. A row matches in two ways: type "uc" on the virtual
        /// network at node 24, or any row at node 32 with address 134, whatever its type or
        /// network.
        /// </summary>
        public static bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            // Each parenthesised group must hold in full, and the || lets either group succeed.
            // For example, a row with type "xy" on any network at node 32 with addr 134 returns
            // true through the second group. A row with type "uc" on the virtual network at node
            // 25 returns false, because its node is neither 24 nor 32. A null row.type compares
            // unequal here without throwing.
            if ((row.type == networkNames[0] && row.netw == Constants.Communication.Virtual && row.node == 24) || (row.node == 32 && row.addr == 134))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Runs the base refresh first so that the "N/A" values and the removal below are applied
        /// to what base filled in, rather than being replaced by it.
        /// </summary>
        public override void refreshUserSettings()
        {
            base.refreshUserSettings();

            // These assignments run after the base call, so any serial or version the base read
            // for this device is overwritten on every refresh.
            productSerial = "N/A";
            softwareVersion = "N/A";

            // Removes the manual-time entry so it is not offered as a user setting for this
            // device. The ContainsKey check makes a missing entry harmless, but the NodeConfig
            // group itself must exist because it is read through the indexer.
            if (userSettings[Constants.SettingType.NodeConfig].ContainsKey(Constants.Setting.NodeConfigManualTime))
            {
                // The removal edits the inherited NodeConfig dictionary in place, so any later
                // reader of userSettings no longer sees the manual-time entry after this refresh.
                userSettings[Constants.SettingType.NodeConfig].Remove(Constants.Setting.NodeConfigManualTime);
            }
        }

        /// <summary>
        /// This override and the three after it pass their arguments straight to the base and add
        /// no behaviour of their own. Device-specific handling for those refreshes would be added
        /// in these bodies.
        /// </summary>
        public override void refreshServiceSettings()
        {
            base.refreshServiceSettings();
        }

        public override void refreshSensors()
        {
            base.refreshSensors();
        }

        /// <summary>
        /// C# takes an optional argument's default from the type the call is made through. A caller
        /// holding a ComponentBase reference therefore gets the base declaration's default, not
        /// necessarily the All written here.
        /// </summary>
        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);
        }

        /// <summary>
        /// The same rule applies to doCheckAlive: its default of true here only governs calls made
        /// through a reference typed as ComponentChildUcbPerilex.
        /// </summary>
        public override void refreshErrors(bool doCheckAlive = true)
        {
            base.refreshErrors(doCheckAlive);
        }

        /// <summary>
        /// Builds ten Modbus rows per node, keyed Nodenumber * 10 + index with index 0 to 9, so
        /// each node owns its own block of keys. For example, node 7 gets keys 70 to 79. A new
        /// dictionary is built on every read, so changes made to the returned rows do not persist.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            // Each read follows a fixed order: NodeConfig settings first, then the temperature
            // reading, then the network row inside the switch. None of these is modified, so
            // reading the property leaves the component's state unchanged.
            get
            {
                // If the NodeConfig group is missing, or a setting is missing from it, that
                // setting's write value stays -1 in rows 4 to 6.
                int WriteSettingVentilationMaximumFlow = -1;
                int WriteSettingVentilationAutomaticMaximum = -1;
                int WriteSettingVentilationAutomaticMinimum = -1;
                Dictionary<Constants.Setting, Constants.ConfigRow> nodeConfigSettings;
                // TryGetValue is used here instead of the indexer that refreshUserSettings uses. A
                // component whose settings lack the NodeConfig group therefore still yields a full
                // row block instead of throwing.
                if (userSettings.TryGetValue(Constants.SettingType.NodeConfig, out nodeConfigSettings))
                {
                    Constants.ConfigRow config;
                    // The single config variable is reused for all three lookups. Each successful
                    // lookup overwrites it before its value is copied, so a lookup that misses
                    // never passes on the previous setting's value.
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
                // A missing reading does not produce the -1 set above. TryGetValue must assign its
                // out argument, and a Dictionary lookup that misses leaves it at 0.0, so row 3
                // then reports 0.
                this.sensorValues.TryGetValue(Constants.SensorType.Temperature, out Temperature);

                // Add throws on a repeated key. That cannot happen within one read, because each
                // branch adds the indices 0 to 9 exactly once under a single node number.
                Dictionary<int, Constants.ModBusRow> rows = new Dictionary<int, Constants.ModBusRow>();

                // The Perilex type that the constructor sets and the three user-controller types
                // share one identical layout. Any other type falls to the default branch, which
                // still fills all ten keys, with no read or write parameter and -1 values, so the
                // node always occupies its full block.
                switch (this.type)
                {
                    case Constants.ComponentType.UserControllerPerilex:
                    case Constants.ComponentType.UserController:
                        // Row 0 writes the overrule value and row 2 reads the dbt value. Both come
                        // straight from this node's network row, so nodeNetworkRow must be set
                        // before this property is read.
                        rows.Add(this.Nodenumber * 10 + 0, new Constants.ModBusRow { index = 0, ReadParameter = Constants.ModBusParameter.ReadType, ReadValue = (int)Constants.NetworkNodeType.Actuator, WriteParameter = Constants.ModBusParameter.WriteOverrule, WriteValue = this.nodeNetworkRow.ovrl, });
                        // Rows 1 and 4 pair a read parameter with a write parameter but carry -1
                        // on the read side. Only the ReadStatus and ReadPwmIn identifiers are
                        // supplied here, not live values.
                        rows.Add(this.Nodenumber * 10 + 1, new Constants.ModBusRow { index = 1, ReadParameter = Constants.ModBusParameter.ReadStatus, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingActuatorHybridValue, WriteValue = -1, });
                        rows.Add(this.Nodenumber * 10 + 2, new Constants.ModBusRow { index = 2, ReadParameter = Constants.ModBusParameter.ReadVentilation, ReadValue = this.nodeNetworkRow.dbt, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1, });
                        // The cast to int truncates toward zero, so 21.7 is sent as 21 and -3.8 as
                        // -3.
                        rows.Add(this.Nodenumber * 10 + 3, new Constants.ModBusRow { index = 3, ReadParameter = Constants.ModBusParameter.ReadTemperature, ReadValue = (int)Temperature, WriteParameter = Constants.ModBusParameter.None, WriteValue = 1, });
                        // Rows 4 to 6 forward the three NodeConfig values gathered at the top, in
                        // the order maximum flow, automatic maximum, automatic minimum. For
                        // example, a maximum flow setting of 150 gives row 4 a write value of 150.
                        rows.Add(this.Nodenumber * 10 + 4, new Constants.ModBusRow { index = 4, ReadParameter = Constants.ModBusParameter.ReadPwmIn, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, WriteValue = WriteSettingVentilationMaximumFlow });
                        rows.Add(this.Nodenumber * 10 + 5, new Constants.ModBusRow { index = 5, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, WriteValue = WriteSettingVentilationAutomaticMaximum });
                        rows.Add(this.Nodenumber * 10 + 6, new Constants.ModBusRow { index = 6, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, WriteValue = WriteSettingVentilationAutomaticMinimum });
                        // Rows 7 and 8 use None for both parameters. The slots stay filled so the
                        // node's key block has no gaps.
                        rows.Add(this.Nodenumber * 10 + 7, new Constants.ModBusRow { index = 7, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        rows.Add(this.Nodenumber * 10 + 8, new Constants.ModBusRow { index = 8, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        // Row 9 names ReadZone and WriteAction with -1 values and closes the block
                        // at key Nodenumber * 10 + 9.
                        rows.Add(this.Nodenumber * 10 + 9, new Constants.ModBusRow { index = 9, ReadParameter = Constants.ModBusParameter.ReadZone, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteAction, WriteValue = -1 });
                        break;
                    // This branch repeats the first branch row for row. A change to any one layout
                    // has to be copied into the other branches to keep all four types on the same
                    // layout.
                    case Constants.ComponentType.UserControllerCo2:
                        rows.Add(this.Nodenumber * 10 + 0, new Constants.ModBusRow { index = 0, ReadParameter = Constants.ModBusParameter.ReadType, ReadValue = (int)Constants.NetworkNodeType.Actuator, WriteParameter = Constants.ModBusParameter.WriteOverrule, WriteValue = this.nodeNetworkRow.ovrl, });
                        rows.Add(this.Nodenumber * 10 + 1, new Constants.ModBusRow { index = 1, ReadParameter = Constants.ModBusParameter.ReadStatus, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingActuatorHybridValue, WriteValue = -1, });
                        rows.Add(this.Nodenumber * 10 + 2, new Constants.ModBusRow { index = 2, ReadParameter = Constants.ModBusParameter.ReadVentilation, ReadValue = this.nodeNetworkRow.dbt, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1, });
                        rows.Add(this.Nodenumber * 10 + 3, new Constants.ModBusRow { index = 3, ReadParameter = Constants.ModBusParameter.ReadTemperature, ReadValue = (int)Temperature, WriteParameter = Constants.ModBusParameter.None, WriteValue = 1, });
                        rows.Add(this.Nodenumber * 10 + 4, new Constants.ModBusRow { index = 4, ReadParameter = Constants.ModBusParameter.ReadPwmIn, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, WriteValue = WriteSettingVentilationMaximumFlow });
                        rows.Add(this.Nodenumber * 10 + 5, new Constants.ModBusRow { index = 5, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, WriteValue = WriteSettingVentilationAutomaticMaximum });
                        rows.Add(this.Nodenumber * 10 + 6, new Constants.ModBusRow { index = 6, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, WriteValue = WriteSettingVentilationAutomaticMinimum });
                        rows.Add(this.Nodenumber * 10 + 7, new Constants.ModBusRow { index = 7, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        rows.Add(this.Nodenumber * 10 + 8, new Constants.ModBusRow { index = 8, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        rows.Add(this.Nodenumber * 10 + 9, new Constants.ModBusRow { index = 9, ReadParameter = Constants.ModBusParameter.ReadZone, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteAction, WriteValue = -1 });
                        break;
                    // The UserControllerRh branch is another row-for-row copy, including the reads
                    // of ovrl and dbt. It therefore also needs nodeNetworkRow to be set before the
                    // property is read.
                    case Constants.ComponentType.UserControllerRh:
                        rows.Add(this.Nodenumber * 10 + 0, new Constants.ModBusRow { index = 0, ReadParameter = Constants.ModBusParameter.ReadType, ReadValue = (int)Constants.NetworkNodeType.Actuator, WriteParameter = Constants.ModBusParameter.WriteOverrule, WriteValue = this.nodeNetworkRow.ovrl, });
                        rows.Add(this.Nodenumber * 10 + 1, new Constants.ModBusRow { index = 1, ReadParameter = Constants.ModBusParameter.ReadStatus, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingActuatorHybridValue, WriteValue = -1, });
                        rows.Add(this.Nodenumber * 10 + 2, new Constants.ModBusRow { index = 2, ReadParameter = Constants.ModBusParameter.ReadVentilation, ReadValue = this.nodeNetworkRow.dbt, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1, });
                        rows.Add(this.Nodenumber * 10 + 3, new Constants.ModBusRow { index = 3, ReadParameter = Constants.ModBusParameter.ReadTemperature, ReadValue = (int)Temperature, WriteParameter = Constants.ModBusParameter.None, WriteValue = 1, });
                        rows.Add(this.Nodenumber * 10 + 4, new Constants.ModBusRow { index = 4, ReadParameter = Constants.ModBusParameter.ReadPwmIn, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingVentilationMaximumFlow, WriteValue = WriteSettingVentilationMaximumFlow });
                        rows.Add(this.Nodenumber * 10 + 5, new Constants.ModBusRow { index = 5, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingVentilationAutomaticMaximum, WriteValue = WriteSettingVentilationAutomaticMaximum });
                        rows.Add(this.Nodenumber * 10 + 6, new Constants.ModBusRow { index = 6, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteSettingVentilationAutomaticMinimum, WriteValue = WriteSettingVentilationAutomaticMinimum });
                        rows.Add(this.Nodenumber * 10 + 7, new Constants.ModBusRow { index = 7, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        rows.Add(this.Nodenumber * 10 + 8, new Constants.ModBusRow { index = 8, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        rows.Add(this.Nodenumber * 10 + 9, new Constants.ModBusRow { index = 9, ReadParameter = Constants.ModBusParameter.ReadZone, ReadValue = -1, WriteParameter = Constants.ModBusParameter.WriteAction, WriteValue = -1 });
                        break;
                    default:
                        // Each default row uses None and -1 on both sides. A consumer sees the
                        // keys but gets no parameter to read or write.
                        rows.Add(this.Nodenumber * 10 + 0, new Constants.ModBusRow { index = 0, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        rows.Add(this.Nodenumber * 10 + 1, new Constants.ModBusRow { index = 1, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        rows.Add(this.Nodenumber * 10 + 2, new Constants.ModBusRow { index = 2, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        rows.Add(this.Nodenumber * 10 + 3, new Constants.ModBusRow { index = 3, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        rows.Add(this.Nodenumber * 10 + 4, new Constants.ModBusRow { index = 4, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        rows.Add(this.Nodenumber * 10 + 5, new Constants.ModBusRow { index = 5, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        rows.Add(this.Nodenumber * 10 + 6, new Constants.ModBusRow { index = 6, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        rows.Add(this.Nodenumber * 10 + 7, new Constants.ModBusRow { index = 7, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        rows.Add(this.Nodenumber * 10 + 8, new Constants.ModBusRow { index = 8, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        rows.Add(this.Nodenumber * 10 + 9, new Constants.ModBusRow { index = 9, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 });
                        break;
                }

                // With node 0 the block is keys 0 to 9. The product Nodenumber * 10 is computed
                // unchecked, so a node number above 214748364 wraps around to unrelated keys
                // instead of throwing.
                return rows;
            }
        }
    }
}
