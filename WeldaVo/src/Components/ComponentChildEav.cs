/*
 * Models external air valve nodes, whose kind (plain, CO2 or RH) is decided during detection.
 * IsComponent writes the chosen type into the static initType and the constructor copies it, so an
 * instance should be built right after a matching IsComponent call for its row; all instances
 * share that one static field. The refresh overrides add nothing beyond the base calls, and the
 * register map lists the node's ten keys with no read or write parameter.
 */
using WeldaVo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo.Components
{
    [Serializable]
    public class ComponentChildEav : ComponentBase
    {
        static int[] productVersions = new int[] { 15047 };
        static string[] networkNames = new string[] { "eav", "eavco2", "eavrh" };
        /// <summary>
        /// Stays Unknown until an IsComponent call matches; a call that returns false leaves the
        /// previous value in place.
        /// </summary>
        static Constants.ComponentType initType = Constants.ComponentType.Unknown;

        /// <summary>
        /// Matches version 15047, or any row type containing "eav" as a case-sensitive substring.
        /// The kind comes from exact equality: "eavco2" gives CO2, "eavrh" gives RH, and anything
        /// else, such as "eav2", gives the plain valve.
        /// </summary>
        public static bool IsComponent(int productVersion, Constants.NetworkRow row)
        {
            if (productVersions.Contains(productVersion))
            {
                initType = Constants.ComponentType.ExternalAirValve;
                if (row.type == networkNames[1])
                    initType = Constants.ComponentType.ExternalAirValveCo2;
                else if (row.type == networkNames[2])
                    initType = Constants.ComponentType.ExternalAirValveRh;
                return true;
            }
            else if (row.type.Contains(networkNames[0]))
            {
                initType = Constants.ComponentType.ExternalAirValve;
                if (row.type == networkNames[1])
                    initType = Constants.ComponentType.ExternalAirValveCo2;
                else if (row.type == networkNames[2])
                    initType = Constants.ComponentType.ExternalAirValveRh;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Takes the type left by the most recent matching IsComponent call.
        /// </summary>
        public ComponentChildEav()
        {
            type = initType;
        }

        public override void refreshUserSettings()
        {
            base.refreshUserSettings();
        }

        public override void refreshServiceSettings()
        {
            base.refreshServiceSettings();

            var status = NetworkStatus;
        }

        public override void refreshSensors()
        {
            base.refreshSensors();

            var status = NetworkStatus;
        }

        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);
        }

        public override void refreshErrors(bool doCheckAlive = true)
        {
            base.refreshErrors(doCheckAlive);
        }
        /// <summary>
        /// Every key from Nodenumber*10 to Nodenumber*10+9 is present, but each row carries None
        /// and -1, so the node's keys exist without mapping any parameter.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                var dictList = new Dictionary<int, Constants.ModBusRow>()
                {
                    { Nodenumber*10 + 0 , new Constants.ModBusRow(0, Constants.ModBusParameter.None , -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 1 , new Constants.ModBusRow(1, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 2 , new Constants.ModBusRow(2, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 3 , new Constants.ModBusRow(3, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None , -1 ) },
                    { Nodenumber*10 + 4 , new Constants.ModBusRow(4, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber*10 + 5 , new Constants.ModBusRow(5, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 6 , new Constants.ModBusRow(6, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1) },
                    { Nodenumber*10 + 7 , new Constants.ModBusRow(7, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 8 , new Constants.ModBusRow(8, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1 ) },
                    { Nodenumber*10 + 9 , new Constants.ModBusRow(9, Constants.ModBusParameter.None, -1, Constants.ModBusParameter.None, -1 ) },
                };

                return dictList;
            }
        }
    }
}
