/*
 * Presents one climate control unit on the node network as a displayable component, reading its
 * state through the shared driver and writing user changes back to it. setupComponent asks the
 * driver for parameter 212 to choose between the plain and the heated variant, and relabels the
 * Modbus table for the heated one. getDriverValues fills the sensor, status and user-setting rows.
 * refreshModBusParams, refreshServiceParams and refreshErrors then build the Modbus view, the
 * service list and the error rows from those lists and from further driver reads. The two setParam
 * methods turn a list position chosen by the user back into a driver config or parameter write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WeldaVo;
using WeldaVo.Properties;

namespace WeldaVo
{
    [Serializable]
    class ClassComponentsCcb : ClassComponentsBase
    {
        public static string classDescription = "clima";
        /// <summary>
        /// Rows from node_configGet, kept so that setParamUserSettings can map a list position back
        /// to the config key in column 0. The field is null until getDriverValues has run, so a
        /// user-setting write before that fails on configs.Count.
        /// </summary>
        private List<string[]> configs;
        /// <summary>
        /// 0 for the plain unit and 1 for the heated variant chosen in setupComponent. It gates the
        /// extra heatstrip, incoming-air and heater rows everywhere below.
        /// </summary>
        private int kindOfComponent;
        public ClassComponentsCcb()
        {
            child = this;

            componentImage = Resources.Component_Ventilatierooster;
            componentName = "Control unit Tronic";

            // Ten rows of six columns. Columns 0 to 2 are the read side (name, value, description)
            // and columns 3 to 5 the write side. Row numbers are fixed, because
            // refreshModBusParams fills column 1 of rows 3 to 5 and column 4 of rows 4 to 6 by
            // index, so reordering rows breaks that mapping.
            modBusAddressList = new string[,]
            { 
                {"Type module","17","Every kind of component has it's own typenumber.","Overrule ventilation level (%)","","Overrule associated ventilation intake levels with the desired level (100% is open)."},
                {"Status","","Zone status:  \n0: Automatic; 1: Automatic timer 10min; 2: Automatic timer 20min; 3: Automatic timer 30min; 4: Manual 1; 5: Manual 2; 6: Manual 3; 7: Empty House; Hoogste bit 1: alarm active","","",""},
                {"Ventilation level (%)","","Percentage of ventilation which is needed in this zone (0-100%).","","",""},
                {"Temperature (°C)","","Temperature value, measured in the airflow.","","",""},
                {"","","","Setting: Flow capacity (m³/h)","","Maximum capacity of the component in his zone.  When 0, the capacity is automatically determined during ventilation configuration.  \nDefault: 0m³/h"},
                {"","","","Setting: Automatic minimum level (%)","","Minimum ventilation level in Automatic mode.\nDefault: 10%"},
                {"","","","Setting: Automatic maximum level (%)","","Maximum ventilation level in Automatic mode.\nDefault: 100%"},
                {"","","","","",""},
                {"","","","","",""},
                {"Zone","","Identification of zone.  Node address of parent component (e.g. Valve, NornetixBox...).","Action","","Parameter to change the status of a component: -1: neutral (permanent); 0: Identify for 15 min. (Blue LED); 1: Manual 1; 2: Manual 2; 3: Manual 3; 4: Automatic; 5: Manual 1 (permanent)/Empty Home; 6: Manual 2 (permanent); 7: Manual 3 (permanent)"}
            };                
        }
        public override void setupComponent(ModuleDriver_2013 driver, string[] nodeNetworkRow)
        {
            base.setupComponent(driver, nodeNetworkRow);
            // Parameter 212 is the same raw heatstrip value that getDriverValues later divides by
            // 10, so the threshold of 1000 matches a displayed 100.0 °C. Example: a raw 215 gives
            // kind 1, while a raw 1000 leaves kind 0.
            try
            {
                // A heatstrip reading below 1000 marks the heated variant. A missing or
                // non-numeric reply leaves kind 0 and the default labels.
                if (double.Parse(driver.node_paraGet(getNodenumber(), "212")) < 1000)
                {
                    kindOfComponent = 1;
                    componentName = "Control unit Clima";
                    // Rows 4 and 5 are relabelled to show heater state on the read side. Their
                    // write-side columns still hold the capacity and minimum settings.
                    modBusAddressList[4, 0] = "Heater switch state";
                    modBusAddressList[4, 2] = "The current state of the Heating-enabled switch at the back side of the ClimaTronic grating unit.";
                    modBusAddressList[5, 0] = "Heater active";
                    modBusAddressList[5, 2] = "Shows the current state of the heating algorithm.  The heating state is active when temperature conditions are met (default: T outside < 12°C; presence)";
                }
            }
            catch (Exception e)
            { 
                
            }
        }
        /// <summary>
        /// sensorValues may already hold a generic temperature row. It is renamed instead of added,
        /// so the outside temperature appears only once.
        /// </summary>
        protected override void getDriverValues()
        {
            // This empty list lasts only until node_configGet replaces it further down in the same
            // call.
            configs = new List<string[]>();

            Boolean tempOutside = false;
            try
            {
                // Every row whose label matches is renamed, so if two generic temperature rows
                // were present, both would get the outside label.
                for (int i = 0; i < sensorValues.Count; i++)
                {
                    if (sensorValues[i][0] == "Temperature (°C)")
                    {
                        sensorValues[i][0] = "Temperature outside air (°C)";
                        tempOutside = true;
                    }
                }
            }
            catch (Exception e)
            {

            }
            if (tempOutside == false)
            {
                try
                {
                    // The raw value is divided by 10 before display, so 215 becomes 21.5. A failed
                    // read or parse leaves the row out.
                    sensorValues.Add(new string[] { "Temperature outside air (°C)", (double.Parse((driver.node_paraGet(getNodenumber(), "73"))) / 10).ToString() });

                }
                catch (Exception e)
                { 
                    
                }
            }
            if (kindOfComponent == 1)
            {
                try
                {
                    // Each heated-variant reading has its own try, so a failed heatstrip read
                    // still lets the incoming-air reading through. Example: a raw reply of 187 for
                    // parameter 214 is shown as 18.7.
                    sensorValues.Add(new string[] { "Temperature heatstrip (°C)", (double.Parse((driver.node_paraGet(getNodenumber(), "212"))) / 10).ToString() });

                }
                catch (Exception e)
                { 
                    
                }
                try
                {
                    sensorValues.Add(new string[] { "Temperature incoming air (°C)", (double.Parse((driver.node_paraGet(getNodenumber(), "214"))) / 10).ToString() });

                }
                catch (Exception e)
                {

                }
            }
            if (kindOfComponent == 1)
            {
                // Only a raw "1" counts as ON. Any other reply, including empty, shows OFF.
                status.Add(new string[] { "Heater switch state", driver.node_paraGet(getNodenumber(),"209")=="1"?"ON":"OFF" });
                status.Add(new string[] { "Heater active", driver.node_paraGet(getNodenumber(), "210") == "1" ? "ON" : "OFF" });
            }
            // The driver's list replaces configs, and each row is then rewritten in place, so
            // afterwards configs holds converted values and converted names.
            configs = driver.node_configGet(getNodenumber());

            for (int i = 0; i < configs.Count; i++)
            {
                configs[i][1] = valueConverting(configs[i][1]);
                configs[i][2] = convertSettingsName(configs[i][2]);
                // userSettings rows reorder the columns to key, name, value. Column 2 is therefore
                // the converted value that refreshModBusParams copies into the Modbus table.
                userSettings.Add(new string[] { configs[i][0], configs[i][2], configs[i][1] });

            }

            
        }
        protected override void refreshModBusParams()
        {
            // After the base refresh, each lookup below finds its row by label. Find returns null
            // for an absent row, and the resulting exception is swallowed, so a missing reading
            // leaves the earlier table value in place.
            base.refreshModBusParams();
            //sensors
            try { modBusAddressList[3, 1] = sensorValues.Find(x => x[0] == "Temperature outside air (°C)")[1]; }
            catch (Exception e)
            { }
            if (kindOfComponent == 1)
            {
                try { modBusAddressList[4, 1] = status.Find(x => x[0] == "Heater switch state")[1]; }
                catch (Exception e)
                { }
                try { modBusAddressList[5, 1] = status.Find(x => x[0] == "Heater active")[1]; }
                catch (Exception e)
                { }
            }

            // Row 4 takes the third user setting, while rows 5 and 6 take the first two. This
            // mapping follows the order returned by node_configGet.
            modBusAddressList[4, 4] = userSettings.Count > 2 ? userSettings[2][2] : "";
            modBusAddressList[5, 4] = userSettings.Count > 0 ? userSettings[0][2] : "";
            modBusAddressList[6, 4] = userSettings.Count > 1 ? userSettings[1][2] : "";
            
            

        }

        protected override void refreshServiceParams()
        {
            // Position 0 is the overrule entry, taken from column 14 of the node network row.
            // setParamServiceSettings treats position 0 the same way, so this entry must stay
            // first.
            serviceSettings.Add(new string[] { "NODE_SET_OVERRULE", "W", nodeNetworkRow[14] });

            // Only parameters that return a non-empty reply are listed, while
            // setParamServiceSettings indexes the full parameter table, so it finds the table row
            // by the name shown at the list position.
            for (int i = 0; i < Constants.ccb_paraList.GetLength(0); i++)
            {
                string result = driver.node_paraGet(getNodenumber(), Constants.ccb_paraList[i, 0]);
                if (result!="")//als de parameter i is toegekend
                {
                    // Rows have the same three-column shape as the overrule row: the table name,
                    // the table's third column and the raw reply. The first two are upper-cased.
                    serviceSettings.Add(new string[] { Constants.ccb_paraList[i, 1].ToUpper(), Constants.ccb_paraList[i, 2].ToUpper(), result });
                }
            }

        }

        protected override void refreshErrors()
        {
            //buitentemp
            try
            {
                // Compares the displayed text with "0", so an exact 0.0 reading counts as a dead
                // sensor. An absent row is ignored.
                if (sensorValues.Find(x => x[0] == "Temperature outside air (°C)")[1] == "0")
                {
                    // Error rows hold the fixed value "3", the node number, the component name, a
                    // message and a hint. Each sensor is checked in its own try, so one absent row
                    // does not skip the others.
                    errors.Add(new string[] { "3", getNodenumber(), getComponentName(), "Temperature sensor reads 0°C! (Outside)", "Check connection with sensor." });
                }
            }
            catch (Exception e)
            { }
            if (kindOfComponent == 1)
            {
                try
                {
                    if (sensorValues.Find(x => x[0] == "Temperature heatstrip (°C)")[1] == "0")
                    {
                        errors.Add(new string[] { "3", getNodenumber(), getComponentName(), "Temperature sensor reads 0°C! (Heatstrip)", "Check connection with sensor." });
                    }
                }
                catch (Exception e)
                { }
                try
                {
                    if (sensorValues.Find(x => x[0] == "Temperature incoming air (°C)")[1] == "0")
                    {
                        errors.Add(new string[] { "3", getNodenumber(), getComponentName(), "Temperature sensor reads 0°C! (Incoming)", "Check connection with sensor." });
                    }
                }
                catch (Exception e)
                { }
            }
            

        }

        public override void setParamUserSettings(int pos, string value)
        {
            // The base handler runs first. The driver write follows only for positions inside
            // configs, and it sends the config key from column 0 with the value passed once more
            // through valueConverting.
            base.setParamUserSettings(pos, value);
            if (pos < configs.Count)
            {
                driver.node_configSet(getNodenumber(), configs[pos][0], valueConverting(value));
            }
        }

        public override void setParamServiceSettings(int pos, string value)
        {
            base.setParamServiceSettings(pos, value);
            // Position 0 writes the overrule. Positions 1 up to the table length go through
            // paraRow to reach a table row. Any other position reaches only the base handler.
            if (pos == 0)
            { 
                //overrule
                driver.node_overruleSet(getNodenumber(), value);
            }
            else if (pos>=1 && pos < Constants.ccb_paraList.GetLength(0)+1)
            { 
                //rest
                driver.node_paraSet(getNodenumber(), Constants.ccb_paraList[paraRow(Constants.ccb_paraList, pos) ,0], valueConverting(value));
            }

        }
    }
}
