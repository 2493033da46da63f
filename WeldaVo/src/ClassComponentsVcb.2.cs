/*
 * Models a valve node in three variants (sensorless, CO2 and humidity) and keeps a table of Modbus
 * register labels, values and help texts in step with readings from the driver. setupComponent
 * picks the variant from the third column of the node row and rewrites parts of the default table.
 * getDriverValues then loads configuration rows into userSettings and sensor readings into
 * sensorValues. refreshModBusParams and refreshErrors read those lists back into the table and the
 * error list. The two setParam methods write edits back to the node through the driver, using the
 * positions the refresh steps produced.
 */
using DevExpress.XtraVerticalGrid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WeldaVo
{
    /// <summary>
    /// Sensorless valve by default; kindOfComponent decides which sensors are read, which table
    /// rows are filled and which errors are checked.
    /// </summary>
    [Serializable()]
    class ClassComponentsVcb : ClassComponentsBase
    {
        public static string classDescription = "vlv";
        /// <summary>
        /// Variant code: 3 is sensorless, the default, kept for any type string other than vlvco2
        /// or vlvrh; 1 is CO2; 2 is humidity.
        /// </summary>
        int kindOfComponent = 3;

        /// <summary>
        /// Configuration rows from getDriverValues, each with the id at index 0, the value at 1 and
        /// the name at 2; it stays null until that method runs, so setParamUserSettings needs it to
        /// have run first.
        /// </summary>
        List<string[]> configs;

        public ClassComponentsVcb()
        {
            child = this;
            componentImage = WeldaVo.Properties.Resources.Component_Klep;
            componentName = "Sensorless Control valve";
            // Columns 0 to 2 hold a read value (label, value, help) and columns 3 to 5 a setting
            // (label, value, help); empty labels mark spare slots that the CO2 and humidity
            // variants fill in.
            modBusAddressList = new string[,] {
                {"Type module", "11", "Every kind of component has it's own typenumber.", "Overrule ventilation level (%)", "" ,"Overrule associated ventilation intake levels with the desired level (100% is open)."},
                {"Status", "", "Zone status:  \n0: Automatic; 1: Automatic timer 10min; 2: Automatic timer 20min; 3: Automatic timer 30min; 4: Manual 1; 5: Manual 2; 6: Manual 3; 7: Empty House; Hoogste bit 1: alarm active", "", "", ""},
                {"Ventilation level (%)", "", "Percentage of ventilation which is needed in this zone (0-100%).", "", "", ""},
                {"Temperature (°C)", "", "Temperature value, measured in the airflow.", "", "", ""},
                {"", "", "", "Setting: Flow capacity (m³/h)", "", "Maximum capacity of the component in his zone.  Typical values: Bathroom=50m³/h, Kitchen=75m³/h, Toilet=25m³/h, Bedroom and other=30m³/h \nDefault: 25m³/h"},
                {"", "", "", "Setting: Automatic minimum level (%)", "", "Minimum ventilation level in Automatic mode.\nDefault: 10%"},
                {"", "", "", "Setting: Automatic maximum level (%)", "", "Maximum ventilation level in Automatic mode.\nDefault: 100%"},
                {"", "", "", "" ,"", ""},
                {"", "", "", "" ,"", ""},
                {"Zone",  "",  "Identification of zone.  Node address of parent component (e.g. Valve, NornetixBox...).", "Action", "",  "Parameter to change the status of a component: -1: neutral (permanent); 0: Identify for 15 min. (Blue LED); 1: Manual 1; 2: Manual 2; 3: Manual 3; 4: Automatic; 5: Manual 1 (permanent)/Empty Home; 6: Manual 2 (permanent); 7: Manual 3 (permanent)"}
            };
        }
        public override void setupComponent(ModuleDriver_2013 driver, String[] nodeNetworkRow)
        {
            base.setupComponent(driver, nodeNetworkRow);
            // The CO2 and humidity cases change the type number in cell [0,1] and turn spare slots
            // into their sensor, setpoint and delta rows.
            switch (nodeNetworkRow[2].ToLower())
            {
                case "vlvco2":
                    kindOfComponent = 1;
                    componentName = "CO2 Control valve";
                    modBusAddressList[0, 1] = "12";
                    modBusAddressList[4, 5] = "Maximum capacity of the component in his zone.  Typical values: Bathroom=50m³/h, Kitchen=75m³/h, Toilet=25m³/h, Bedroom and other=30m³/h \nDefault: 75m³/h or 30m³/h";
                    modBusAddressList[4, 0] = "CO2 (ppm)";
                    modBusAddressList[4, 2] = "CO2 value, measured in the airflow.";
                    modBusAddressList[1, 3] = "Setting: CO2 setpoint (ppm)";
                    modBusAddressList[1, 5] = "The setpoint for the CO2 algorithm. The algorithm will try to get the CO2 in this room below this value.  \nDefault: 800ppm";
                    break;
                case "vlvrh":
                    kindOfComponent = 2;
                    componentName = "Humidity Control valve";
                    modBusAddressList[0, 1] = "13";
                    modBusAddressList[4, 5] = "Maximum capacity of the component in his zone.  Typical values: Bathroom=50m³/h, Kitchen=75m³/h, Toilet=25m³/h, Bedroom and other=30m³/h \nDefault: 50m³/h";
                    modBusAddressList[5, 0] = "RH (%)";
                    modBusAddressList[5, 2] = "RH value, measured in the airflow.";
                    modBusAddressList[2, 3] = "Setting: RH setpoint (%)";
                    modBusAddressList[2, 5] = "The setpoint for the RH algorithm. The algorithm will try to get the RH in this room below this value.  \nDefault: 60%";
                    modBusAddressList[3, 3] = "Setting: RH delta";
                    modBusAddressList[3, 5] = "An option for the RH algorithm. The algorithm will take action when there is a delta-rise of the relative humidity value.  \nDefault: OFF (0)";
                    break;
                case "vlv":
                    // The sensorless valve shows no temperature reading, so the label and help of
                    // the temperature row are blanked.
                    modBusAddressList[3, 0] = "";
                    modBusAddressList[3, 2] = "";
                    break;
            }
        }

        protected override void getDriverValues()
        {
            configs = new List<String[]>();
            // The list from node_configGet replaces the new one; each entry is converted in place
            // and then copied to userSettings as id, name, value, so with userSettings empty
            // beforehand, position i maps to configs[i].
            configs = driver.node_configGet(getNodenumber());
            for (int i = 0; i < configs.Count; i++)
            {
                configs[i][1] = valueConverting(configs[i][1]);
                configs[i][2] = convertSettingsName(configs[i][2]);
                userSettings.Add(new String[] { configs[i][0], configs[i][2], configs[i][1] });
            }
            if (kindOfComponent == 1)
            {
                try
                {
                    // Para 165 is added right after the config rows, which is the position
                    // setParamUserSettings writes back to para 165; a failing read or a
                    // non-numeric value skips it without any entry.
                    double value2 = double.Parse(driver.node_paraGet(getNodenumber(), "165"));
                    String valueTemp = valueConverting(value2.ToString());
                    userSettings.Add(new String[] { "165", "CO2 algoritme", valueTemp });
                }
                catch (Exception) { }
            }
            if (kindOfComponent == 1 || kindOfComponent == 2)
            {
                bool temp = false;
                try
                {
                    // Find returns null when no temperature row exists, so Length throws and the
                    // catch leaves temp false, which lets the reading be added below instead of
                    // twice.
                    String[] temp2 = sensorValues.Find(x => x[0] == "Temperature (°C)");
                    if (temp2.Length != 0)
                        temp = true;
                }
                catch (Exception) { }
                if (temp == false)
                {
                    try
                    {
                        // Para 73 is in tenths of a degree: a raw 215 becomes 21.5.
                        sensorValues.Add(new String[] { "Temperature (°C)", ((double.Parse(driver.node_paraGet(getNodenumber(), "73"))) / 10.0).ToString() });
                    }
                    catch (Exception) { }
                }
            }
            // The CO2 value from para 74 is stored as read, unscaled.
            if (kindOfComponent == 1) sensorValues.Add(new String[] { "CO2 (ppm)", driver.node_paraGet(getNodenumber(), "74") });
            if (kindOfComponent == 2)
            {
                try
                {
                    // Para 75 is in hundredths: a raw 4550 becomes 45.5.
                    sensorValues.Add(new String[] { "RH (%)", ((double.Parse(driver.node_paraGet(getNodenumber(), "75"))) / 100.0).ToString() });
                }
                catch (Exception) { }
            }
        }

        protected override void refreshModBusParams()
        {
            base.refreshModBusParams();
            // The first three user settings go to the setting value column: index 0 to the minimum
            // level row, 1 to the maximum level row and 2 to the flow capacity row; a missing
            // index leaves the cell empty.
            modBusAddressList[5, 4] = userSettings.Count > 0 ? userSettings[0][2] : "";
            modBusAddressList[6, 4] = userSettings.Count > 1 ? userSettings[1][2] : "";
            modBusAddressList[4, 4] = userSettings.Count > 2 ? userSettings[2][2] : "";
            
            switch(kindOfComponent)
            {
                case(1):
                    // Each lookup is guarded because Find returns null when the reading was not
                    // added, and the cell then keeps its old value.
                    try { modBusAddressList[3, 1] = sensorValues.Find(x => x[0] == "Temperature (°C)")[1]; } catch (Exception) { }
                    try { modBusAddressList[4, 1] = sensorValues.Find(x => x[0] == "CO2 (ppm)")[1]; } catch (Exception) { }
                    // Index 3 fills the CO2 setpoint row that setupComponent set up.
                    modBusAddressList[1, 4] = userSettings.Count > 3 ? userSettings[3][2] : "";
                    break;
                case (2):
                    try { modBusAddressList[3, 1] = sensorValues.Find(x => x[0] == "Temperature (°C)")[1]; } catch (Exception) { }
                    try { modBusAddressList[5, 1] = sensorValues.Find(x => x[0] == "RH (%)")[1]; } catch (Exception) { }
                    // Indexes 3 and 4 fill the RH setpoint and RH delta rows that setupComponent
                    // set up.
                    modBusAddressList[2, 4] = userSettings.Count > 3 ? userSettings[3][2] : "";
                    modBusAddressList[3, 4] = userSettings.Count > 4 ? userSettings[4][2] : "";
                    break;
            }
        }

        protected override void refreshServiceParams()
        {
            // The overrule row comes first, at position 0, which setParamServiceSettings routes to
            // node_overruleSet.
            serviceSettings.Add(new String[] { "NODE_SET_OVERRULE", "W", nodeNetworkRow[14] });
            for (int i = 0; i < Constants.vcb_paraList.GetLength(0); i++)
            {
                string value = driver.node_paraGet(nodeNetworkRow[0], Constants.vcb_paraList[i, 0]);
                // Parameters that read back empty are left out, so a service setting position can
                // differ from its row in vcb_paraList.
                if (value != "")
                    serviceSettings.Add(new string[] { Constants.vcb_paraList[i, 1].ToUpper(), Constants.vcb_paraList[i, 2].ToUpper(), value });
            }
        }

        protected override void refreshErrors()
        {
            // One try covers all checks, so a missing reading or a CO2 value that int.Parse
            // rejects ends the checks at that point. For example, a CO2 reading of 5200 adds the
            // high-value entry, while a sensorless valve adds none.
            try
            {
                switch (kindOfComponent)
                {
                    case 1:
                        if (sensorValues.Find(x => x[0] == "Temperature (°C)")[1] == "0")
                            errors.Add(new String[] { "3", getNodenumber(), getComponentName(), "Temperature sensor reads 0°C!", "Check connection with sensor." });
                        if (sensorValues.Find(x => x[0] == "CO2 (ppm)")[1] == "0")
                            errors.Add(new String[] { "3", getNodenumber(), getComponentName(), "CO2 sensor reads 0ppm!", "Check connection with sensor." });
                        if (int.Parse(sensorValues.Find(x => x[0] == "CO2 (ppm)")[1]) > 5000)
                            errors.Add(new String[] { "2", getNodenumber(), getComponentName(), "CO2 sensor has a very high value!", "Check if sensor is broken." });
                        break;
                    case 2:
                        if (sensorValues.Find(x => x[0] == "Temperature (°C)")[1] == "0")
                            errors.Add(new String[] { "3", getNodenumber(), getComponentName(), "Temperature sensor reads 0°C!", "Check connection with sensor." });
                        if (sensorValues.Find(x => x[0] == "RH (%)")[1] == "0")
                            errors.Add(new String[] { "3", getNodenumber(), getComponentName(), "RH sensor reads 0%!", "Check connection with sensor." });
                        break;
                }
            }
            catch (Exception) { }
        }      

        public override void setParamUserSettings(int pos, string value)
        {
            base.setParamUserSettings(pos, value);
            // A pos below configs.Count writes to that config id; a pos equal to configs.Count is
            // the para 165 row added after the configs; higher positions write nothing here.
            if (pos < configs.Count)
            {
                driver.node_configSet(getNodenumber(), configs[pos][0], valueConverting(value));
            }
            else
            {
                if (pos >= configs.Count && pos < configs.Count + 1)
                    driver.node_paraSet(getNodenumber(), "165", valueConverting(value));
            }
        }

        public override void setParamServiceSettings(int pos, string value)
        {
            base.setParamServiceSettings(pos, value);
            // Position 0 is the overrule row that refreshServiceParams adds first.
            if (pos == 0)
            {
                driver.node_overruleSet(getNodenumber(), value);
                return;
            }
            // Positions 1 and up are matched to vcb_paraList by the row name, because rows that
            // read back empty were left out.
            if (pos >= 1 && pos < Constants.vcb_paraList.GetLength(0) + 1)
            {
                driver.node_paraSet(getNodenumber(), Constants.vcb_paraList[paraRow(Constants.vcb_paraList, pos), 0], valueConverting(value));
            }
        }

        public override Object createPropertyGrid()
        {
            // The variant code is passed along with the user settings when the grid is built.
            return setPropertiesPropertygrid(getUserSettings(),kindOfComponent);
        }
    }
}
