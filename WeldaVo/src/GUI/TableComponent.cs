/*
 * Holds the raw state of one network node in public fields and exposes properties that format it
 * for a table, using "-" wherever a value is zero, out of range, missing or not meaningful for the
 * node's type. Several properties choose their output by the component type, so each type list
 * decides which columns show a value. Ventilation reads node 1 of the shared
 * Components.Network.Instance on every get, and the Location setter writes back to the network
 * component that has the same node number. Health and SensorValues build new TableError and
 * TableSensor row lists on each read, handing the Main reference to every error row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace WeldaVo.GUI {

    public class TableComponent {
        /// <summary>
        /// Not used directly in this class; each TableError built in Health receives it to look up
        /// its status icon.
        /// </summary>
        private Main main;

        public TableComponent(Main main) {
            this.main = main;
        }

        /// <summary>
        /// Used by the Location setter to find the matching component in the shared network; the
        /// value 1 also selects the special branch in Communication.
        /// </summary>
        public int nodeNumber;
        public int networkAddress;

        public int networkRFAddress_WRF;
        public int communicationErrors;
        public Image image;
        public Image statusImage;
        public Constants.ComponentType type;
        public string subtype;
        public Constants.Communication communication;

        public Constants.ErrorPriority networkStatus;
        public int productVersion;

        public string softwareVersion;

        public string productSerial;
        public bool isInitialUpdated;
        public DateTime lastUpdateAllInfo;
        /// <summary>
        /// Zero means no parent and is shown as "-".
        /// </summary>
        public int parent;

        /// <summary>
        /// Zero means no association and is shown as "-".
        /// </summary>
        public int association;


        public string status;
        public int ventilationPercentage;
        public int ventilationFlow;

        public int ventilationMaxFlow;

        /// <summary>
        /// Shown with a "%" suffix only for the types listed in CurrentValue.
        /// </summary>
        public int currentValue;

        public int targetValue;

        public int sensorRequest;

        /// <summary>
        /// Values above 100 are shown as "-" by Overrule.
        /// </summary>
        public int overrule;

        /// <summary>
        /// Only positive values are shown; zero or below gives "-".
        /// </summary>
        public int countdown;

        public string location;

        /// <summary>
        /// Each read of Health copies these entries into new TableError rows, so the rows do not
        /// share objects with this list.
        /// </summary>
        public List<Constants.Error> errors = new List<Constants.Error>();

        /// <summary>
        /// Keyed by sensor type, so each type holds at most one reading; Co2, Rh, Temperature and
        /// SensorValues all read from here.
        /// </summary>
        public Dictionary<Constants.SensorType, double> sensorValues =
            new Dictionary<Constants.SensorType, double>();

        /// <summary>
        /// The properties below expose the fields read-only, and several format them as display
        /// text.
        /// </summary>
        public int Nodenumber => nodeNumber;

        public int NetworkAddress => networkAddress;

        public int NetworkRFAddress_WRF => networkRFAddress_WRF;

        public int CommunicationErrors => communicationErrors;

        public Image Image => image;

        public Image Status => statusImage;

        public string Type => Constants_DNT.ToText(type);

        public string Subtype => subtype;

        /// <summary>
        /// Node 1 is always reported as RF, whatever the stored communication field says.
        /// </summary>
        public string Communication
        {
            get
            {
                if (Nodenumber == 1)
                {
                    // For these types node 1 shows both RF and wired text joined by "/"; other
                    // types at node 1 show RF alone. Any other node number falls through to the
                    // stored field.
                    if (type == Constants.ComponentType.NornetixBoxFocus ||
                        type == Constants.ComponentType.NornetixBoxFocus2 ||
                        type == Constants.ComponentType.NornetixBoxConnect ||
                        type == Constants.ComponentType.IqUnitDin ||
                        type == Constants.ComponentType.NornetixBoxEnergy ||
                        type == Constants.ComponentType.NornetixBoxEco)
                        return Constants_DNT.ToText(Constants.Communication.Rf) + "/" +
                               Constants_DNT.ToText(Constants.Communication.Wired);

                    return Constants_DNT.ToText(Constants.Communication.Rf);
                }

                return Constants_DNT.ToText(communication);
            }
        }


        public string NetworkStatus => Constants_DNT.ToText(networkStatus);

        public int ProductVersion => productVersion;

        public string SoftwareVersion => softwareVersion;

        public string ProductSerial => productSerial;

        public bool IsInitialUpdated => isInitialUpdated;

        public DateTime LastUpdateAllInfo => lastUpdateAllInfo;

        public string Parent
        {
            get
            {
                if (parent == 0) return "-";

                return parent.ToString();
            }
        }

        public string Association
        {
            get
            {
                if (association == 0) return "-";

                return association.ToString();
            }
        }


        public string ControlStatus => status;

        /// <summary>
        /// The first type group shows flow, percentage and maximum, so flow 120, percentage 60 and
        /// max 200 give "120m³/h (60% of 200m³/h)". The second group shows only "60%". Types in
        /// neither group always get "-".
        /// </summary>
        public string Ventilation
        {
            get
            {
                switch (type)
                {
                    case Constants.ComponentType.NornetixBoxFocus:
                    case Constants.ComponentType.ValveCo2:
                    case Constants.ComponentType.ValveRh:
                    case Constants.ComponentType.ValveSensorless:
                    case Constants.ComponentType.NornetixBoxEnergy:
                    case Constants.ComponentType.NornetixBoxFocus2:
                    case Constants.ComponentType.NornetixBoxEco:
                    case Constants.ComponentType.ValveSup1:
                    case Constants.ComponentType.ValveSup2:
                    case Constants.ComponentType.ValveSensorlessEta1:
                    case Constants.ComponentType.ValveSensorlessEta2:
                    case Constants.ComponentType.ValveCo2Eta1:
                    case Constants.ComponentType.ValveCo2Eta2:
                    case Constants.ComponentType.ValveRhEta1:
                    case Constants.ComponentType.ValveRhEta2:
                    case Constants.ComponentType.ValveCo2Rh:
                        // The check uses node 1's fan calibration status, not this component's.
                        // While that status is Error or Unknown, the flow text is hidden.
                        if (Components.Network.Instance.Component(1).FanCalibrationStatus == Constants.ErrorPriority.Error || Components.Network.Instance.Component(1).FanCalibrationStatus == Constants.ErrorPriority.Unknown)
                        {
                            return "-";
                        }
                        return ventilationFlow + "m³/h (" + ventilationPercentage + "% of " + ventilationMaxFlow + "m³/h)";
                    case Constants.ComponentType.NornetixBoxSilent:
                    case Constants.ComponentType.IqUnitDin:
                    case Constants.ComponentType.IntelliAirValve:
                    case Constants.ComponentType.SwitchSensor:
                    case Constants.ComponentType.SwitchSensorOnboard:
                    case Constants.ComponentType.Actuator:
                    case Constants.ComponentType.ControlUnitTronic:
                    case Constants.ComponentType.ControlUnitClima:
                    case Constants.ComponentType.IntelliAirValveCo2:
                    case Constants.ComponentType.IntelliAirValveRh:
                    case Constants.ComponentType.IntelliAirValveSlave:
                    case Constants.ComponentType.IntelliAirValveSlaveCo2:
                    case Constants.ComponentType.IntelliAirValveSlaveRh:
                    case Constants.ComponentType.NornetixBoxConnect:
                    case Constants.ComponentType.ControlUnitTronic2:
                        // The same node 1 check as in the first group hides the percentage.
                        if (Components.Network.Instance.Component(1).FanCalibrationStatus == Constants.ErrorPriority.Error || Components.Network.Instance.Component(1).FanCalibrationStatus == Constants.ErrorPriority.Unknown)
                        {
                            return "-";
                        }
                        return ventilationPercentage + "%";
                    default:
                        return "-";
                }
            }
        }

        /// <summary>
        /// Unlike Ventilation, this value does not depend on fan calibration; unlisted types get
        /// "-".
        /// </summary>
        public string CurrentValue
        {
            get
            {
                switch (type)
                {
                    case Constants.ComponentType.NornetixBoxFocus:
                    case Constants.ComponentType.NornetixBoxSilent:
                    case Constants.ComponentType.IqUnitDin:
                    case Constants.ComponentType.IntelliAirValve:
                    case Constants.ComponentType.ValveCo2:
                    case Constants.ComponentType.ValveRh:
                    case Constants.ComponentType.ValveSensorless:
                    case Constants.ComponentType.SwitchSensor:
                    case Constants.ComponentType.SwitchSensorOnboard:
                    case Constants.ComponentType.Actuator:
                    case Constants.ComponentType.ControlUnitTronic:
                    case Constants.ComponentType.ControlUnitClima:
                    case Constants.ComponentType.IntelliAirValveCo2:
                    case Constants.ComponentType.IntelliAirValveRh:
                    case Constants.ComponentType.IntelliAirValveSlave:
                    case Constants.ComponentType.IntelliAirValveSlaveCo2:
                    case Constants.ComponentType.IntelliAirValveSlaveRh:
                    case Constants.ComponentType.NornetixBoxEnergy:
                    case Constants.ComponentType.NornetixBoxFocus2:
                    case Constants.ComponentType.NornetixBoxConnect:
                    case Constants.ComponentType.NornetixBoxEco:
                    case Constants.ComponentType.ValveSup1:
                    case Constants.ComponentType.ValveSup2:
                    case Constants.ComponentType.ValveSensorlessEta1:
                    case Constants.ComponentType.ValveSensorlessEta2:
                    case Constants.ComponentType.ValveCo2Eta1:
                    case Constants.ComponentType.ValveCo2Eta2:
                    case Constants.ComponentType.ValveRhEta1:
                    case Constants.ComponentType.ValveRhEta2:
                    case Constants.ComponentType.ControlUnitTronic2:
                    case Constants.ComponentType.ValveCo2Rh:
                        return currentValue + "%";
                    default:
                        return "-";
                }
            }
        }


        public int TargetValue => targetValue;

        public string SensorRequest
        {
            get
            {
                // Only sensor-bearing types show a request percentage; all others get "-".
                switch (type)
                {
                    case Constants.ComponentType.BoxSensorCo2:
                    case Constants.ComponentType.BoxSensorRh:
                    case Constants.ComponentType.ValveCo2:
                    case Constants.ComponentType.ValveRh:
                    case Constants.ComponentType.ValveSensorless:
                    case Constants.ComponentType.UserControllerCo2:
                    case Constants.ComponentType.UserControllerRh:
                    case Constants.ComponentType.SwitchSensor:
                    case Constants.ComponentType.SwitchSensorOnboard:
                    case Constants.ComponentType.ValveCo2Eta1:
                    case Constants.ComponentType.ValveCo2Eta2:
                    case Constants.ComponentType.ValveCo2Rh:
                        return sensorRequest + "%";
                    default:
                        return "-";
                }
            }
        }

        public string Overrule
        {
            get
            {
                // Negative values also pass this test, so 55 gives "55%" and 101 gives "-".
                if (overrule <= 100) return overrule + "%";

                return "-";
            }
        }

        public string Countdown
        {
            get
            {
                if (countdown > 0) return countdown.ToString();

                return "-";
            }
        }

        public string Co2
        {
            get
            {
                double result;
                if (sensorValues.TryGetValue(Constants.SensorType.CO2, out result))
                    return Math.Abs(result) + " ppm";

                return "-";
            }
        }

        public string Rh
        {
            get
            {
                double result;
                // Rounded to one decimal in the current culture's format, so 45.67 gives "45.7%".
                if (sensorValues.TryGetValue(Constants.SensorType.RH, out result)) return result.ToString("0.0") + "%";

                return "-";
            }
        }

        public string Temperature
        {
            get
            {
                double result;
                // The indoor temperature wins when both keys exist; TemperatureOutside is used
                // only when Temperature is absent.
                if (sensorValues.TryGetValue(Constants.SensorType.Temperature, out result))
                    return result.ToString("0.0") + "°C";
                if (sensorValues.TryGetValue(Constants.SensorType.TemperatureOutside, out result))
                    return result.ToString("0.0") + "°C";

                return "-";
            }
        }

        public string Location
        {
            get => location;
            // Updates the local copy first, then pushes the value to the network component with
            // the same nodeNumber. An edit made in the table therefore reaches the shared network
            // state.
            set
            {
                location = value;
                Components.Network.Instance.Component(nodeNumber).Location = value;
            }
        }

        public List<TableError> Health
        {
            get
            {
                // A new list is built on every get, so callers can change it without affecting
                // errors.
                var list = new List<TableError>();
                foreach (var error in errors)
                {
                    var errore = new TableError(main)
                    {
                        priority = error.priority,
                        error = error.error,
                        type = error.type
                    };
                    list.Add(errore);
                }

                return list;
            }
        }


        public List<TableSensor> SensorValues
        {
            get
            {
                // Rows follow the dictionary's enumeration order, which Dictionary does not
                // guarantee to be sorted or stable across changes.
                var list = new List<TableSensor>();
                foreach (var value in sensorValues)
                {
                    var sensor = new TableSensor
                    {
                        sensorType = Constants_DNT.ToText(value.Key),
                        sensorValue = value.Value
                    };
                    list.Add(sensor);
                }

                return list;
            }
        }
    }
}
