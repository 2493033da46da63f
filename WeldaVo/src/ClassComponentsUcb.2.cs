/*
 * Models one controller node that can be a plain user controller, a CO2 or humidity sensor, a
 * battery controller, or a box-mounted CO2 or humidity sensor, and shows its data through the base
 * component's lists and Modbus table. setupComponent reads the node row to set kindOfComponent and
 * relabel the Modbus table, and that kind then picks the branch in every later method.
 * getDriverValues fills configs, userSettings and sensorValues from the driver, and the refresh
 * methods copy those lists into the Modbus table, service rows and error rows. The setter methods
 * write back by position, so they depend on the list order that getDriverValues and
 * refreshServiceParams built.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo

{
    [Serializable]
    class ClassComponentsUcb : ClassComponentsBase
    {
        public static string classDescription = "uc";

        /// <summary>
        /// Set only in setupComponent; it stays 0 whenever the type string matches no case there,
        /// including box-sensor rows of an unknown type.
        /// </summary>
        private int kindOfComponent = 0;        //0: uc, 1: uco2, 2: rh, 3: ucbat, 4: box co2, 5: box rh
        /// <summary>
        /// Filled by getDriverValues, which rewrites columns 1 and 2 in place to their converted
        /// forms; setParamUserSettings reads column 0 by the same position as the user setting.
        /// </summary>
        private List<string[]> configs; //(0)cparaid; (1)setting; (2)configname;        
        /// <summary>
        /// Filled only for kinds 4 and 5 by refreshServiceParams; per row, column 0 is the id used
        /// when writing, column 1 the value and column 2 the shown name.
        /// </summary>
        private List<string[]> sensorCtrlPara; // ducobox stuff

        /// <summary>
        /// Builds a table of ten rows by six columns: columns 0 to 2 hold a read-side name, value
        /// and description, and columns 3 to 5 a write-side name, value and description, as later
        /// code puts measurements in column 1 and settings in column 4. Row 8 is blank in every
        /// column.
        /// </summary>
        public ClassComponentsUcb()
        {
            child = this;        //From this child to the base class

            //Presetted values
            componentImage = Properties.Resources.Component_Bedieningsschakelaar; //Type specific picture
            componentName = "User controller";                                                                       //Type specific name

            //Presetting modbusAddressList
            modBusAddressList = new string[,] { 
                { "Type module", "14", "Every kind of component has it's own typenumber.", "Overrule ventilation level (%)", "",  "Overrule associated ventilation intake levels with the desired level (100% is open)."},
                { "Status", "", "Zone status:  \n" +
                                "0: Automatic; "+
                                "1: Automatic timer 10min; "+
                                "2: Automatic timer 20min; "+
                                "3: Automatic timer 30min; "+
                                "4: Manual 1; "+
                                "5: Manual 2; "+
                                "6: Manual 3; "+
                                "7: Empty House; "+
                                "Hoogste bit 1: alarm active",  "", "", "" },
                { "Ventilation level (%)", "", "Percentage of ventilation which is needed in this zone (0-100%).",  "", "", "" },
                { "Temperature (°C)", "", "Temperature value, measured in the airflow.",  "", "", "" },
                { "", "", "", "Setting: Manual button 1 level (%)", "", "Manual ventilation extract level of button 1.\nDefault: 10%" },
                { "", "", "", "Setting: Manual button 2 level (%)", "", "Manual ventilation extract level of button 2.\nDefault: 50%"},
                { "", "", "", "Setting: Manual button 3 level (%)", "", "Manual ventilation extract level of button 3.\nDefault: 100%"},
                { "", "", "", "Setting: Manual time (min)", "", "Time before the Manual mode returns to Auto mode.\nDefault: 15 min or 480 min (in NornetixTronic)"},
                {"", "", "", "", "", ""},

                { "Zone", "", "Identification of zone.  Node address of parent component (e.g. Valve, NornetixBox...).", "Action", "", "Parameter to change the status of a component: " +
                                                                                                                                                      "-1: neutral (permanent); " +
                                                                                                                                                      "0: Identify for 15 min. (Blue LED); " +
                                                                                                                                                      "1: Manual 1; " +
                                                                                                                                                       "2: Manual 2; " +
                                                                                                                                                       "3: Manual 3; " +
                                                                                                                                                       "4: Automatic; " +
                                                                                                                                                       "5: Manual 1 (permanent)/Empty Home; " +
                                                                                                                                                       "6: Manual 2 (permanent); " +
                                                                                                                                                       "7: Manual 3 (permanent)" }
            };
        }

        /// <summary>
        /// Use this function for initialisation.
        /// </summary>
        public override void setupComponent(ModuleDriver_2013 driver, string[] nodeNetworkRow)
        {            
            // The base setup runs first, so nodeNetworkRow is available, and the variant labels
            // below overwrite the defaults set in the constructor.
            base.setupComponent(driver, nodeNetworkRow);

            // A column 1 value of "132" or "133" selects the box variants (kinds 4 and 5), and any
            // other value selects the wall variants; column 2 is the type name, compared
            // case-insensitively. For example, column 1 "10" with type "UcCO2" gives kind 1.
            if (nodeNetworkRow[1] != "132" && nodeNetworkRow[1] != "133") //Boxsensoren
            {
                switch (nodeNetworkRow[2].ToLower())               
                {
                    case "ucco2":
                        kindOfComponent = 1;
                        componentName = "CO2 Sensor";                          //Type specific name
                        
                        //Set the modbus texts
                        modBusAddressList[0, 1] = "15"; // type
                        // The CO2 variant reuses the read side of row 4 for the CO2 reading and
                        // the write side of row 1 for the setpoint, while the read side of row 1
                        // still shows Status.
                        modBusAddressList[4, 0] = "CO2 (ppm)";
                        modBusAddressList[4, 2] = "CO2 value, measured in the airflow.";                        
                        modBusAddressList[1, 3] = "Setting: CO2 setpoint (ppm)";
                        modBusAddressList[1, 5] = "The setpoint for the CO2 algorithm. The algorithm will try to get the CO2 in this room below this value.  \nDefault: 800ppm";
                        break;
                    case "ucrh":
                        kindOfComponent = 2;
                        componentName = "Humidity Sensor";                                        //Type specific name
                        
                        //Set the modbus texts
                        modBusAddressList[0, 1] = "16"; // type
                        // The humidity variant reuses the read side of row 5 for RH, and the write
                        // sides of rows 2 and 3 for the setpoint and the delta option.
                        modBusAddressList[5, 0] = "RH (%)";
                        modBusAddressList[5, 2] = "RH value, measured in the airflow.";                        
                        modBusAddressList[2, 3] = "Setting: RH setpoint (%)";
                        modBusAddressList[2, 5] = "The setpoint for the RH algorithm. The algorithm will try to get the RH in this room below this value.  \nDefault: 60%";
                        modBusAddressList[3, 3] = "Setting: RH delta";
                        modBusAddressList[3, 5] = "An option for the RH algorithm. The algorithm will take action when there is a delta-rise of the relative humidity value.  \nDefault: OFF (0)";
                        break;
                    case "ucbat":
                        kindOfComponent = 3;
                        // The two lines below blank the temperature name and description in row 3,
                        // and getDriverValues reads no temperature for this kind, since it only
                        // does so for kinds below 3.
                        componentName = "User controller (battery)";                                        //Type specific name                        
                        //Set the modbus texts
                        modBusAddressList[3, 0] = "";
                        modBusAddressList[3, 2] = "";
                        componentImage = Properties.Resources.Component_Bedieningsschakelaar;                  //Type specific picture
                        break;
                    default:
                        break;
                }

            }
            else
            {
                switch (nodeNetworkRow[2].ToLower()) //type
                {
                    case "ucco2":
                        kindOfComponent = 4;
                        // Box variants show "-" as their type number in place of a numeric type,
                        // and otherwise get the same row labels as the matching wall sensor.
                        componentName = "CO2 Boxsensor";                          //Type specific name
                        componentImage = Properties.Resources.Component_Boxsensor;                  //Type specific picture

                        //Set the modbus texts
                        modBusAddressList[0, 1] = "-"; // type
                        modBusAddressList[4, 0] = "CO2 (ppm)";
                        modBusAddressList[4, 2] = "CO2 value, measured in the airflow.";
                        modBusAddressList[1, 3] = "Setting: CO2 setpoint (ppm)";
                        modBusAddressList[1, 5] = "The setpoint for the CO2 algorithm. The algorithm will try to get the CO2 in this room below this value.  \nDefault: 800ppm";
                        break;
                    case "ucrh":
                        kindOfComponent = 5;
                        componentName = "Humidity Boxsensor";                                        //Type specific name
                        componentImage = Properties.Resources.Component_Boxsensor;                  //Type specific picture

                        //Set the modbus texts
                        modBusAddressList[0, 1] = "-"; // type
                        modBusAddressList[5, 0] = "RH (%)";
                        modBusAddressList[5, 2] = "RH value, measured in the airflow.";
                        modBusAddressList[2, 3] = "Setting: RH setpoint (%)";
                        modBusAddressList[2, 5] = "The setpoint for the RH algorithm. The algorithm will try to get the RH in this room below this value.  \nDefault: 60%";
                        modBusAddressList[3, 3] = "Setting: RH delta";
                        modBusAddressList[3, 5] = "An option for the RH algorithm. The algorithm will take action when there is a delta-rise of the relative humidity value.  \nDefault: OFF (0)";
                        break;
                    // A box row of another type keeps kind 0 and is treated as a plain user
                    // controller from then on, although getDriverValues still marks it On-board.
                    default:
                        break;
                }            
            }
        }
        
        /// <summary>
        /// Appends to userSettings and sensorValues and does not clear them, so a reading already
        /// present is detected by name below rather than added again.
        /// </summary>
        protected override void getDriverValues()
        {
            configs = new List<string[]>();
            
            //onboard do not communicate
            if (nodeNetworkRow[1] == "132" || nodeNetworkRow[1] == "133")
                communication = "On-board";
            
            // Each config row becomes one user setting, in the driver's order, so position j in
            // userSettings matches configs[j] when the list started empty.
            configs = driver.node_configGet(getNodenumber());
            for (int j = 0; j < configs.Count; j++)
            {
                configs[j][1] = valueConverting(configs[j][1]);
                configs[j][2] = convertSettingsName(configs[j][2]);
                // The row is stored as {id, name, value}, which swaps the order used in configs;
                // refreshModBusParams reads the value from index 2.
                userSettings.Add(new string[] { configs[j][0], configs[j][2], configs[j][1]});
            }

            //get the sensor values
            if (kindOfComponent < 3)
            {
                // Find returns null when no temperature entry exists, so s.Length throws and the
                // empty catch leaves tempFound false; the flag only blocks a second temperature
                // entry.
                bool tempFound = false;

                try
                {
                    string[] s = sensorValues.Find(x => x[0] == "Temperature (°C)");

                    if (s.Length != 0)
                        tempFound = true;
                }
                catch (Exception) { }

                if (tempFound == false)
                {
                    try
                    {
                        // Parameter "73" is scaled down by 10, so "215" becomes 21.5; a parse
                        // failure is caught and no temperature entry is added.
                        sensorValues.Add(new string[] { "Temperature (°C)", (double.Parse(driver.node_paraGet(getNodenumber(), "73")) / 10).ToString() });
                    }
                    catch (Exception) { }
                }
            }

            //CO2
            if (kindOfComponent == 1)
            {
                // The CO2 value is stored exactly as the driver returns it, with no scaling or
                // parsing, so refreshErrors parses this raw text.
                sensorValues.Add(new string[] { "CO2 (ppm)", driver.node_paraGet(getNodenumber(), "74")});
            }

            //Humidity
            if (kindOfComponent == 2)
            {
                try
                {
                    // Parameter "75" is scaled down by 100, so "4550" becomes 45.5; a parse
                    // failure leaves no RH entry.
                    sensorValues.Add(new string[] { "RH (%)", (double.Parse(driver.node_paraGet(getNodenumber(), "75")) / 100).ToString() });
                }
                catch (Exception) { }
            }

            //own box sensor (CO2 or humidity)
            if (kindOfComponent == 4 || kindOfComponent == 5)
            {
                // Per row, column 1 is matched by name, column 2 holds the reading and column 0 is
                // kept to pair the temperature with the same sensor.
                List<string[]> sensorInfo = driver.sensor_info(); // for adres so we can get temp value and humidity
                string LPval = "-1";

                for (int k = 0; k < sensorInfo.Count; k++)
                {
                    // Each matching row adds its own CO2 entry, and LPval keeps column 0 of the
                    // last match.
                    if (kindOfComponent == 4 && sensorInfo[k][1].ToLower().Contains("co2"))
                    {
                        sensorValues.Add(new string[] { "CO2 (ppm)", sensorInfo[k][2] });
                        LPval = sensorInfo[k][0];
                    }

                    if (kindOfComponent == 5 && sensorInfo[k][1].ToLower().Contains("rh"))
                    {
                        try
                        {
                            sensorValues.Add(new string[] { "RH (%)", (double.Parse(sensorInfo[k][2]) / 100).ToString() });
                        }
                        catch (Exception) { }

                        // LPval is updated even when the RH text failed to parse, so the
                        // temperature can still be found for that sensor.
                        LPval = sensorInfo[k][0];
                    }
                }

                bool tempFound = false;

                try
                {
                    // The same not-found pattern as above: a null result throws on s.Length and
                    // tempFound stays false.
                    string[] s = sensorValues.Find(x => x[0] == "Temperature (°C)");

                    if (s.Length != 0)
                        tempFound = true;
                }
                catch (Exception) { }

                if (tempFound == false)
                {
                    for (int k = 0; k < sensorInfo.Count; k++)
                    {
                        // If no CO2 or RH row matched, LPval is still "-1" and only a row whose
                        // column 0 is "-1" could qualify. Every matching row adds an entry, and
                        // later lookups with Find take the first one.
                        if (LPval == sensorInfo[k][0] && sensorInfo[k][1].ToLower().Contains("temp"))
                        {
                            try
                            {
                                sensorValues.Add(new string[] { "Temperature (°C)", (double.Parse(sensorInfo[k][2]) / 10).ToString() });
                            }
                            catch (Exception) { }
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// The base refresh runs first, and the cells below overwrite its values for this variant.
        /// </summary>
        protected override void refreshModBusParams()
        {
            base.refreshModBusParams();

            switch(kindOfComponent)
            {
                case 0://uc
                    // For kind 0, the first four user settings fill the four manual rows in order:
                    // button 1, 2 and 3 levels, then manual time.
                    modBusAddressList[4, 4] = userSettings.Count > 0 ? userSettings[0][2] : "";
                    modBusAddressList[5, 4] = userSettings.Count > 1 ? userSettings[1][2] : "";
                    modBusAddressList[6, 4] = userSettings.Count > 2 ? userSettings[2][2] : "";
                    modBusAddressList[7, 4] = userSettings.Count > 3 ? userSettings[3][2] : "";
                    try
                    {
                        // When no temperature entry exists, Find returns null, indexing it throws,
                        // and the catch leaves the cell unchanged.
                        modBusAddressList[3, 1] = sensorValues.Find(x => x[0] == "Temperature (°C)")[1];
                    }
                    catch (Exception) { }
                    break;
                case 1://uco2
                case 4://own CO2
                    // The manual rows are shifted by one because this variant's first user setting
                    // is the CO2 setpoint.
                    modBusAddressList[4, 4] = userSettings.Count > 1 ? userSettings[1][2] : "";
                    modBusAddressList[5, 4] = userSettings.Count > 2 ? userSettings[2][2] : "";
                    modBusAddressList[6, 4] = userSettings.Count > 3 ? userSettings[3][2] : "";
                    modBusAddressList[7, 4] = userSettings.Count > 4 ? userSettings[4][2] : "";
                    try
                    {
                        modBusAddressList[3, 1] = sensorValues.Find(x => x[0] == "Temperature (°C)")[1];
                    }
                    catch (Exception) { }
                    try
                    {
                        modBusAddressList[4, 1] = sensorValues.Find(x => x[0] == "CO2 (ppm)")[1];
                    }
                    catch (Exception) { }
                    // The CO2 setpoint row shows userSettings[0].
                    modBusAddressList[1, 4] = userSettings.Count > 0 ? userSettings[0][2] : "";
                    break;
                case 2://rh
                case 5://own rh
                    // Shifted by two because the first two user settings are the RH setpoint and
                    // delta. For example, with four user settings, rows 4 and 5 get entries 2 and
                    // 3, and rows 6 and 7 get "".
                    modBusAddressList[4, 4] = userSettings.Count > 2 ? userSettings[2][2] : "";
                    modBusAddressList[5, 4] = userSettings.Count > 3 ? userSettings[3][2] : "";
                    modBusAddressList[6, 4] = userSettings.Count > 4 ? userSettings[4][2] : "";
                    modBusAddressList[7, 4] = userSettings.Count > 5 ? userSettings[5][2] : "";
                    try
                    {
                        modBusAddressList[3, 1] = sensorValues.Find(x => x[0] == "Temperature (°C)")[1];
                    }
                    catch (Exception) { }
                    try
                    {
                        modBusAddressList[5, 1] = sensorValues.Find(x => x[0] == "RH (%)")[1];
                    }
                    catch (Exception) { }
                    // The RH setpoint and RH delta rows show userSettings[0] and [1].
                    modBusAddressList[2, 4] = userSettings.Count > 0 ? userSettings[0][2] : "";
                    modBusAddressList[3, 4] = userSettings.Count > 1 ? userSettings[1][2] : "";
                    break;
                default:
                    // Reached by kind 3. It uses the same mapping as kind 0 but fills no
                    // temperature, which matches the blanked row 3 labels.
                    modBusAddressList[4, 4] = userSettings.Count > 0 ? userSettings[0][2] : "";
                    modBusAddressList[5, 4] = userSettings.Count > 1 ? userSettings[1][2] : "";
                    modBusAddressList[6, 4] = userSettings.Count > 2 ? userSettings[2][2] : "";
                    modBusAddressList[7, 4] = userSettings.Count > 3 ? userSettings[3][2] : "";
                    break;
            }
        }
        
        /// <summary>
        /// Kind 3 adds no service rows at all, and kinds 4 and 5 take their rows from the driver's
        /// sensor control list in place of node parameters.
        /// </summary>
        protected override void refreshServiceParams()
        {
            if (kindOfComponent < 3)
            {                
                // This overrule row is always position 0, which setParamServiceSettings handles
                // before any parameter rows.
                serviceSettings.Add(new string[] { "NODE_SET_OVERRULE", "W", nodeNetworkRow[14] });
                for (int i = 0; i < Constants.ucb_paraList.GetLength(0); i++)
                {
                    string buf = driver.node_paraGet(getNodenumber(), Constants.ucb_paraList[i, 0]);
                    // Parameters that read back empty get no row, so the positions after 0 can
                    // skip entries of ucb_paraList.
                    if (buf != "")
                    {
                        // The row is {name, access text, value}, with the first two taken from
                        // columns 1 and 2 of the list and upper-cased.
                        serviceSettings.Add(new string[] { Constants.ucb_paraList[i, 1].ToUpper(), Constants.ucb_paraList[i, 2].ToUpper(), buf });
                    }
                }
            }
            else if (kindOfComponent == 4 || kindOfComponent == 5)
            {
                // The list is kept in the field so setParamServiceSettings can map a position back
                // to its id.
                sensorCtrlPara = driver.sensorCtrl_paraGet();

                for (int i = 0; i < sensorCtrlPara.Count; i++)
                {
                    // Rows keep the driver's order with no overrule row in front, so service
                    // position i is sensorCtrlPara[i].
                    serviceSettings.Add(new string[] { sensorCtrlPara[i][2].ToUpper(), "W", sensorCtrlPara[i][1] });
                }
            }
        }

        /// <summary>
        /// errorID: (0)good, (1)power error/info, (2)sensor missinterpretation, (3)alarm state  
        /// </summary>
        protected override void refreshErrors()
        {
            // Each error row is {id, node number, component name, message, hint}. A missing
            // reading makes Find return null, and the catch skips that check; kind 3 is never
            // checked.
            switch(kindOfComponent)
            {
                case 0://uc
                    try
                    {
                        // A zero reading matches as text because the scaled 0 prints as "0".
                        if (sensorValues.Find(x => x[0] == "Temperature (°C)")[1] == "0")
                        {
                            errors.Add(new string[] { "3", getNodenumber(), getComponentName(), "Temperature sensor reads 0°C!", "Check connection with sensor." });
                        }
                    }
                    catch (Exception) { }
                    break;

                case 1://uco2
                case 4:// own CO2
                    try
                    {
                        if (sensorValues.Find(x => x[0] == "Temperature (°C)")[1] == "0")
                        {
                            errors.Add(new string[] { "3", getNodenumber(), getComponentName(), "Temperature sensor reads 0°C!", "Check connection with sensor." });
                        }
                    }
                    catch (Exception) { }
                    try
                    {
                        if (sensorValues.Find(x => x[0] == "CO2 (ppm)")[1] == "0")
                        {
                            errors.Add(new string[] { "3", getNodenumber(), getComponentName(), "CO2 sensor reads 0ppm!", "Check connection with sensor." });
                        }

                        // The raw CO2 text is parsed as an integer, so "6200" adds an id 2 error.
                        // A missing CO2 entry throws earlier at the zero check, and non-integer
                        // text throws here after that check, so both cases end in the catch.
                        if (int.Parse(sensorValues.Find(x => x[0] == "CO2 (ppm)")[1]) > 5000)
                        {
                            errors.Add(new string[] { "2", getNodenumber(), getComponentName(), "CO2 sensor has a very high value!", "Check if sensor is broken." });
                        }
                    }
                    catch (Exception) { }
                    break;

                case 2://rh
                case 5:// own humidity
                    try
                    {
                        if (sensorValues.Find(x => x[0] == "Temperature (°C)")[1] == "0")
                        {
                            errors.Add(new string[] { "3", getNodenumber(), getComponentName(), "Temperature sensor reads 0°C!", "Check connection with sensor." });
                        }
                    }
                    catch (Exception) { }
                    try
                    {
                        if (sensorValues.Find(x => x[0] == "RH (%)")[1] == "0")
                        {
                            errors.Add(new string[] { "3", getNodenumber(), getComponentName(), "RH sensor reads 0%!", "Check connection with sensor." });
                        }
                    }
                    catch (Exception) { }
                    break;

                default:
                    break;            
            }
        }
        
        /// <summary>
        /// The base update runs first, and the device write happens only for positions that have a
        /// config row. configs is set by getDriverValues, so that must have run before this method.
        /// </summary>
        public override void setParamUserSettings(int pos, string value)
        {
            base.setParamUserSettings(pos, value);

            if (pos < configs.Count)
            {
                // Writes to the config id at the same position, sending the value through
                // valueConverting as was done when reading.
                driver.node_configSet(getNodenumber(), configs[pos][0], valueConverting(value));
            }
        }
        
        /// <summary>
        /// Kind 3 takes the node-parameter path below even though refreshServiceParams gave it no
        /// rows.
        /// </summary>
        public override void setParamServiceSettings(int pos, string value)
        {
            base.setParamServiceSettings(pos, value);

            if(kindOfComponent != 4 && kindOfComponent != 5)
            {
                //NODE_SET_OVERRULE
                if (pos == 0)
                {
                    // The overrule value is sent unconverted.
                    driver.node_overruleSet(getNodenumber(), value);
                }
                else if (pos >= 1 && pos < Constants.ucb_paraList.GetLength(0) + 1)
                {
                    // Rows after the overrule row map to ucb_paraList by the name shown at pos,
                    // as parameters that read back empty get no row.
                    driver.node_paraSet(getNodenumber(), Constants.ucb_paraList[paraRow(Constants.ucb_paraList, pos), 0], valueConverting(value));                
                }
            }
            else
            {
                // The position indexes sensorCtrlPara directly, because box variants have no
                // overrule row at position 0, and the value is sent without valueConverting.
                driver.sensorCtrl_paraSet(sensorCtrlPara[pos][0], value); // no need to save in here
            }
        }

        public override object createPropertyGrid()
        {
            // Passes the user settings along with kindOfComponent to the base helper that builds
            // the grid.
            return setPropertiesPropertygrid(getUserSettings(), kindOfComponent);
        }
    }
}
