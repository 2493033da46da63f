/*
 * Shared base for network components. It keeps one node's row from the network table, a driver
 * handle, and lists of status, sensor, settings and error rows that the UI reads through getters.
 * setupComponent must be called first, because every refresh and setter reads nodeNetworkRow and
 * driver. refreshParams rebuilds all lists from the row and then calls the derived hooks in a
 * fixed order: driver values, ModBus table, optional service parameters, errors. The setters
 * update a list entry by position or by display name and let derived classes push the change to
 * the node.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace WeldaVo
{
     [Serializable]
    public abstract partial class ClassComponentsBase:ClassComponentsInterface
    {
        /// <summary>
        /// Set by the derived constructor to itself, so buildUserControl passes the concrete
        /// component to the control.
        /// </summary>
        protected ClassComponentsInterface child;
        protected string componentName = null;
        protected Image componentImage = null;
        protected string[,] modBusAddressList;
        /// <summary>
        /// One row of the network table. Indices read here: 0 node number, 1 compared against 100
        /// for the link type, 2 type text, 4 connection code, 5 parent, 7 shown in parentheses
        /// after the status, 8 status text, 10 ventilation %, 11 target, 12 absolute level, 13
        /// sensor request, 14 overrule, 15 capacity, 18 temperature times ten, 19 second status on
        /// longer rows.
        /// </summary>
        protected string[] nodeNetworkRow = null;
        protected string productVersion = null;
        protected string productSerial = null;
        protected string softwareVersion = null;
        protected string location = null;
        protected string communication = null;
        /// <summary>
        /// Each list holds string arrays and is replaced, not cleared, on every refreshParams.
        /// References taken through the getters before a refresh therefore keep the old data.
        /// </summary>
        protected List<string[]> status;
        protected List<string[]> sensorValues;
        protected List<string[]> fanCalib;
        /// <summary>
        /// Entries are key, display name, value. serviceSettings entries are name, a second field,
        /// value, and both setters write column 2.
        /// </summary>
        protected List<string[]> userSettings;
        protected List<string[]> serviceSettings;
        protected List<string[]> errors;
        protected List<string[]> fanPerform;
        protected bool connectionOk;

        /// <summary>
        /// Not serialized, so after deserialization these are null until setupComponent and
        /// buildComponentUserControl run again.
        /// </summary>
        [NonSerialized]
        protected ModuleDriver_2013 driver = null;
        [NonSerialized]
        protected FormNetworkTree fnt = null;
        [NonSerialized]
        protected UserControlDefault ucd = null;
        #region getters





















        #endregion getters

        #region Setup

        /// <summary>
        /// Must run before refreshParams or any setter, since those read both values.
        /// </summary>
        public virtual void setupComponent(ModuleDriver_2013 driver, string[] nodeNetworkRow)
        {
            this.nodeNetworkRow = nodeNetworkRow;
            this.driver = driver;
        }

        /// <summary>
        /// Stores the form first because buildUserControl reads this.fnt.
        /// </summary>
        public void buildComponentUserControl(FormNetworkTree fnt)
        {
            this.fnt = fnt;
            buildUserControl();
        }

        public void buildUserControl()
        {
            this.ucd = new UserControlDefault(this.fnt, child);
            // Registers the new control with the form so it can show the component details.
            this.fnt.addComponentDetailsCallback(ucd);
        }

        /// <summary>
        /// Only asks the driver to load the node's defaults. The lists here keep their old values
        /// until the next refreshParams.
        /// </summary>
        public void setToDefaults()
        {
            driver.node_loadDefaults(getNodenumber());
        }

        /// <summary>
        /// The base passes no extraInfo, so a flow capacity goes to the box property.
        /// </summary>
        public virtual object createPropertyGrid()
        {
            return setPropertiesPropertygrid(userSettings);
        }

        /// <summary>
        /// Builds a property grid that shows only the settings this component has. It matches each
        /// entry's display name (column 1) from convertSettingsName and parses its value (column
        /// 2). extraInfo picks which property receives the flow capacity: 0 box, 1 CO2, 2 RH, 3
        /// sensorless, and any other value shows none. Values of 4 or more also hide the four
        /// manual settings. Unknown names are ignored.
        /// </summary>
        public PropertyGridClass setPropertiesPropertygrid(List<string[]> userSettings, int extraInfo = 0)
        {
            // Stays null when there are no settings, and that null is what gets returned.
            PropertyGridClass m_PropertyGrid = null;

            if (userSettings.Count != 0)
            {
                m_PropertyGrid = new PropertyGridClass();

                // Hides every property first, so only the cases matched below become visible.
                m_PropertyGrid.clearAllParameterVisible();

                foreach (var item in userSettings)
                {
                    switch (item[1])
                    {
                        case "Automatic minimum level (%)":
                            m_PropertyGrid.minAuto = int.Parse(item[2]);
                            m_PropertyGrid.setParameterVisible("minAuto");
                            break;

                        case "Automatic maximum level (%)":
                            m_PropertyGrid.maxAuto = int.Parse(item[2]);
                            m_PropertyGrid.setParameterVisible("maxAuto");
                            break;

                        case "Flow capacity (m³/h)":
                            if (extraInfo == 1)
                            {
                                m_PropertyGrid.capacityCo2 = int.Parse(item[2]);//capacity co2
                                m_PropertyGrid.setParameterVisible("capacityCo2");
                            }
                            else if (extraInfo == 2)
                            {
                                m_PropertyGrid.capacityRh = int.Parse(item[2]);//capacity rh
                                m_PropertyGrid.setParameterVisible("capacityRh");
                            }
                            else if (extraInfo == 3)
                            {
                                m_PropertyGrid.capacitySensorless = int.Parse(item[2]);//capacity sensorless
                                m_PropertyGrid.setParameterVisible("capacitySensorless");
                            }
                            else if (extraInfo == 0 && item[2] != "0" && item[2] != "-")
                            {
                                // In the box case a capacity of "0" or "-" leaves the property
                                // hidden.
                                m_PropertyGrid.capacityBox = int.Parse(item[2]);//capacity box
                                m_PropertyGrid.setParameterVisible("capacityBox");
                            }
                            break;

                        case "Manual button 1 level (%)":
                            if (extraInfo < 4)
                            {
                                m_PropertyGrid.man1 = int.Parse(item[2]);
                                m_PropertyGrid.setParameterVisible("man1");
                            }
                            break;

                        case "Manual button 2 level (%)":
                            if (extraInfo < 4)
                            {
                                m_PropertyGrid.man2 = int.Parse(item[2]);
                                m_PropertyGrid.setParameterVisible("man2");
                            }
                            break;

                        case "Manual button 3 level (%)":
                            if (extraInfo < 4)
                            {
                                m_PropertyGrid.man3 = int.Parse(item[2]);
                                m_PropertyGrid.setParameterVisible("man3");
                            }
                            break;

                        case "Manual time (min)":
                            if (extraInfo < 4)
                            {
                                m_PropertyGrid.manTime = int.Parse(item[2]);
                                m_PropertyGrid.setParameterVisible("manTime");
                            }
                            break;

                        case "CO2 setpoint (ppm)":
                            m_PropertyGrid.co2Setpoint = int.Parse(item[2]);
                            m_PropertyGrid.setParameterVisible("co2Setpoint");
                            break;

                        case "CO2 algoritme":
                            // The stored number is turned into the enum name first. A number with
                            // no named member makes GetName return null and Enum.Parse throw,
                            // which ends the whole build; int.Parse also throws on text such as
                            // "-".
                            m_PropertyGrid.co2Algoritme = (PropertyGridClass.co2Algoritmes)Enum.Parse(typeof(PropertyGridClass.co2Algoritmes), Enum.GetName(typeof(PropertyGridClass.co2Algoritmes), int.Parse(item[2])));
                            m_PropertyGrid.setParameterVisible("co2Algoritme");
                            break;

                        case "RH setpoint (%)":
                            m_PropertyGrid.rhSetpoint = int.Parse(item[2]);
                            m_PropertyGrid.setParameterVisible("rhSetpoint");
                            break;

                        case "RH delta":
                            m_PropertyGrid.rhDelta = (PropertyGridClass.onOffModes)Enum.Parse(typeof(PropertyGridClass.onOffModes), Enum.GetName(typeof(PropertyGridClass.onOffModes), int.Parse(item[2])));
                            m_PropertyGrid.setParameterVisible("rhDelta");
                            break;

                        case "Temperature dependent":
                            m_PropertyGrid.tempDep = (PropertyGridClass.onOffModes)Enum.Parse(typeof(PropertyGridClass.onOffModes), Enum.GetName(typeof(PropertyGridClass.onOffModes), int.Parse(item[2])));
                            m_PropertyGrid.setParameterVisible("tempDep");
                            break;

                        case "ModBus address":
                            m_PropertyGrid.modBusAddress = int.Parse(item[2]);
                            m_PropertyGrid.setParameterVisible("modBusAddress");
                            break;

                        case "ModBus parameter address offset":
                            m_PropertyGrid.modBusOffset = (PropertyGridClass.modbusOffsetModes)Enum.Parse(typeof(PropertyGridClass.modbusOffsetModes), Enum.GetName(typeof(PropertyGridClass.modbusOffsetModes), int.Parse(item[2])));
                            m_PropertyGrid.setParameterVisible("modBusOffset");
                            break;

                        case "Switch mode":
                            m_PropertyGrid.switchMode = (PropertyGridClass.switchModes)Enum.Parse(typeof(PropertyGridClass.switchModes), Enum.GetName(typeof(PropertyGridClass.switchModes), int.Parse(item[2])));
                            m_PropertyGrid.setParameterVisible("switchMode");
                            break;

                        case "Switch value (%)":
                            m_PropertyGrid.switchValue = int.Parse(item[2]);
                            m_PropertyGrid.setParameterVisible("switchValue");
                            break;

                        case "Range (s)":
                            m_PropertyGrid.range = int.Parse(item[2]);
                            m_PropertyGrid.setParameterVisible("range");
                            break;

                        case "Hybride value (%)":
                            m_PropertyGrid.hybrid = int.Parse(item[2]);
                            m_PropertyGrid.setParameterVisible("hybrid");
                            break;

                        case "Type":
                            m_PropertyGrid.actType = (PropertyGridClass.actTypes)Enum.Parse(typeof(PropertyGridClass.actTypes), Enum.GetName(typeof(PropertyGridClass.actTypes), int.Parse(item[2])));
                            m_PropertyGrid.setParameterVisible("actType");
                            break;

                        default:
                            break;
                    }
                }
            }
            return m_PropertyGrid;
        }

        #endregion Setup

        #region Refresh

        /// <summary>
        /// Rebuilds every list from nodeNetworkRow. Connection code "0" counts as good, "10" as
        /// lost, and anything else as bad. With a bad or lost link only the error is recorded, and
        /// no driver call or derived hook runs.
        /// </summary>
        public void refreshParams(bool serviceParameters)
        {
            status = new List<string[]>();
            sensorValues = new List<string[]>();
            fanCalib = new List<string[]>();
            fanPerform = new List<string[]>();
            userSettings = new List<string[]>();
            serviceSettings = new List<string[]>();
            errors = new List<string[]>();
            // Starts true; only the two connection checks below clear it.
            connectionOk = true;

            // For example, code "3" gives the bad-connection error and code "10" the
            // lost-connection one.
            if (nodeNetworkRow[4] != "0" && nodeNetworkRow[4] != "10")
            {
                connectionOk = false;

                string[] error = new string[5];
                error[0] = "2";
                error[1] = getNodenumber();
                error[2] = getComponentName();
                error[3] = "Network connection bad! ";
                error[4] = "Check if component is connected (wired) and has power.";
                errors.Add(error);
            }
            else if (nodeNetworkRow[4] == "10")
            {
                connectionOk = false;

                string[] error = new string[5];
                error[0] = "3";
                error[1] = getNodenumber();
                error[2] = getComponentName();
                error[3] = "Network connection lost! ";
                error[4] = "Check if component is connected (wired) and has power.";
                errors.Add(error);
            }

            // A field value above 100 counts as RF, for example "120". A non-numeric value throws
            // out of refreshParams.
            communication = int.Parse(nodeNetworkRow[1]) > 100 ? "RF" : "Wired";
            softwareVersion = "N/A";
            productVersion = "N/A";
            // These defaults stay when the link is down or the version reads below are skipped.
            productSerial = "N/A";

            if (connectionOk)
            {
                // Version reads are skipped for types whose name contains "bat" and for the listed
                // numbers in field 0 or 1.
                if (!nodeNetworkRow[2].ToLower().Contains("bat") && nodeNetworkRow[0] != "132" && nodeNetworkRow[0] != "133" && nodeNetworkRow[1] != "132" && nodeNetworkRow[1] != "133")
                {
                    softwareVersion = driver.node_swVersionGet(nodeNetworkRow[0]);
                    // A zero reply from the driver is shown as N/A.
                    softwareVersion = softwareVersion != "0.0.0" ? softwareVersion : "N/A";

                    productVersion = driver.node_productVersionGet(nodeNetworkRow[0]);
                    productVersion = productVersion != "0" ? productVersion : "N/A";

                    productSerial = driver.node_serialGet(nodeNetworkRow[0]);
                    productSerial = productSerial != "0" ? productSerial : "N/A";
                }

                //Parameters
                //Mandatory
                if (nodeNetworkRow.Length < 20)
                {
                    // Rows shorter than 20 have no second status field. "-" means the node reports
                    // no status, so the parent's status is shown instead, or a placeholder when
                    // getParentStatus returns null.
                    if (nodeNetworkRow[8] == "-")
                    {
                        string parentStatus = ClassComponents.getParentStatus(getParent());
                        status.Add(new string[] { "Status", (parentStatus == null ? "[Status parent]" : parentStatus.ToUpper()) + " (" + nodeNetworkRow[7] + ")" });
                    }
                    else
                    {
                        status.Add(new string[] { "Status", nodeNetworkRow[8].ToUpper() + " (" + nodeNetworkRow[7] + ")" });
                    }
                }
                else
                {
                    //Boost component --> Status
                    if (nodeNetworkRow[8] == "-" && nodeNetworkRow[19] == "-")
                    {
                        string parentStatus = ClassComponents.getParentStatus(getParent());
                        status.Add(new string[] { "Status", (parentStatus == null ? "[Status parent]" : parentStatus.ToUpper()) + " (" + nodeNetworkRow[7] + ")" });
                    }
                    else
                    {
                        // Joins both status fields and brackets the second only when both are set.
                        // For example, field 8 "auto", field 19 "man2" and field 7 "12" give "AUTO
                        // [MAN2] (12)", while field 8 "-" gives "MAN2 (12)".
                        status.Add(new string[] { "Status", (nodeNetworkRow[8] != "-" ? nodeNetworkRow[8].ToUpper() : "") + (nodeNetworkRow[8] != "-" && nodeNetworkRow[19] != "-" ? " [" : "") + (nodeNetworkRow[19] != "-" ? nodeNetworkRow[19].ToUpper() : "") + (nodeNetworkRow[8] != "-" && nodeNetworkRow[19] != "-" ? "]" : "") + " (" + nodeNetworkRow[7] + ")" });
                    }
                }
                //Ventilation level
                if (nodeNetworkRow[10] != "-" && nodeNetworkRow[10] != "0")
                {
                    if (nodeNetworkRow[15] != "0")
                    {
                        // For example, level "40" and capacity "150" give "60m³/h (40% of
                        // 150m³/h)"; the "0" format rounds to whole units.
                        status.Add(new string[] { "Flow level (calculated)", (double.Parse(nodeNetworkRow[10]) * double.Parse(nodeNetworkRow[15]) / 100.0).ToString("0") + "m³/h (" + nodeNetworkRow[10] + "% of " + nodeNetworkRow[15] + "m³/h)" });
                    }
                    else
                    {
                        if (getComponentName() == "NornetixBox Focus")
                        {
                            // Only this component name falls back to the combined valve flows when
                            // its own capacity is 0. If those flows are also 0, the plain
                            // percentage is shown.
                            double valveFlows = ClassComponents.getValveFlows();
                            if (valveFlows != 0)
                            {
                                status.Add(new string[] { "Flow level (calculated)", (double.Parse(nodeNetworkRow[10]) * valveFlows / 100.0).ToString("0") + "m³/h (" + nodeNetworkRow[10] + "% of " + valveFlows + "m³/h)" });
                            }
                            else
                            {
                                status.Add(new string[] { "Ventilation level", nodeNetworkRow[10] + "%" });
                            }
                        }
                        else
                        {
                            status.Add(new string[] { "Ventilation level", nodeNetworkRow[10] + "%" });
                        }
                    }
                }

                //Absolute Ventilation level
                if (nodeNetworkRow[12] != "-")
                {
                    // The absolute level is shown only for these names, matched against the
                    // componentName that each derived constructor sets.
                    if (getComponentName() == "NornetixBox Focus"
                        || getComponentName() == "NornetixBox Silent"
                        || getComponentName() == "IQ-unit"
                        || getComponentName() == "Control unit Tronic"
                        || getComponentName() == "Control unit Clima"
                        || getComponentName() == "Sensorless Control valve"
                        || getComponentName() == "Humidity Control valve"
                        || getComponentName() == "CO2 Control valve"
                        || getComponentName() == "Actuator")
                    {
                        status.Add(new string[] { "Absolute level", nodeNetworkRow[12] + "% (Target: " + nodeNetworkRow[11] + "%)" });
                    }
                }

                //Overrule value
                if (nodeNetworkRow[14] != "-")
                {
                    // 255 is displayed as not overruled, and any other value as a percentage.
                    status.Add(new string[] { "Overrule value (e.g. ModBus)", (nodeNetworkRow[14] == "255" ? "Not overruled" : nodeNetworkRow[14] + "%") });
                }

                //Sensor request value
                if (nodeNetworkRow[2].ToLower().Contains("rh") || nodeNetworkRow[2].ToLower().Contains("co2") || nodeNetworkRow[2].ToLower().Contains("switch"))
                {
                    // Shown only for type names containing rh, co2 or switch, compared in lower
                    // case.
                    status.Add(new string[] { "Sensor request value", nodeNetworkRow[13] + "%" });
                }

                //Sensor values
                //Mandatory
                if (nodeNetworkRow.Length > 19)
                {
                    try
                    {
                        // Field 18 is in tenths, so "215" gives "21.5". A value of 0 adds no
                        // entry, and a parse failure adds nothing.
                        string dTemp = (double.Parse(nodeNetworkRow[18]) / 10).ToString();
                        if (dTemp != "0")
                        {
                            sensorValues.Add(new string[] { "Temperature (°C)", dTemp });
                        }
                    }
                    catch (Exception)
                    { }
                }

                //Implicit
                getDriverValues();
                // Runs after getDriverValues because derived overrides read the userSettings and
                // sensorValues filled there. refreshErrors runs last for the same reason.
                refreshModBusParams();

                if (serviceParameters)
                {
                    refreshServiceParams();
                }

                refreshErrors();
            }
        }

        protected abstract void getDriverValues();

        /// <summary>
        /// Maps the status text in field 8 to its numeric code, for example "man2" gives "5" and
        /// "alrm" gives "128". Unknown text leaves the cell empty. It then copies row fields into
        /// the value cells; the actuator override calls this first and adds its own cells.
        /// </summary>
        protected virtual void refreshModBusParams()
        {
            string nodeStatus = "";

            // ToLower makes matching case-insensitive, and "auto" and "aut0" give the same code.
            switch (nodeNetworkRow[8].ToLower())
            {
                case "auto":
                    nodeStatus = "0";
                    break;

                case "aut0":
                    nodeStatus = "0";
                    break;

                case "aut1":
                    nodeStatus = "1";
                    break;

                case "aut2":
                    nodeStatus = "2";
                    break;

                case "aut3":
                    nodeStatus = "3";
                    break;

                case "man1":
                    nodeStatus = "4";
                    break;

                case "man2":
                    nodeStatus = "5";
                    break;

                case "man3":
                    nodeStatus = "6";
                    break;

                case "empt":
                    nodeStatus = "7";
                    break;

                case "cnt1":
                    nodeStatus = "8";
                    break;

                case "cnt2":
                    nodeStatus = "9";
                    break;

                case "cnt3":
                    nodeStatus = "10";
                    break;

                case "alrm":
                    nodeStatus = "128";
                    break;

                default:
                    break;
            }

            modBusAddressList[1, 1] = nodeStatus;
            // Row 2 gets the absolute level (field 12), row 9 the parent node, and row 0 column 4
            // the overrule value.
            modBusAddressList[2, 1] = nodeNetworkRow[12];
            modBusAddressList[9, 1] = nodeNetworkRow[5];
            modBusAddressList[0, 4] = nodeNetworkRow[14];
            modBusAddressList[9, 4] = "?";
        }

        protected abstract void refreshServiceParams();

        protected abstract void refreshErrors();

        #endregion Refresh

        #region Parameter Setters

        /// <summary>
        /// Stores the value as given. Overrides call this before sending to the node, so an
        /// out-of-range pos throws here before any driver call.
        /// </summary>
        public virtual void setParamUserSettings(int pos, string value)
        {
            userSettings[pos][2] = value;
        }

        /// <summary>
        /// Finds the first entry with this display name and passes the converted value to the
        /// virtual overload, so a derived override receives digits rather than words. Unknown names
        /// do nothing.
        /// </summary>
        public void setParamUserSettings(string settingName, string value)
        {
            for (int i = 0; i < userSettings.Count; i++)
            {
                if (userSettings[i][1] == settingName)
                {
                    setParamUserSettings(i, valueConverting(value));
                    break;
                }
            }
        }

        /// <summary>
        /// Stores the value as given. Overrides call this first, so an out-of-range pos throws
        /// before any driver write.
        /// </summary>
        public virtual void setParamServiceSettings(int pos, string value)
        {
            serviceSettings[pos][2] = value;
        }

        /// <summary>
        /// The row of paraList whose name is shown at service position pos. Parameters that read
        /// back empty get no service row, so later positions no longer follow the table.
        /// </summary>
        protected int paraRow(string[,] paraList, int pos)
        {
            for (int i = 0; i < paraList.GetLength(0); i++)
            {
                if (paraList[i, 1].ToUpper() == serviceSettings[pos][0])
                {
                    return i;
                }
            }
            // No name matched, so this assumes no earlier parameter was skipped; for example, pos
            // 3 gives row 2.
            return pos - 1;
        }

        /// <summary>
        /// Unlike the user-settings overload, this passes the value unconverted. The actuator
        /// override converts it before writing a parameter.
        /// </summary>
        public void setParamServiceSettings(string settingName, string value)
        {
            for (int i = 0; i < serviceSettings.Count; i++)
            {
                if (serviceSettings[i][0] == settingName)
                {
                    setParamServiceSettings(i, value);
                    break;
                }
            }
        }

        #endregion Parameter Setters

        #region Getters/Setters

        public string getNodenumber()
        {
            // Throws if setupComponent has not set the row yet.
            return nodeNetworkRow[0];
        }

        public Image getImage()
        {
            return componentImage;
        }

        public string getParent()
        {
            return nodeNetworkRow[5];
        }

        public string getComponentName()
        {
            return componentName;
        }

        public string getProductVersion()
        {
            return productVersion;
        }

        public string getProductSerial()
        {
            return productSerial;
        }

        public string getSoftwareVersion()
        {
            return softwareVersion;
        }

        public List<string[]> getStatus()
        {
            // Returns the live list, so a caller's changes stay visible until the next
            // refreshParams replaces it.
            return status;
        }

        public List<string[]> getSensorValues()
        {
            return sensorValues;
        }

        public List<string[]> getFanPerform()
        {
            return fanPerform;
        }

        public List<string[]> getFanCalib()
        {
            return fanCalib;
        }

        public string[,] getModBusAddressList()
        {
            return modBusAddressList;
        }

        public List<string[]> getUserSettings()
        {
            return userSettings;
        }

        public List<string[]> getServiceSettings()
        {
            return serviceSettings;
        }

        public void setLocation(string location)
        {
            this.location = location;
        }

        public string getLocation()
        {
            return location;
        }

        public string getCommunication()
        {
            return communication;
        }

        public List<string[]> getErrors()
        {
            return errors;
        }

        #endregion Getters/Setters

        #region Helpers

        /// <summary>
        /// Maps the node's short setting names, compared in lower case, to the display names stored
        /// in userSettings and matched by setPropertiesPropertygrid. Both "offfset" and "offset"
        /// map to the same name, and an unknown name gives "".
        /// </summary>
        protected string convertSettingsName(string shortDescription)
        {
            switch (shortDescription.ToLower())
            {
                case "address":
                    return ("ModBus address");

                case "offfset":
                    return ("ModBus parameter address offset");

                case "offset":
                    return ("ModBus parameter address offset");

                case "automin":
                    return ("Automatic minimum level (%)");

                case "automax":
                    return ("Automatic maximum level (%)");

                case "capacity":
                    return ("Flow capacity (m³/h)");

                case "temp dependent":
                    return ("Temperature dependent");

                case "co2 setpoint":
                    return ("CO2 setpoint (ppm)");

                case "rh setpoint":
                    return ("RH setpoint (%)");

                case "rh delta":
                    return ("RH delta");

                case "manual 1":
                    return ("Manual button 1 level (%)");

                case "manual 2":
                    return ("Manual button 2 level (%)");

                case "manual 3":
                    return ("Manual button 3 level (%)");

                case "manual timeout":
                    return ("Manual time (min)");

                case "switch mode":
                    return ("Switch mode");

                case "switch value":
                    return ("Switch value (%)");

                case "range":
                    return ("Range (s)");

                case "hybrid value":
                    return ("Hybride value (%)");

                case "actuator type":
                    return ("Type");

                case "press total":
                    return ("Total pressure (Pa)");

                case "press out":
                    return ("Pressure @ output (Pa)");

                case "press valve 2":
                    return ("Pressure @ valve 2 (Pa)");

                case "press valve 3":
                    return ("Pressure @ valve 3 (Pa)");

                case "press valve 4":
                    return ("Pressure @ valve 4 (Pa)");

                case "press valve 5":
                    return ("Pressure @ valve 5 (Pa)");

                case "press valve 6":
                    return ("Pressure @ valve 6 (Pa)");

                case "press valve 7":
                    return ("Pressure @ valve 7 (Pa)");

                case "power now":
                    return ("Current power (W)");

                case "power avg":
                    return ("Average power (W)");

                case "power max":
                    return ("Maximum power (W)");

                default:
                    return ("");
            }
        }

        protected string valueConverting(string value)
        {
            // Turns word values into digits, ignoring case, and several words share a digit.
            // Anything else, numbers included, passes through unchanged, so applying it twice
            // gives the same result as applying it once.
            switch (value.ToLower())
            {
                case "on":
                    return ("1");

                case "off":
                    return ("0");

                case "overrule":
                    return ("0");

                case "alarm":
                    return ("0");

                case "heatpump":
                    return ("1");

                case "presence":
                    return ("2");

                case "input":
                    return ("0");

                case "transit":
                    return ("1");

                case "output":
                    return ("2");

                case "m0":
                    return ("0");

                case "m1":
                    return ("1");

                case "m2":
                    return ("2");

                case "m3":
                    return ("3");

                case "m4":
                    return ("4");

                case "m5":
                    return ("5");

                default:
                    return (value);
            }
        }

        #endregion Helpers
    }
}
