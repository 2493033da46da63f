/*
 * Base class for network components. It turns a node's network row and its status, sensor and
 * error lists into display strings. The status getters look up a named row, with index 0 as the
 * name and index 1 as the value, and fall back to "-" when the row is missing or the lookup
 * throws. setConnectionRf grades the node's RSSI, and the RSSI of any hop node, into strengths 0
 * to 5 with matching icons, and adds or removes this node's network warnings in the errors list.
 * Two V2 helpers translate setting names into labels and enumerated values into numeric codes.
 */
using WeldaVo.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace WeldaVo
{
    public abstract partial class ClassComponentsBase : ClassComponentsInterface
    {
        /// <summary>
        /// Returned by IsLoaded(); as a bool field it reads false until something assigns it.
        /// </summary>
        protected bool isLoaded;







        /// <summary>
        /// Grade of the direct link set by setConnectionRf. It is 5 for RSSI at or above -60 and
        /// falls step by step to 0 below -110. It is -1 when there is no usable RSSI and the node
        /// is battery-typed or has one of the excluded node numbers.
        /// </summary>
        protected int connectionStrength;
        /// <summary>
        /// Icon from Resources for the grade. The paths for below -110 and for no usable reading do
        /// not assign it. On the graded path, a reading below -110 has already passed the below -90
        /// step, so the icon is left at signalStrength_1.
        /// </summary>
        protected Image connectionStrengthImg;
        /// <summary>
        /// RSSI text with " dBm" appended, e.g. "-75 dBm", or "-" when the link counts as lost or
        /// has no reading.
        /// </summary>
        protected string connectionStrengthDBm;
        /// <summary>
        /// Hex RSSI text passed in by the caller, stored unchanged; set to empty when the link
        /// counts as lost.
        /// </summary>
        protected string connectionStrengthHex;


        /// <summary>
        /// Node number of the hop the link goes through, or "-" when the link is direct or there is
        /// no reading.
        /// </summary>
        protected string connectionHop;
        /// <summary>
        /// Same 0 to 5 grading as connectionStrength, applied to the hop RSSI. It changes only when
        /// a hop node is given and its reading parses and is not "00".
        /// </summary>
        protected int connectionHopStrength;
        protected Image connectionHopStrengthImg;
        protected string connectionHopStrengthDBm;
        protected string connectionHopStrengthHex;

        
        #region abstract methods
        #endregion
        
        
        public ClassComponentsBase() {
            
        }
        public virtual void setupComponent(NornetixDriver driver, string[] nodeNetworkRow)
        {
            
        }


        /// <summary>
        /// Maps a setting's short description to its display label, ignoring case, so "HUM
        /// SETPOINT" and "rh setpoint" both give "RH setpoint (%)". Several aliases share one
        /// label. Any name not listed returns an empty string. A null argument throws at ToLower.
        /// </summary>
        protected string convertSettingsNameV2(string shortDescription)
        {
            switch (shortDescription.ToLower())
            {
                case "address":
                    return "ModBus address";

                case "offfset":
                case "offset":
                    return "ModBus parameter address offset (first register)";

                case "automin":
                    return "Automatic minimum level (%)";

                case "automax":
                    return "Automatic maximum level (%)";

                case "capacity":
                    return "Flow capacity (m³/h)";

                case "temp dependent":
                case "co2 temp compens":
                    return "Temperature dependent";

                case "co2 setpoint":
                    return "CO2 setpoint (ppm)";

                case "rh setpoint":
                case "hum setpoint":
                    return "RH setpoint (%)";

                case "rh delta":
                case "hum delta active":
                    return "RH delta";

                case "manual 1":
                    return "Manual button 1 level (%)";

                case "manual 2":
                    return "Manual button 2 level (%)";

                case "manual 3":
                    return "Manual button 3 level (%)";

                case "manual timeout":
                    return "Manual time (min)";

                case "switch mode":
                    return "Switch mode";

                case "switch value":
                    return "Switch value (% or m³h)";

                case "range":
                    return "Range (s)";

                case "hybrid value":
                    return "Hybride value (%)";

                case "actuator type":
                    return "Type";

                case "press total":
                    return "Total system pressure (Pa)";

                case "press out":
                    return "Pressure @ output (Pa)";

                case "press valve 2":
                    return "Pressure @ valve n2 (Pa)";

                case "press valve 3":
                    return "Pressure @ valve n3 (Pa)";

                case "press valve 4":
                    return "Pressure @ valve n4 (Pa)";

                case "press valve 5":
                    return "Pressure @ valve n5 (Pa)";

                case "press valve 6":
                    return "Pressure @ valve n6 (Pa)";

                case "press valve 7":
                    return "Pressure @ valve n7 (Pa)";

                case "press valve 8":
                    return "Pressure @ valve n8 (Pa)";

                case "power now":
                    return "Current power (W)";

                case "power avg":
                    return "Average power (W)";

                case "power max":
                    return "Maximum power (W)";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Converts enumerated setting text to the numeric code string. "on" and "off" become "1"
        /// and "0". "overrule"/"alarm", "heatpump" and "presence" become 0, 1 and 2. "input",
        /// "transit" and "output" become 0, 1 and 2. "m0" to "m5" become their digit. Matching
        /// ignores case, e.g. "Transit" gives "1". Anything else, such as "12", is returned exactly
        /// as passed in.
        /// </summary>
        protected string valueConvertingV2(string value)
        {
            switch (value.ToLower())
            {
                case "on":
                    return "1";

                case "off":
                    return "0";

                case "overrule":
                case "alarm":
                    return "0";

                case "heatpump":
                    return "1";

                case "presence":
                    return "2";

                case "input":
                    return "0";

                case "transit":
                    return "1";

                case "output":
                    return "2";

                case "m0":
                    return "0";

                case "m1":
                    return "1";

                case "m2":
                    return "2";

                case "m3":
                    return "3";

                case "m4":
                    return "4";

                case "m5":
                    return "5";

                default:
                    return value;
            }
        }



      
        /// <summary>
        /// These properties read nodeNetworkRow by fixed position: 0 is the node number, 4 the
        /// network status code, 5 the parent, 6 the association and 9 the countdown.
        /// setConnectionRf also tests columns 1 and 2. An index beyond the row's length throws from
        /// the getter.
        /// </summary>
        public string Nodenumber { get => nodeNetworkRow[0]; }
        public Image Image { get => componentImage; }
        public string Name { get => componentName; }
        public string Parent { get => nodeNetworkRow[5]; }
        #region Status columns
        public string Association { get => nodeNetworkRow[6]; }
        /// <summary>
        /// Returns the value of the "Status" row. The try/catch turns any failure into "-", such as
        /// a status list that has not been filled or a row without a value at index 1.
        /// </summary>
        public string Status {
            get {
                try {
                    if (status.Exists(x => x[0] == "Status"))
                    {
                        return status.Find(x => x[0] == "Status")[1];
                    }
                }
                catch{
                    //no params downloaded!
                }
                return "-"; 
            }
        }
        /// <summary>
        /// Prefers the calculated flow level and falls back to the "Ventilation level" row. Each
        /// lookup has its own try/catch, so a failure in the first still lets the second run. The
        /// result is "-" when neither row is found.
        /// </summary>
        public string Ventilation {
            get
            {
                try
                {
                    if (status.Exists(x => x[0] == "Flow level (calculated)")) {
                        return status.Find(x => x[0] == "Flow level (calculated)")[1];
                    }
                }
                catch { }
                try
                {
                    if (status.Exists(x => x[0] == "Ventilation level"))
                    {
                        return status.Find(x => x[0] == "Ventilation level")[1];
                    }
                }
                catch { }
                return "-";
            }

        }
        public string ProductVersion { get => productVersion; }
        public string SoftwareVersion { get => softwareVersion; }
        public string ProductSerial { get => productSerial;  }
        /// <summary>
        /// A column-4 value of "0" gives "OK". Any other value, including empty or null, gives
        /// "WARN".
        /// </summary>
        public string NetworkStatus {
            get {
                if (nodeNetworkRow[4] == "0")
                {
                    return "OK";
                }
                else
                {
                    if (nodeNetworkRow[4] == "0")
                    {
                        return "ERR";
                    }
                    return "WARN";
                }
            }
        }
        /// <summary>
        /// The only settable column here; the value is stored as given.
        /// </summary>
        public string Location { get => location;
            set => location = value;
        }
        public string Communication { get => communication; }
        public int ConnectionStrength { get => connectionStrength; }
        public Image ConnectionStrengthImg { get => connectionStrengthImg; }
        public string ConnectionStrengthDBm { get => connectionStrengthDBm; }
        public string ConnectionStrengthHex { get => connectionStrengthHex; }
        public string ConnectionHop { get => connectionHop; }
        public Image ConnectionHopStrengthImg { get => connectionHopStrengthImg; }
        public string ConnectionHopStrengthDBm { get => connectionHopStrengthDBm; }
        public string ConnectionHopStrengthHex { get => connectionHopStrengthHex; }
        /// <summary>
        /// Shows the "Absolute level" status row, or "-" when that row is missing or the lookup
        /// fails.
        /// </summary>
        public string CurrentValue {
            get
            {
                try
                {
                    if (status.Exists(x => x[0] == "Absolute level"))
                    {
                        return status.Find(x => x[0] == "Absolute level")[1];
                    }
                }
                catch { }
                return "-";
            }
        }
        /// <summary>
        /// Same lookup pattern as CurrentValue, for the "Sensor request value" row.
        /// </summary>
        public string SensorRequest
        {
            get
            {
                try
                {
                    if (status.Exists(x => x[0] == "Sensor request value"))
                    {
                        return status.Find(x => x[0] == "Sensor request value")[1];
                    }
                }
                catch { }
                return "-";
            }
        }
        /// <summary>
        /// Same lookup pattern, keyed on the exact text "Overrule value (e.g. ModBus)".
        /// </summary>
        public string Overrule {
            get
            {
                try
                {
                    if (status.Exists(x => x[0] == "Overrule value (e.g. ModBus)"))
                    {
                        return status.Find(x => x[0] == "Overrule value (e.g. ModBus)")[1];
                    }
                }
                catch { }
                return "-";
            }
        }
        /// <summary>
        /// Column 9 holds a number of seconds, and it is shown in whole minutes rounded with
        /// Math.Round's default to-even rule. For example "150" gives 2.5, which becomes "2min",
        /// and "90" gives 1.5, which also becomes "2min". "0" and text that does not parse both
        /// give "-".
        /// </summary>
        public string Countdown {
            get {
                if (nodeNetworkRow[9] != "0")
                {
                    if (!double.TryParse(nodeNetworkRow[9], out double seconds))
                    {
                        return "-";
                    }
                    return ((int)Math.Round(double.Parse(nodeNetworkRow[9]) / 60.0)).ToString() + "min";
                }
                return "-";
            }
        }
        /// <summary>
        /// Uses the room temperature row if present, otherwise the outside air row, and appends
        /// "°C" to the stored text. The answer is "-" when neither row exists or both lookups
        /// throw.
        /// </summary>
        public string Temperature {
            get
            {

                try
                {
                    if (sensorValues.Exists(x => x[0] == "Temperature (°C)"))
                    {
                        return sensorValues.Find(x => x[0] == "Temperature (°C)")[1] + "°C";
                    }
                }
                catch { }

                try
                {
                    if (sensorValues.Exists(x => x[0] == "Temperature outside air (°C)"))
                    {
                        return sensorValues.Find(x => x[0] == "Temperature outside air (°C)")[1] + "°C";
                    }
                }
                catch { }
                return "-";
            }
        }
        /// <summary>
        /// Appends " ppm" with a leading space, while Rh below appends "%" with no space.
        /// </summary>
        public string Co2 {
            get
            {
                try
                {
                    if (sensorValues.Exists(x => x[0] == "CO2 (ppm)"))
                    {
                        return sensorValues.Find(x => x[0] == "CO2 (ppm)")[1] + " ppm";
                    }
                }
                catch { }
                return "-";
            }
        }
        public string Rh {
            get
            {
                try
                {
                    if (sensorValues.Exists(x => x[0] == "RH (%)"))
                    {
                        return sensorValues.Find(x => x[0] == "RH (%)")[1] + "%";
                    }
                }
                catch { }
                return "-";
            }
        }
        #endregion


        public void restart()
        {
            
        }
        /// <summary>
        /// Reports the isLoaded flag without changing it.
        /// </summary>
        public bool IsLoaded()
        {
            return isLoaded;
        }
        public void setProductVersion(string productVersion)
        {
            this.productVersion = productVersion;
        }
        public void setProductSerial(string productSerial)
        {
            this.productSerial = productSerial;
        }
        public void setSoftwareVersion(string softwareVersion)
        {
            this.softwareVersion = softwareVersion;
        }
        /// <summary>
        /// Grades the node's link from the rssi text and keeps its two network warnings in the
        /// errors list in step. Error rows are arrays of severity, node number, component name,
        /// message and advice. Rows are matched on node number and exact message text, including
        /// the trailing space in "Network connection lost! ". It returns true for a usable link or
        /// a battery-typed node, and false when the node or hop is lost, when an excluded node has
        /// no reading, or on any exception.
        /// </summary>
        public bool setConnectionRf(string hopNode, string rssi, string rssiHex = "", string rssiHoppunt = "", string rssiHexHoppunt = "")
        {
            //-110  - 0
            //-90   - 1
            //-80   - 2
            //-70   - 3
            //-60   - 4
            //0     - 5
            try
            {
                // "00" is treated as no reading even though it would parse. A non-numeric rssi
                // also goes to the no-reading branches below.
                if (rssi != "00" && int.TryParse(rssi, out int rssiValue))
                {

                    // The checks are not exclusive, so each lower threshold overwrites the grade
                    // set before it. For example, -85 passes the < -60, < -70 and < -80 checks and
                    // ends at grade 2, while -60 stays at 5.
                    if (rssiValue >= -60)
                    {
                        connectionStrength = 5;
                        connectionStrengthImg = Resources.signalStrength_5;
                    }
                    if (rssiValue < -60)
                    {
                        connectionStrength = 4;
                        connectionStrengthImg = Resources.signalStrength_4;
                    }
                    if (rssiValue < -70)
                    {
                        connectionStrength = 3;
                        connectionStrengthImg = Resources.signalStrength_3;
                    }
                    if (rssiValue < -80)
                    {
                        connectionStrength = 2;
                        connectionStrengthImg = Resources.signalStrength_2;
                    }
                    // Below -90 the node gets a severity "2" "not optimal" warning, and any "lost"
                    // row for it is removed first so the two never coexist.
                    if (rssiValue < -90)
                    {
                        connectionStrength = 1;
                        connectionStrengthImg = Resources.signalStrength_1;

                        // If the existence checks throw, the catch still adds the warning row
                        // without checking for an existing one.
                        try
                        {
                            if (errors.Exists(x => x[1] == getNodenumber() && x[3] == "Network connection lost! "))
                            {
                                errors.RemoveAll(x => x[1] == getNodenumber() && x[3] == "Network connection lost! ");
                            }
                            if (!errors.Exists(x => x[1] == getNodenumber() && x[3] == "Network connection not optimal! Some messages are not received..."))
                            {
                                errors.Add(new string[5] {"2", getNodenumber(), getComponentName(), "Network connection not optimal! Some messages are not received...", "For wireless connections, check if this warning stays and if so, install a repeater.  For wired, check if component is connected and has power." });
                            }
                        }
                        catch (Exception)
                        {
                            errors.Add(new string[5] { "2", getNodenumber(), getComponentName(), "Network connection not optimal! Some messages are not received...", "For wireless connections, check if this warning stays and if so, install a repeater.  For wired, check if component is connected and has power." });
                        }
                    }
                    // Below -110 the link counts as lost. The warning is swapped for a severity
                    // "3" "lost" row and the method returns false before any hop or hex values are
                    // stored.
                    if (rssiValue < -110)
                    {
                        connectionStrength = 0;
                        connectionStrengthDBm = "-";
                        connectionHop = "-";
                        connectionStrengthHex = "";
                        try
                        {
                            if (errors.Exists(x => x[1] == getNodenumber() && x[3] == "Network connection not optimal! Some messages are not received..."))
                            {
                                errors.RemoveAll(x => x[1] == getNodenumber() && x[3] == "Network connection not optimal! Some messages are not received...");
                            }
                            if (!errors.Exists(x => x[1] == getNodenumber() && x[3] == "Network connection lost! "))
                            {
                                errors.Add(new string[5] { "3", getNodenumber(), getComponentName(), "Network connection lost! ", "For wireless connections, check if component has power or install a repeater.  For wired, check if component is connected and has power." });
                            }
                        }
                        catch (Exception)
                        {
                            errors.Add(new string[5] { "3", getNodenumber(), getComponentName(), "Network connection lost! ", "For wireless connections, check if component has power or install a repeater.  For wired, check if component is connected and has power." });
                        }
                        return false;
                    }
                    // From here the reading lies between -110 and 0 or above. The direct link's
                    // dBm text is set, and the hop is reset to "-" before the hop check.
                    connectionStrengthDBm = rssi + " dBm";
                    connectionHop = "-";
                    // A hop is recorded only when hopNode is non-empty and differs from this
                    // node's own number.
                    if (hopNode != Nodenumber && hopNode != "")
                    {
                        connectionHop = hopNode;
                        // The hop RSSI is graded with the same overwriting cascade as the direct
                        // link, e.g. -72 ends at grade 3. An unparsable hop reading or "00" leaves
                        // the previous hop values unchanged.
                        if (rssiHoppunt != "00" && int.TryParse(rssiHoppunt, out int y))
                        {

                            if (y >= -60)
                            {
                                connectionHopStrength = 5;
                                connectionHopStrengthImg = Resources.signalStrength_5;
                            }
                            if (y < -60)
                            {
                                connectionHopStrength = 4;
                                connectionHopStrengthImg = Resources.signalStrength_4;
                            }
                            if (y < -70)
                            {
                                connectionHopStrength = 3;
                                connectionHopStrengthImg = Resources.signalStrength_3;
                            }
                            if (y < -80)
                            {
                                connectionHopStrength = 2;
                                connectionHopStrengthImg = Resources.signalStrength_2;
                            }
                            if (y < -90)
                            {
                                connectionHopStrength = 1;
                                connectionHopStrengthImg = Resources.signalStrength_1;
                            }
                            // A lost hop returns false here, before connectionStrengthHex is
                            // stored and before this node's warnings are cleaned up below.
                            if (y < -110)
                            {
                                connectionHopStrength = 0;
                                connectionHopStrengthDBm = "-";
                                connectionHopStrengthHex = "";

                                return false;
                            }
                            connectionHopStrengthHex = rssiHexHoppunt;
                            connectionHopStrengthDBm = rssiHoppunt + " dBm";
                        }
                    }

                    // The hex text is stored only for a link that was not lost, and for a hop that
                    // was not lost when there is one.
                    connectionStrengthHex = rssiHex;
                    try
                    {
                        if (errors.Exists(x => x[1] == getNodenumber() && x[3] == "Network connection lost! "))
                        {
                            errors.RemoveAll(x => x[1] == getNodenumber() && x[3] == "Network connection lost! ");
                        }
                        // The "not optimal" warning is cleared only at -90 or better. A reading of
                        // -95 keeps the warning added above, yet the method still returns true.
                        if (rssiValue >= -90 && errors.Exists(x => x[1] == getNodenumber() && x[3] == "Network connection not optimal! Some messages are not received..."))
                        {
                            errors.RemoveAll(x => x[1] == getNodenumber() && x[3] == "Network connection not optimal! Some messages are not received...");
                        }
                    }
                    catch (Exception)
                    {


                    }
                    // Reached for any graded reading from -110 upward whose hop, if present, was
                    // not lost.
                    return true;
                }
                else if (!nodeNetworkRow[2].ToLower().Contains("bat") && nodeNetworkRow[0] != "132" && nodeNetworkRow[0] != "133" && nodeNetworkRow[1] != "132" && nodeNetworkRow[1] != "133" && nodeNetworkRow[0] != "1")
                {
                    // No usable reading for a node that is not battery-typed, with column 0 not
                    // "1" and columns 0 and 1 not 132 or 133. Such a node is treated as lost: its
                    // warning becomes the "lost" row, and the method falls through to return
                    // false.
                    connectionStrength = 0;
                    connectionStrengthDBm = "-";
                    connectionHop = "-";
                    connectionStrengthHex = "";

                    try
                    {
                        if (errors.Exists(x => x[1] == getNodenumber() && x[3] == "Network connection not optimal! Some messages are not received..."))
                        {
                            errors.RemoveAll(x => x[1] == getNodenumber() && x[3] == "Network connection not optimal! Some messages are not received...");
                        }
                        if (!errors.Exists(x => x[1] == getNodenumber() && x[3] == "Network connection lost! "))
                        {
                            errors.Add(new string[5] { "3", getNodenumber(), getComponentName(), "Network connection lost! ", "For wireless connections, check if component has power or install a repeater.  For wired, check if component is connected and has power." });
                        }
                    }
                    catch (Exception)
                    {
                        errors.Add(new string[5] { "3", getNodenumber(), getComponentName(), "Network connection lost! ", "For wireless connections, check if component has power or install a repeater.  For wired, check if component is connected and has power." });
                    }
                }
                else if (nodeNetworkRow[2].ToLower().Contains("bat"))
                {
                    // A battery-typed node with no usable reading gets grade -1. Both network
                    // warnings are cleared, and the method returns true.
                    connectionStrength = -1;
                    connectionStrengthDBm = "-";
                    connectionHop = "-";
                    connectionStrengthHex = "";

                    try
                    {
                        if (errors.Exists(x => x[1] == getNodenumber() && x[3] == "Network connection lost! "))
                        {
                            errors.RemoveAll(x => x[1] == getNodenumber() && x[3] == "Network connection lost! ");
                        }
                        if (errors.Exists(x => x[1] == getNodenumber() && x[3] == "Network connection not optimal! Some messages are not received..."))
                        {
                            errors.RemoveAll(x => x[1] == getNodenumber() && x[3] == "Network connection not optimal! Some messages are not received...");
                        }
                    }
                    catch (Exception)
                    {

                    }
                    return true;
                }
                else
                {
                    // Node numbers excluded above also get grade -1 with both warnings cleared,
                    // but the method falls through to return false.
                    connectionStrength = -1;
                    connectionStrengthDBm = "-";
                    connectionHop = "-";
                    connectionStrengthHex = "";

                    try
                    {
                        if (errors.Exists(x => x[1] == getNodenumber() && x[3] == "Network connection lost! "))
                        {
                            errors.RemoveAll(x => x[1] == getNodenumber() && x[3] == "Network connection lost! ");
                        }
                        if (errors.Exists(x => x[1] == getNodenumber() && x[3] == "Network connection not optimal! Some messages are not received..."))
                        {
                            errors.RemoveAll(x => x[1] == getNodenumber() && x[3] == "Network connection not optimal! Some messages are not received...");
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            catch (Exception)
            {

            }
            // Reached by the lost-node branch, the excluded-node branch and any exception caught
            // by the outer try.
            return false;
        }
    }
}
