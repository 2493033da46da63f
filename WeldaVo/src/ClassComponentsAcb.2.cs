/*
 * Models an actuator node on top of the shared component base. The constructor fills a fixed
 * ModBus description table and sets child, so the base hands this object to the user control.
 * During the base's refreshParams the overrides run in this order: getDriverValues reads the
 * temperature and the node's config rows, refreshModBusParams copies them into the table's value
 * cells, refreshServiceParams lists the raw parameters, and refreshErrors flags a zero
 * temperature. The two setters write edits back to the node through the driver. They are keyed by
 * the config rows and the parameter table kept from the last refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo
{
    [Serializable]
    class ClassComponentsAcb : ClassComponentsBase
    {
        /// <summary>
        /// Rows from node_configGet, rebuilt on each refresh. Index i matches userSettings[i]
        /// because getDriverValues adds one user setting per row in the same order.
        /// setParamUserSettings relies on that match to find the config key in column 0.
        /// </summary>
        private List<string[]> configs;
        public static string classDescription = "actuat";

        public ClassComponentsAcb()
        {
            child = this;
            componentImage = Properties.Resources.Component_Actuator;
            componentName = "Actuator";
            // Ten rows by six columns: columns 0 to 2 hold name, value and help text of one
            // register, and columns 3 to 5 those of a second register. Columns 1 and 4 are left
            // empty here and are filled on each refresh by refreshModBusParams.
            modBusAddressList = new string[10, 6];
            modBusAddressList[0, 0] = "Type module"; modBusAddressList[0, 1] = "19"; modBusAddressList[0, 2] = "Every kind of component has it's own typenumber."; modBusAddressList[0, 3] = "Overrule ventilation level (%)"; modBusAddressList[0, 4] = ""; modBusAddressList[0, 5] = "Overrule associated ventilation intake levels with the desired level (100% is open).";
            modBusAddressList[1, 0] = "Status"; modBusAddressList[1, 1] = ""; modBusAddressList[1, 2] = "Zone status:  \n0: Automatic; 1: Automatic timer 10min; 2: Automatic timer 20min; 3: Automatic timer 30min; 4: Manual 1; 5: Manual 2; 6: Manual 3; 7: Empty House; Hoogste bit 1: alarm active"; modBusAddressList[1, 3] = "Setting: Hybride value (%)"; modBusAddressList[1, 4] = ""; modBusAddressList[1, 5] = "This value gives the balance between 2/3point output and PWM output. 0% indicates only the 2/3point output is used, 100% takes care only the PWM output is used.  50% let's the output of 2/3point from 0% to 100% between 0% and 50% of ventilation, from 50% till 100% ventilation, the PWM output is used.  \nDefault: 0%";
            modBusAddressList[2, 0] = "Ventilation level (%)"; modBusAddressList[2, 1] = ""; modBusAddressList[2, 2] = "Percentage of ventilation which is needed in this zone (0-100%)."; modBusAddressList[2, 3] = ""; modBusAddressList[2, 4] = ""; modBusAddressList[2, 5] = "";
            modBusAddressList[3, 0] = "Temperature (°C)"; modBusAddressList[3, 1] = ""; modBusAddressList[3, 2] = "Temperature value, measured in the airflow."; modBusAddressList[3, 3] = ""; modBusAddressList[3, 4] = ""; modBusAddressList[3, 5] = "";
            modBusAddressList[4, 0] = "PWM IN (%)"; modBusAddressList[4, 1] = ""; modBusAddressList[4, 2] = "The value of the PWM signal at the PWM-IN port."; modBusAddressList[4, 3] = "Setting: Flow capacity (m³/h)"; modBusAddressList[4, 4] = ""; modBusAddressList[4, 5] = "Maximum capacity of the component in his zone.  When 0, the capacity is automatically determined during ventilation configuration.  \nDefault: 0m³/h";
            modBusAddressList[5, 0] = ""; modBusAddressList[5, 1] = ""; modBusAddressList[5, 2] = ""; modBusAddressList[5, 3] = "Setting: Automatic minimum level (%)"; modBusAddressList[5, 4] = ""; modBusAddressList[5, 5] = "Minimum ventilation level in Automatic mode.\nDefault: 10%";
            modBusAddressList[6, 0] = ""; modBusAddressList[6, 1] = ""; modBusAddressList[6, 2] = ""; modBusAddressList[6, 3] = "Setting: Automatic maximum level (%)"; modBusAddressList[6, 4] = ""; modBusAddressList[6, 5] = "Maximum ventilation level in Automatic mode.\nDefault: 100%";
            modBusAddressList[7, 0] = ""; modBusAddressList[7, 1] = ""; modBusAddressList[7, 2] = ""; modBusAddressList[7, 3] = ""; modBusAddressList[7, 4] = ""; modBusAddressList[7, 5] = "";
            modBusAddressList[8, 0] = ""; modBusAddressList[8, 1] = ""; modBusAddressList[8, 2] = ""; modBusAddressList[8, 3] = ""; modBusAddressList[8, 4] = ""; modBusAddressList[8, 5] = "";
            modBusAddressList[9, 0] = "Zone"; modBusAddressList[9, 1] = ""; modBusAddressList[9, 2] = "Identification of zone.  Node address of parent component (e.g. Valve, NornetixBox...)."; modBusAddressList[9, 3] = "Action"; modBusAddressList[9, 4] = ""; modBusAddressList[9, 5] = "Parameter to change the status of a component: -1: neutral (permanent); 0: Identify for 15 min. (Blue LED); 1: Manual 1; 2: Manual 2; 3: Manual 3; 4: Automatic; 5: Manual 1 (permanent)/Empty Home; 6: Manual 2 (permanent); 7: Manual 3 (permanent)";
        }

        protected override void getDriverValues()
        {
            // Drops the previous refresh's rows before any driver call is made.
            configs = new List<string[]>();

            bool tempSensor = false;

            try
            {
                //Check if already set
                string[] value = sensorValues.Find(x => x[0] == "Temperature (°C)");
                if (value.Length != 0)
                {
                    tempSensor = true;
                }
            }
            catch (Exception)
            { }

            if (!tempSensor)
            {
                //If not set add the 73 => parse nodenummer
                try
                {
                    // The raw parameter is divided by 10, so "215" becomes "21.5". A reading of 0
                    // is stored as "0", which refreshErrors then reports. A parse or driver
                    // failure adds nothing.
                    string dTemp = (double.Parse(driver.node_paraGet(getNodenumber(), "73")) / 10).ToString();
                    sensorValues.Add(new string[] { "Temperature (°C)", dTemp });
                }
                catch (Exception)
                { }
            }

            //Config
            configs = driver.node_configGet(getNodenumber());

            for (int i = 0; i < configs.Count; i++)
            {
                // Turns words such as "on" into their digits, and replaces the short name with the
                // display name that setPropertiesPropertygrid and refreshModBusParams match on.
                configs[i][1] = valueConverting(configs[i][1]);
                configs[i][2] = convertSettingsName(configs[i][2]);

                // User settings are stored as key, display name, value, which is a different
                // column order from the config row.
                userSettings.Add(new string[] { configs[i][0], configs[i][2], configs[i][1] });
            }
        }

        protected override void refreshModBusParams()
        {
            base.refreshModBusParams();

            try
            {
                // Throws when no temperature entry exists; the catch then leaves the cell as it
                // was.
                modBusAddressList[3, 1] = sensorValues.Find(x => x[0] == "Temperature (°C)")[1];
            }
            catch (Exception)
            { }

            //Set hybride value
            modBusAddressList[1, 4] = userSettings.Count > 4 ? userSettings[4][2] : "";
            //Capacity
            modBusAddressList[4, 4] = userSettings.Count > 2 ? userSettings[2][2] : "";
            // These reads assume the node returns its config rows in a fixed order: position 0
            // minimum, 1 maximum, 2 capacity, 4 hybrid. A shorter list leaves the matching cell
            // empty.
            modBusAddressList[5, 4] = userSettings.Count > 0 ? userSettings[0][2] : "";
            modBusAddressList[6, 4] = userSettings.Count > 1 ? userSettings[1][2] : "";
        }

        /// <summary>
        /// Index 0 is always the overrule entry, so parameter j lands at position j+1. Parameters
        /// read as "" are skipped, which shifts the later positions, so setParamServiceSettings finds
        /// the row of acb_paraList by the name shown at the position.
        /// </summary>
        protected override void refreshServiceParams()
        {
            //Overrule
            serviceSettings.Add(new string[] { "NODE_SET_OVERRULE", "W", nodeNetworkRow[14] });

            //Parameters
            for (int j = 0; j < Constants.acb_paraList.GetLength(0); j++)
            {
                // Only parameters that read back non-empty get a service row.
                string dPara = driver.node_paraGet(getNodenumber(), Constants.acb_paraList[j, 0]);

                if (dPara != "")
                {
                    serviceSettings.Add(new string[] { Constants.acb_paraList[j, 1].ToUpper(), Constants.acb_paraList[j, 2].ToUpper(), dPara });
                }
            }
        }

        protected override void refreshErrors()
        {
            try
            {
                // Compares the stored text, so only an exact "0" is flagged. A missing entry
                // throws and is ignored.
                if (sensorValues.Find(x => x[0] == "Temperature (°C)")[1] == "0")
                {
                    // Same five-field layout as the base's connection errors: code, node number,
                    // component name, message, advice.
                    string[] error = new string[5];
                    error[0] = "3";
                    error[1] = getNodenumber();
                    error[2] = getComponentName();
                    error[3] = "Temperature sensor reads 0°C!";
                    error[4] = "Check connection with sensor.";
                    errors.Add(error);
                }
            }
            catch (Exception)
            { }
        }

        public override void setParamUserSettings(int pos, string value)
        {
            // The base stores the unconverted text in userSettings. The node then receives the
            // converted value under the config key at the same position.
            base.setParamUserSettings(pos, value);

            // Positions beyond the config rows are stored locally only.
            if (pos < configs.Count)
            {
                driver.node_configSet(getNodenumber(), configs[pos][0], valueConverting(value));
            }
        }

        public override void setParamServiceSettings(int pos, string value)
        {
            base.setParamServiceSettings(pos, value);

            // Position 0 is the overrule entry that refreshServiceParams adds first.
            if (pos == 0)
            {
                driver.node_overruleSet(getNodenumber(), value);
            }
            else if (pos >= 1 && pos < Constants.acb_paraList.GetLength(0) + 1)
            {
                // pos is mapped to a table row through paraRow, so a skipped empty parameter does
                // not shift which parameter gets written.
                driver.node_paraSet(getNodenumber(), Constants.acb_paraList[paraRow(Constants.acb_paraList, pos), 0], valueConverting(value));
            }
        }
    }
}
