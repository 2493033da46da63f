/*
 * Models a boiler control node on the network. IsComponent decides from the network row whether a
 * row is this model. The constructor fixes the component type. Each refresh override only calls
 * ComponentBase, so all data comes from the base reads. ModBusAddressList builds the node's Modbus
 * layout fresh on each read.
 */
using WeldaVo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo.Components
{
    /// <summary>
    /// Boiler control model. It adds no reads of its own to the base class, and only its Modbus map
    /// differs.
    /// </summary>
    [Serializable]
    public class ComponentChildBcb : ComponentBase
    {
        /// <summary>
        /// Recognised by network type "boiler" alone. The product code list below is not consulted.
        /// </summary>
        public static bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            // Array Contains is an exact, case-sensitive match, so a type such as "Boiler" or
            // "boiler2" is not claimed here, unlike the valve model's substring test.
            if (networkNames.Contains(row.type))
            {
                return true;
            }
            return false;
        }

        public ComponentChildBcb()
        {
            // The type is set directly, with no shared static state, so the order of IsComponent
            // and constructor calls does not matter for this model.
            type = Constants.ComponentType.BoilerControl;
        }

        public override void refreshUserSettings()
        {
            base.refreshUserSettings();
        }

        public override void refreshServiceSettings()
        {
            base.refreshServiceSettings();
        }

        public override void refreshSensors()
        {
            base.refreshSensors();
        }

        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);
        }

        public override void refreshErrors(bool doCheckAlive = true)
        {
            base.refreshErrors(doCheckAlive);
        }

        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            // A new dictionary is built on every get, so Nodenumber and nodeNetworkRow are read at
            // call time and edits to a returned map are not kept.
            get
            {
                // Node n uses addresses n*10 to n*10+9. Only type, status, ventilation, zone and
                // action are mapped, and rows 4 to 8 carry no read or write parameter.
                var dictList = new Dictionary<int, Constants.ModBusRow>()
                {
                    { Nodenumber*10 + 0 , new Constants.ModBusRow(0, Constants.ModBusParameter.ReadType , 24, Constants.ModBusParameter.WriteOverrule, nodeNetworkRow.ovrl ) },
                    { Nodenumber*10 + 1 , new Constants.ModBusRow(1, Constants.ModBusParameter.ReadStatus, -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 2 , new Constants.ModBusRow(2, Constants.ModBusParameter.ReadVentilation, nodeNetworkRow.dbt, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 3 , new Constants.ModBusRow(3, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None , 1 ) },
                    { Nodenumber*10 + 4 , new Constants.ModBusRow(4, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber*10 + 5 , new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 6 , new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber*10 + 7 , new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 8 , new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 9 , new Constants.ModBusRow(9, Constants.ModBusParameter.ReadZone, -1, Constants.ModBusParameter.WriteAction, -1 ) },
                };

                return dictList;
            }
        }

        static int[] productVersions = new int[] { 17031 };
        /// <summary>
        /// This is the only list IsComponent consults for this model.
        /// </summary>
        static string[] networkNames = new string[] { "boiler" };
    }
}
